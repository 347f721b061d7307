/*
 * xUnit makes a new instance for each test, so every test gets a new active drawing and a newly
 * shown dialog, with any saved settings file deleted first. Tests set controls found by name,
 * click buttons through PerformClick, then check the drawing's texts, the lblHit label, the view
 * centre and the counts Replace All writes. Check only ever ticks boxes, so within one test
 * earlier ticks carry over to later steps.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AlviRio.FENROTORFind;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Xunit;

namespace AlviRio.Tests
{
    /// <summary>Drives the dialog as a user does, behind the licence check, on a new active drawing.</summary>
    public sealed class FindAndReplaceDlgTests : IDisposable
    {
        private readonly Drawing _d = new Drawing();
        private FindAndReplaceDlg _dlg;

        public FindAndReplaceDlgTests()
        {
            // Without this, settings left by an earlier dialog would be loaded by the new one and
            // tick its boxes.
            if (File.Exists(FindAndReplaceDlg.ConfigPath))
                File.Delete(FindAndReplaceDlg.ConfigPath);
            Open();
        }

        /// <summary>
        /// Closing also raises FormClosing; the next test's constructor deletes any settings file
        /// left behind.
        /// </summary>
        public void Dispose() => _dlg.Close();

        private void Open()
        {
            _dlg = new FindAndReplaceDlg();
            _dlg.Show();
        }

        /// <summary>
        /// Searches nested controls too; an unknown name fails at [0] with IndexOutOfRangeException
        /// and a wrong control type fails at the cast.
        /// </summary>
        private T Get<T>(string name) where T : Control => (T)_dlg.Controls.Find(name, true)[0];

        /// <summary>
        /// PerformClick does nothing for a button that cannot be selected, so this relies on the
        /// dialog having been shown and the button being enabled.
        /// </summary>
        private void Click(string button) => Get<Button>(button).PerformClick();

        private void Check(params string[] boxes)
        {
            foreach (var box in boxes)
                Get<CheckBox>(box).Checked = true;
        }

        private string ReplaceAll(string find, string replace)
        {
            Get<TextBox>("txtFindWhat").Text = find;
            Get<TextBox>("txtReplaceWith").Text = replace;
            // Only the Replace All click is captured, so the returned text is just its summary
            // line.
            return Drawing.CommandLine(() => Click("btnReplaceAll"));
        }

        private ObjectId Text(string text, double x = 0, string layer = "0") =>
            _d.Add(_d.ModelSpace, new DBText { TextString = text, Position = new Point3d(x, 0, 0), Layer = layer });

        private double ViewCentreX => _d.Doc.Editor.GetCurrentView().CenterPoint.X;

        [Fact]
        public void Find_GoesToEachHitInTurn_ShowsAndZooms_ThenWraps()
        {
            Text("one cat");
            Text("cat two", 10);
            Get<TextBox>("txtFindWhat").Text = "cat";
            // Texts have height 1 and one square per character, so "one cat" at x 0 spans 0 to 7
            // and centres at 3.5, "cat two" at x 10 spans 10 to 17 and centres at 13.5; the third
            // click wraps back to the first hit.
            foreach (var (hit, centre) in new[] { ("one cat", 3.5), ("cat two", 13.5), ("one cat", 3.5) })
            {
                Click("btnFind");
                Assert.Equal(hit, Get<Label>("lblHit").Text);
                Assert.Equal(centre, ViewCentreX);
            }
        }

        [Fact]
        public void Replace_ChangesTheCurrentHit_ThenGoesToTheNext()
        {
            var first = Text("a cat");
            var second = Text("cat b");
            Get<TextBox>("txtFindWhat").Text = "cat";
            Get<TextBox>("txtReplaceWith").Text = "dog";
            Click("btnFind");
            // Replace acts on the hit Find selected, changing only that text, then moves on to the
            // next hit.
            Click("btnReplace");
            Assert.Equal(new[] { "a dog", "cat b" }, new[] { _d.Text(first), _d.Text(second) });
            Assert.Equal("cat b", Get<Label>("lblHit").Text);
        }

        [Fact]
        public void ReplaceAll_ReplacesEveryHit_AndWritesTheCounts()
        {
            var twice = Text("cat cat");
            var once = _d.Add(_d.ModelSpace, new MText { Contents = "Cat" });
            var none = Text("dog");
            var written = ReplaceAll("cat", "dog");
            Assert.Equal(new[] { "dog dog", "dog", "dog" }, new[] { _d.Text(twice), _d.Text(once), _d.Text(none) });
            // "cat cat" gives two matches and the MText "Cat" one, as case is ignored by default:
            // three matches in two changed objects, while "dog" counts in neither.
            Assert.Equal("\n3 matches found, 2 objects changed.\n", written);
        }

        [Fact]
        public void ListResults_ListsEveryHit_AndZoomsToTheSelectedRow()
        {
            Text("a cat");
            _d.Add(_d.ModelSpace, new MText { Contents = "cat b", Location = new Point3d(20, 0, 0), Layer = "0" });
            Check("chkListResults");
            Get<TextBox>("txtFindWhat").Text = "cat";
            Click("btnFind");
            var grid = Get<DataGridView>("dgvResults");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(new object[] { "*Model_Space", "MText", "0", "cat b" },
                new[] { grid[0, 1].Value, grid[1, 1].Value, grid[2, 1].Value, grid[3, 1].Value });
            grid.CurrentCell = grid[0, 1];
            Click("btnZoom");
            // The MText "cat b" at x 20 spans 20 to 25, so its centre is 22.5.
            Assert.Equal(22.5, ViewCentreX);
        }

        [Fact]
        public void Settings_AreRestoredOnReopening()
        {
            Get<TextBox>("txtFindWhat").Text = "cat";
            Get<TextBox>("txtReplaceWith").Text = "dog";
            Get<ComboBox>("cboFindWhere").SelectedIndex = 1;
            Check("chkMatchCase", "chkSearchBlocks");
            Click("btnDone");
            Open();
            // Order: find text, replace text, Find where index, then the six boxes in designer
            // order; only Match case and Search blocks were ticked.
            Assert.Equal(new object[] { "cat", "dog", 1, false, true, false, false, true, false }, new object[]
            {
                Get<TextBox>("txtFindWhat").Text, Get<TextBox>("txtReplaceWith").Text, Get<ComboBox>("cboFindWhere").SelectedIndex,
                Get<CheckBox>("chkListResults").Checked, Get<CheckBox>("chkMatchCase").Checked,
                Get<CheckBox>("chkFindWholeWordOnly").Checked, Get<CheckBox>("chkUseWildcards").Checked,
                Get<CheckBox>("chkSearchBlocks").Checked, Get<CheckBox>("chkIgnoreHiddenItems").Checked
            });
        }

        [Fact]
        public void EmptyFindWhat_ChangesNothing()
        {
            var text = Text("cat");
            Get<TextBox>("txtReplaceWith").Text = "dog";
            var written = Drawing.CommandLine(() =>
            {
                Click("btnFind");
                Click("btnReplace");
                Click("btnReplaceAll");
            });
            // As the whole capture is Replace All's zero summary, Find and Replace with nothing to
            // find write nothing to the command line.
            Assert.Equal(new[] { "cat", "", "\n0 matches found, 0 objects changed.\n" },
                new[] { _d.Text(text), Get<Label>("lblHit").Text, written });
        }

        [Fact]
        public void Rules_MatchCase_WholeWords_Wildcards()
        {
            var cased = Text("Cat cat");
            Check("chkMatchCase");
            ReplaceAll("cat", "dog");
            Assert.Equal("Cat dog", _d.Text(cased));

            // Match case stays ticked; whole words skip "concat" and "cat_x", so an underscore
            // counts as part of a word while a full stop ends one.
            var words = Text("cat concat cat_x cat.");
            Check("chkFindWholeWordOnly");
            ReplaceAll("cat", "dog");
            Assert.Equal("dog concat cat_x dog.", _d.Text(words));

            var upper = Text("A-101");
            var lower = Text("a-1");
            Get<CheckBox>("chkMatchCase").Checked = false;
            Check("chkUseWildcards");
            // Case is now ignored and whole words still apply; each ? takes one character, so
            // "A-101" matches in full and becomes X, while "a-1" is too short.
            ReplaceAll("a-1??", "X");
            Assert.Equal(new[] { "X", "a-1" }, new[] { _d.Text(upper), _d.Text(lower) });
        }

        [Fact]
        public void Rules_SearchBlocks_FindsAttributesAndBlockTexts()
        {
            var block = _d.Add(_d.Db.BlockTableId, new BlockTableRecord { Name = "TAG" });
            var inBlock = _d.Add(block, new DBText { TextString = "cat in block" });
            var blockRef = new BlockReference(new Point3d(), block);
            _d.Add(_d.ModelSpace, blockRef);
            var attribute = blockRef.AttributeCollection.AppendAttribute(new AttributeReference { TextString = "cat" });
            // The attribute is appended after the reference joined model space, so it takes the
            // drawing's Database; without Search blocks neither it nor the text inside block TAG
            // is searched.
            Assert.Equal("\n0 matches found, 0 objects changed.\n", ReplaceAll("cat", "dog"));
            Check("chkSearchBlocks");
            Assert.Equal("\n2 matches found, 2 objects changed.\n", ReplaceAll("cat", "dog"));
            Assert.Equal(new[] { "dog in block", "dog" }, new[] { _d.Text(inBlock), _d.Text(attribute) });
        }

        [Fact]
        public void Rules_IgnoreHiddenItems_SkipsInvisibleAndOffOrFrozenLayers()
        {
            _d.Add(_d.Db.LayerTableId, new LayerTableRecord { Name = "Off", IsOff = true });
            _d.Add(_d.Db.LayerTableId, new LayerTableRecord { Name = "Frozen", IsFrozen = true });
            var shown = Text("cat");
            var hidden = new[] { Text("cat", layer: "Off"), Text("cat", layer: "Frozen"),
                _d.Add(_d.ModelSpace, new DBText { TextString = "cat", Visible = false }) };
            Check("chkIgnoreHiddenItems");
            ReplaceAll("cat", "dog");
            // Only the visible text on layer 0 changes; the texts on layers Off and Frozen and the
            // invisible one keep "cat".
            Assert.Equal(new[] { "dog", "cat", "cat", "cat" },
                new[] { _d.Text(shown), _d.Text(hidden[0]), _d.Text(hidden[1]), _d.Text(hidden[2]) });
        }

        [Fact]
        public void Rules_FindWhere_CurrentSpaceOrEntireDrawing()
        {
            var model = Text("cat");
            var paper = _d.Add(_d.PaperSpace, new DBText { TextString = "cat" });
            // Index 1 is Current space, and the Database's CurrentSpaceId is model space, so only
            // the model text changes.
            Get<ComboBox>("cboFindWhere").SelectedIndex = 1;
            ReplaceAll("cat", "dog");
            Assert.Equal(new[] { "dog", "cat" }, new[] { _d.Text(model), _d.Text(paper) });
            // Index 0 is Entire drawing, which also reaches the paper space text.
            Get<ComboBox>("cboFindWhere").SelectedIndex = 0;
            ReplaceAll("cat", "dog");
            Assert.Equal("dog", _d.Text(paper));
        }
    }
}
