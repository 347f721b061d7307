using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using FindResults;
using Matcha;
using Application = Autodesk.AutoCAD.ApplicationServices.Application;

namespace AlviRio.FENROTORFind
{
    /// <summary>
    /// Finds and replaces the texts of the active drawing: its DBText and MText and, with Search
    /// blocks, the attributes and texts of the block references.
    /// </summary>
    public partial class FindAndReplaceDlg : Form
    {
        /// <summary>
        /// Holds the last DialogConfig: restored when the dialog opens, saved when it closes.
        /// </summary>
        internal static readonly string ConfigPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AlviRio", "FENROTORFind.cfg");

        private List<SearchHit> _hits = new List<SearchHit>();
        /// <summary>
        /// Index of the current hit in _hits; -1 until Find goes to one.
        /// </summary>
        private int _current = -1;

        public FindAndReplaceDlg()
        {
            InitializeComponent();
            var config = new DialogConfig();
            if (File.Exists(ConfigPath))
                using (var stream = File.OpenRead(ConfigPath))
                    config = (DialogConfig)new BinaryFormatter().Deserialize(stream);
            txtFindWhat.Text = config.FindWhat;
            txtReplaceWith.Text = config.ReplaceWith;
            cboFindWhere.SelectedIndex = config.FindWhere;
            chkListResults.Checked = config.ListResults;
            chkMatchCase.Checked = config.MatchCase;
            chkFindWholeWordOnly.Checked = config.FindWholeWordOnly;
            chkUseWildcards.Checked = config.UseWildcards;
            chkSearchBlocks.Checked = config.SearchBlocks;
            chkIgnoreHiddenItems.Checked = config.IgnoreHiddenItems;
        }

        private static Document Doc => Application.DocumentManager.MdiActiveDocument;

        private DialogConfig Config => new DialogConfig
        {
            FindWhat = txtFindWhat.Text,
            ReplaceWith = txtReplaceWith.Text,
            FindWhere = cboFindWhere.SelectedIndex,
            ListResults = chkListResults.Checked,
            MatchCase = chkMatchCase.Checked,
            FindWholeWordOnly = chkFindWholeWordOnly.Checked,
            UseWildcards = chkUseWildcards.Checked,
            SearchBlocks = chkSearchBlocks.Checked,
            IgnoreHiddenItems = chkIgnoreHiddenItems.Checked
        };

        #region Search

        /// <summary>
        /// Finds every match; FindWhere 0 searches model space and every layout, 1 the current
        /// space only.
        /// </summary>
        private static List<SearchHit> Search(DialogConfig config)
        {
            var hits = new List<SearchHit>();
            if (string.IsNullOrEmpty(config.FindWhat))
                return hits;
            var db = Doc.Database;
            using (var tr = db.TransactionManager.StartTransaction())
            {
                var spaces = config.FindWhere == 1
                    ? new List<ObjectId> { db.CurrentSpaceId }
                    : ((BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead)).Cast<ObjectId>()
                        .Where(id => ((BlockTableRecord)tr.GetObject(id, OpenMode.ForRead)).IsLayout).ToList();
                foreach (var space in spaces)
                    SearchSpace(tr, config, space, space, hits);
                tr.Commit();
            }
            return hits;
        }

        /// <summary>
        /// Searches the texts of a space or block definition, and with Search blocks the block
        /// references in it; ownerId is the space, or the block reference that inserts it.
        /// </summary>
        private static void SearchSpace(Transaction tr, DialogConfig config, ObjectId spaceId, ObjectId ownerId,
            List<SearchHit> hits)
        {
            var db = Doc.Database;
            foreach (var id in db.FindEntities<DBText, MText>(spaceId))
                AddHits(tr, config, (Entity)tr.GetObject(id, OpenMode.ForRead), ownerId, hits);
            if (!config.SearchBlocks)
                return;
            foreach (var id in db.FindEntities<BlockReference>(spaceId))
            {
                var blockRef = (BlockReference)tr.GetObject(id, OpenMode.ForRead);
                if (config.IgnoreHiddenItems && IsHidden(tr, blockRef))
                    continue;
                foreach (ObjectId attId in blockRef.AttributeCollection)
                    AddHits(tr, config, (Entity)tr.GetObject(attId, OpenMode.ForRead), id, hits);
                SearchSpace(tr, config, blockRef.BlockTableRecord, id, hits);
            }
        }

        private static void AddHits(Transaction tr, DialogConfig config, Entity ent, ObjectId ownerId, List<SearchHit> hits)
        {
            if (config.IgnoreHiddenItems && IsHidden(tr, ent))
                return;
            string text, style;
            if (ent is MText mtext)
            {
                text = mtext.Contents;
                style = mtext.TextStyleName;
            }
            else
            {
                text = ((DBText)ent).TextString;
                style = ((DBText)ent).TextStyleName;
            }
            foreach (var index in Matches(config, text))
                hits.Add(new SearchHit(text, Replace(config, text, index), ent.Layer, style, ent.ObjectId, ownerId, index));
        }

        /// <summary>
        /// An entity is hidden when it is invisible or its layer is off or frozen.
        /// </summary>
        private static bool IsHidden(Transaction tr, Entity ent)
        {
            var layers = (LayerTable)tr.GetObject(Doc.Database.LayerTableId, OpenMode.ForRead);
            var layer = (LayerTableRecord)tr.GetObject(layers[ent.Layer], OpenMode.ForRead);
            return !ent.Visible || layer.IsOff || layer.IsFrozen;
        }

        /// <summary>
        /// Where each match starts in text. With wildcards the whole text must match, at 0.
        /// </summary>
        private static IEnumerable<int> Matches(DialogConfig config, string text)
        {
            if (config.UseWildcards)
            {
                var options = config.MatchCase ? WildcardOptions.None : WildcardOptions.IgnoreCase;
                if (new WildcardPattern(config.FindWhat, options).IsMatch(text))
                    yield return 0;
                yield break;
            }
            var comparison = config.MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var length = config.FindWhat.Length;
            for (var index = text.IndexOf(config.FindWhat, comparison); index >= 0;
                index = text.IndexOf(config.FindWhat, index + length, comparison))
            {
                if (!config.FindWholeWordOnly || IsWordEdge(text, index - 1) && IsWordEdge(text, index + length))
                    yield return index;
            }
        }

        private static bool IsWordEdge(string text, int index) =>
            index < 0 || index >= text.Length || !char.IsLetterOrDigit(text[index]) && text[index] != '_';

        /// <summary>
        /// The text once the match at index is replaced; with wildcards the whole text is replaced.
        /// </summary>
        private static string Replace(DialogConfig config, string text, int index) => config.UseWildcards
            ? config.ReplaceWith
            : text.Substring(0, index) + config.ReplaceWith + text.Substring(index + config.FindWhat.Length);

        private static void SetText(Transaction tr, ObjectId entityId, string text)
        {
            var ent = tr.GetObject(entityId, OpenMode.ForWrite);
            if (ent is MText mtext)
                mtext.Contents = text;
            else
                ((DBText)ent).TextString = text;
        }

        #endregion

        #region Results

        /// <summary>
        /// Keeps the hits and, with List results, lists them in the grid.
        /// </summary>
        private void ListHits(List<SearchHit> hits)
        {
            _hits = hits;
            dgvResults.Rows.Clear();
            if (!chkListResults.Checked)
                return;
            using (var tr = Doc.Database.TransactionManager.StartTransaction())
            {
                foreach (var hit in hits)
                {
                    var owner = tr.GetObject(hit.OwnerId, OpenMode.ForRead);
                    var where = owner is BlockReference blockRef ? blockRef.Name : ((BlockTableRecord)owner).Name;
                    var type = tr.GetObject(hit.EntityId, OpenMode.ForRead).GetType().Name;
                    var row = dgvResults.Rows.Add(where, type, hit.LayerName, hit.Text);
                    dgvResults.Rows[row].Tag = hit;
                }
                tr.Commit();
            }
        }

        private static void Zoom(SearchHit hit)
        {
            using (var tr = Doc.Database.TransactionManager.StartTransaction())
            {
                Doc.Editor.ZoomToEntity((Entity)tr.GetObject(hit.EntityId, OpenMode.ForRead));
                tr.Commit();
            }
        }

        /// <summary>
        /// Goes to the next hit, back to the first after the last, shows its text and zooms to it.
        /// </summary>
        private void FindNext()
        {
            ListHits(Search(Config));
            if (_hits.Count == 0)
            {
                _current = -1;
                lblHit.Text = string.Empty;
                return;
            }
            _current = (_current + 1) % _hits.Count;
            lblHit.Text = _hits[_current].Text;
            Zoom(_hits[_current]);
        }

        #endregion

        #region Event handlers

        private void btnFind_Click(object sender, EventArgs e)
        {
            FindNext();
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            ListHits(Search(Config));
            if (_hits.Count == 0)
                return;
            var index = Math.Max(_current, 0) % _hits.Count;
            using (var tr = Doc.Database.TransactionManager.StartTransaction())
            {
                SetText(tr, _hits[index].EntityId, _hits[index].Replacement);
                tr.Commit();
            }
            // The replaced hit is gone, so the next one now stands at its index.
            _current = index - 1;
            FindNext();
        }

        private void btnReplaceAll_Click(object sender, EventArgs e)
        {
            var config = Config;
            var hits = Search(config);
            var entities = hits.GroupBy(hit => hit.EntityId).ToList();
            using (var tr = Doc.Database.TransactionManager.StartTransaction())
            {
                foreach (var entity in entities)
                {
                    // From the last match back, so the indexes of the earlier ones stay right; a
                    // block's text found through several references counts once.
                    var text = entity.First().Text;
                    foreach (var index in entity.Select(hit => hit.Index).Distinct().OrderByDescending(index => index))
                        text = Replace(config, text, index);
                    SetText(tr, entity.Key, text);
                }
                tr.Commit();
            }
            EditorExtensions.WriteMessage(Doc.Editor,
                $"\n{hits.Count} matches found, {entities.Count} objects changed.\n");
            _current = -1;
            ListHits(Search(config));
        }

        private void btnZoom_Click(object sender, EventArgs e)
        {
            if (dgvResults.CurrentRow?.Tag is SearchHit hit)
                Zoom(hit);
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FindAndReplaceDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath));
            using (var stream = File.Create(ConfigPath))
                new BinaryFormatter().Serialize(stream, Config);
        }

        #endregion
    }
}
