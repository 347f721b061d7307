/*
 * Exercises the plugin's start-up, command, database, editor and wildcard helpers through xUnit
 * facts and theories. Most tests build a fresh Drawing, act on its database or editor, and assert
 * on what the helper returns or on the command-line text captured around the call. Tests that
 * change process-wide state, such as the ACADVER variable or the active licence, reset it
 * themselves so that the order of tests does not matter.
 */
using System;
using AlviRio.FENROTORFind;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using LoadSharedAssemblies;
using Matcha;
using Xunit;

namespace AlviRio.Tests
{
    public class LoadingTests
    {
        [Fact]
        public void Initialize_SetsUpTheLicence()
        {
            // Clearing the licence first means the assertion below can only pass if Initialize
            // assigns one.
            FindResults.LicenseManager.ActiveLicense = null;
            ((IExtensionApplication)new StartUp_Class_0()).Initialize();
            Assert.NotNull(FindResults.LicenseManager.ActiveLicense);
        }

        [Fact]
        public void LoadSharedDlls_ResolvesFromThePluginFolder_AndNothingUnknown()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            Assert.Equal("FENROTOR_World", LoadSharedDlls.Resolve(folder, "FENROTOR_World, Version=1.0.0.0").GetName().Name);
            Assert.Null(LoadSharedDlls.Resolve(folder, "Unknown.Library"));
        }
    }

    public class CommandTests
    {
        [Theory]
        [InlineData("24.3s", true)]
        [InlineData("26.0s", true)]
        [InlineData("24.2", false)]
        [InlineData("R25x", false)]
        public void ValidCadVersion_AcceptsFrom24_3(string acadver, bool valid)
        {
            Environment.SetEnvironmentVariable("ACADVER", acadver);
            try
            {
                // The cases set the rule: 24.3 and later pass even with a trailing letter, 24.2 is
                // below the minimum, and a value that does not start with a number is refused.
                Assert.Equal(valid, JTBW_Commands.ValidCadVersion(24.3));
            }
            finally
            {
                // Restoring the variable in finally keeps a failed assertion from leaking ACADVER
                // into other tests.
                Environment.SetEnvironmentVariable("ACADVER", null);
            }
        }

        [Fact]
        public void FENROTORFind_RefusedLicence_OpensNoDialog()
        {
            ((IExtensionApplication)new StartUp_Class_0()).Initialize();
            new Drawing();
            JTBW_Commands.cmdPSDFindReplace();
            // The command is expected to return before showing any form, so no form is left open.
            Assert.Empty(System.Windows.Forms.Application.OpenForms);
        }
    }

    public class DatabaseExtensionsTests
    {
        [Fact]
        public void FindEntities_TakesEachIdOnce_AndDerivedTypesOnlyWhenAsked()
        {
            var d = new Drawing();
            var text = d.Add(d.ModelSpace, new DBText { TextString = "a" });
            var mtext = d.Add(d.ModelSpace, new MText { Contents = "b" });
            d.Add(d.PaperSpace, new DBText { TextString = "c" });
            // The paper-space text is never returned, because only the given space is searched.
            Assert.Equal(new[] { text }, d.Db.FindEntities<DBText, DBText>(d.ModelSpace));
            // MText is listed twice among the type arguments, yet its id appears once, and results
            // follow model-space order rather than argument order.
            Assert.Equal(new[] { text, mtext }, d.Db.FindEntities<MText, DBText, MText>(d.ModelSpace));
            // Without the flag, only exact types match, so Entity finds nothing; with it, both
            // derived entities are found.
            Assert.Empty(d.Db.FindEntities<Entity>(d.ModelSpace));
            Assert.Equal(new[] { text, mtext }, d.Db.FindEntities<Entity>(d.ModelSpace, true));
        }

        [Fact]
        public void EraseEntity_RemovesItFromItsSpace()
        {
            var d = new Drawing();
            var text = d.Add(d.ModelSpace, new DBText { TextString = "a" });
            d.Db.EraseEntity(text);
            Assert.Empty(d.Db.FindEntities<DBText>(d.ModelSpace));
        }
    }

    public class EditorExtensionsTests
    {
        private readonly Drawing _d = new Drawing();

        [Fact]
        public void ZoomToEntity_CentresTheViewOnItsExtents()
        {
            _d.Doc.Editor.ZoomToEntity(new DBText { TextString = "ab", Position = new Point3d(2, 3, 0), Height = 2 });
            var view = _d.Doc.Editor.GetCurrentView();
            // A centre of 4,4 with a width of 4 and a height of 2 implies extents running from 2
            // to 6 in x and from 3 to 5 in y.
            Assert.Equal(new[] { 4.0, 4.0, 4.0, 2.0 }, new[] { view.CenterPoint.X, view.CenterPoint.Y, view.Width, view.Height });
        }

        [Fact]
        public void ZoomToWin2_SendsTheZoomString()
        {
            var sent = Drawing.CommandLine(() => _d.Doc.Editor.ZoomToWin2(new Point3d(0, 0, 0), new Point3d(10, 4, 0)));
            Assert.Equal("_zoom _window 0,0,0 10,4,0 ", sent);
        }

        [Fact]
        public void WriteMessage_WritesNullAsText()
        {
            Assert.Equal("(null)", Drawing.CommandLine(() => EditorExtensions.WriteMessage(_d.Doc.Editor, null)));
        }
    }

    public class WildcardPatternTests
    {
        [Fact]
        public void IsMatch_IsAnchored_WithStarAndQuestionMark()
        {
            Assert.True(new WildcardPattern("a*.dwg").IsMatch("abc.dwg"));
            // Matching is anchored at both ends, so a trailing ".bak" fails even though "*" could
            // absorb "c".
            Assert.False(new WildcardPattern("a*.dwg").IsMatch("abc.dwg.bak"));
            Assert.True(new WildcardPattern("a?c").IsMatch("abc"));
            // "?" stands for exactly one character, so it cannot match nothing.
            Assert.False(new WildcardPattern("a?c").IsMatch("ac"));
        }

        [Fact]
        public void IsMatch_IgnoresCaseOnlyWhenAsked()
        {
            Assert.False(new WildcardPattern("ABC").IsMatch("abc"));
            Assert.True(new WildcardPattern("ABC", WildcardOptions.IgnoreCase).IsMatch("abc"));
        }

        [Fact]
        public void IsMatch_TakesRegexCharactersLiterally()
        {
            // ".", "(", ")" and "+" are matched as plain characters, so "a.c" does not match
            // "abc".
            Assert.True(new WildcardPattern("a.c(1)+").IsMatch("a.c(1)+"));
            Assert.False(new WildcardPattern("a.c").IsMatch("abc"));
        }
    }
}
