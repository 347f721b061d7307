using System;

namespace AlviRio.FENROTORFind
{
    /// <summary>
    /// Marked serializable so the dialog's settings can be persisted and restored as one object;
    /// every field below takes part, so renaming or retyping one can change what a saved copy reads
    /// back as.
    /// </summary>
    [Serializable()]
    public class DialogConfig
    {
        #region Properties
        /// <summary>
        /// Strings start as null, not empty, until the dialog assigns them; readers must allow for
        /// an unset search or replacement text.
        /// </summary>
        private string _findWhat;
        private string _replaceWith;
        /// <summary>
        /// Stored as a bare int with no range check here, so any value is accepted and the meaning
        /// of each number lives with whoever reads it.
        /// </summary>
        private int _findWhere;
        /// <summary>
        /// All flags default to false when the object is built without the dialog setting them.
        /// </summary>
        private bool _listResults;
        private bool _matchCase;
        private bool _findWholeWordOnly;
        private bool _useWildcards;
        private bool _searchBlocks;
        private bool _ignoreHiddenItems;
        /// <summary>
        /// Text to Find
        /// </summary>
        public string FindWhat
        {
            get => _findWhat;
            set => _findWhat = value;
        }

        /// <summary>
        /// Text to Replace
        /// </summary>
        public string ReplaceWith
        {
            get => _replaceWith;
            set => _replaceWith = value;
        }

        /// <summary>
        /// Where to search
        /// </summary>
        public int FindWhere
        {
            get => _findWhere;
            set => _findWhere = value;
        }

        /// <summary>
        /// List all results
        /// </summary>
        public bool ListResults
        {
            get => _listResults;
            set => _listResults = value;
        }

        /// <summary>
        /// Use Case Sensibility
        /// </summary>
        public bool MatchCase
        {
            get => _matchCase;
            set => _matchCase = value;
        }

        /// <summary>
        /// Match Whole Words Only
        /// </summary>
        public bool FindWholeWordOnly
        {
            get => _findWholeWordOnly;
            set => _findWholeWordOnly = value;
        }

        /// <summary>
        /// Use Wildcard
        /// </summary>
        public bool UseWildcards
        {
            get => _useWildcards;
            set => _useWildcards = value;
        }

        /// <summary>
        /// Search through Blocks
        /// </summary>
        public bool SearchBlocks
        {
            get => _searchBlocks;
            set => _searchBlocks = value;
        }

        /// <summary>
        /// Ignore Full Hidden Items
        /// </summary>
        public bool IgnoreHiddenItems
        {
            get => _ignoreHiddenItems;
            set => _ignoreHiddenItems = value;
        }
        #endregion
    }
}
