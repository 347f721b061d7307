/*
 * Holds the data of one search match: the matched text and its replacement, layer and style names,
 * the entity and owner ids, and an integer index. The constructor copies each argument into its
 * property, and every property stays writable afterwards, so a hit can be changed after creation.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;

namespace FindResults
{
    internal class SearchHit
    {
        private string _text;
        private string _replacement;
        private string _layerName;
        private string _styleName;
        private ObjectId _entityId;
        private ObjectId _ownerId;
        private int _index;

        #region Properties

        public string Text
        {
            get => _text;
            set => _text = value;
        }

        public string Replacement
        {
            get => _replacement;
            set => _replacement = value;
        }

        public string LayerName
        {
            get => _layerName;
            set => _layerName = value;
        }

        public string StyleName
        {
            get => _styleName;
            set => _styleName = value;
        }

        public ObjectId EntityId
        {
            get => _entityId;
            set => _entityId = value;
        }

        public ObjectId OwnerId
        {
            get => _ownerId;
            set => _ownerId = value;
        }

        public int Index
        {
            get => _index;
            set => _index = value;
        }

        #endregion // Properties

        #region Constructors

        /// <summary>
        /// No argument is checked, so null strings and ObjectId.Null are stored as given.
        /// </summary>
        public SearchHit(string text, string replacement, string layerName, string styleName, 
            ObjectId entityId, ObjectId ownerId, int index)
        {
            Text = text;
            Replacement = replacement;
            LayerName = layerName;
            StyleName = styleName;
            EntityId = entityId;
            OwnerId = ownerId;
            Index = index;
        }

        #endregion // Constructors
    }
}
