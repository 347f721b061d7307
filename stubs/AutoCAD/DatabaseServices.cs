// Stand-in for AutoCAD's .NET API (a CAD system, not rebuilt here): an in-memory drawing with its
// spaces, blocks, layers and texts, opened through transactions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    /// <summary>
    /// Keeps a drawing in memory: the Database builds its block and layer tables with both spaces
    /// and layer 0, and a Transaction gives each object opened for write its fields back from a
    /// shallow copy unless committed.
    /// </summary>
    public enum OpenMode
    {
        ForRead,
        ForWrite
    }

    public struct ObjectId
    {
        internal ObjectId(DBObject value)
        {
            Value = value;
        }

        public static ObjectId Null => default;

        internal DBObject Value { get; }

        public bool IsNull => Value == null;
    }

    public abstract class DBObject
    {
        /// <summary>How many live transactions hold this object open for write.</summary>
        private int _writeOpens;

        public ObjectId ObjectId { get; private set; }
        public Database Database { get; private set; }
        public bool IsErased { get; private set; }

        public void Erase()
        {
            AssertWriteEnabled();
            IsErased = true;
        }

        /// <summary>An object that belongs to a drawing must be open for write to change.</summary>
        protected void AssertWriteEnabled()
        {
            if (!ObjectId.IsNull && _writeOpens == 0)
                throw new InvalidOperationException("eNotOpenForWrite");
        }

        internal ObjectId Join(Database database)
        {
            Database = database;
            return ObjectId = new ObjectId(this);
        }

        internal DBObject OpenForWrite()
        {
            // The copy is shallow, so the lists inside tables, blocks and attribute collections
            // are shared with it: records or entities added under an uncommitted transaction stay
            // here, while AutoCAD undoes them when a transaction aborts.
            var copy = (DBObject)MemberwiseClone();
            _writeOpens++;
            return copy;
        }

        /// <summary>
        /// Ends a write open; when the transaction is not committed, the object takes back every
        /// field of the copy made when it was opened, the count of write opens included.
        /// </summary>
        internal void Close(DBObject copy, bool committed)
        {
            _writeOpens--;
            if (committed)
                return;
            for (var type = GetType(); type != typeof(object); type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    field.SetValue(this, field.GetValue(copy));
        }
    }

    public class Database
    {
        public Database()
        {
            var blocks = new BlockTable();
            var layers = new LayerTable();
            BlockTableId = blocks.Join(this);
            LayerTableId = layers.Join(this);
            CurrentSpaceId = blocks.Add(new BlockTableRecord { Name = BlockTableRecord.ModelSpace });
            blocks.Add(new BlockTableRecord { Name = BlockTableRecord.PaperSpace });
            layers.Add(new LayerTableRecord { Name = "0" });
        }

        public ObjectId BlockTableId { get; }
        public ObjectId LayerTableId { get; }

        /// <summary>The stand-in's drawings stay in model space.</summary>
        public ObjectId CurrentSpaceId { get; }

        public TransactionManager TransactionManager { get; } = new TransactionManager();
    }

    public class TransactionManager
    {
        public Transaction StartTransaction() => new Transaction();
    }

    /// <summary>Changes made to objects opened for write are undone unless it is committed.</summary>
    public class Transaction : IDisposable
    {
        private readonly Dictionary<DBObject, DBObject> _openedForWrite = new Dictionary<DBObject, DBObject>();
        private bool _committed;

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            // Erased objects are returned here, while AutoCAD's GetObject throws for an erased
            // object unless asked to open erased ones.
            var value = id.Value ?? throw new InvalidOperationException("eNullObjectId");
            if (mode == OpenMode.ForWrite && !_openedForWrite.ContainsKey(value))
                _openedForWrite.Add(value, value.OpenForWrite());
            return value;
        }

        public void Commit() => _committed = true;

        public void Dispose()
        {
            foreach (var opened in _openedForWrite)
                opened.Key.Close(opened.Value, _committed);
            _openedForWrite.Clear();
        }
    }

    public abstract class SymbolTableRecord : DBObject
    {
        public string Name { get; set; }
    }

    public abstract class SymbolTable : DBObject, IEnumerable
    {
        private readonly List<SymbolTableRecord> _records = new List<SymbolTableRecord>();

        public ObjectId this[string name] =>
            _records.First(record => string.Equals(record.Name, name, StringComparison.OrdinalIgnoreCase)).ObjectId;

        /// <summary>
        /// Neither a write open nor a duplicate name is checked here, unlike AutoCAD, which needs
        /// the table open for write and rejects a repeated name; with duplicates the indexer gives
        /// the first.
        /// </summary>
        public ObjectId Add(SymbolTableRecord record)
        {
            _records.Add(record);
            return record.Join(Database);
        }

        public IEnumerator GetEnumerator() => _records.Select(record => record.ObjectId).GetEnumerator();
    }

    public class BlockTable : SymbolTable
    {
    }

    public class LayerTable : SymbolTable
    {
    }

    public class LayerTableRecord : SymbolTableRecord
    {
        public bool IsOff { get; set; }
        public bool IsFrozen { get; set; }
    }

    /// <summary>A space or a block definition: the entities it holds.</summary>
    public class BlockTableRecord : SymbolTableRecord, IEnumerable
    {
        public const string ModelSpace = "*Model_Space";
        public const string PaperSpace = "*Paper_Space";

        private readonly List<Entity> _entities = new List<Entity>();

        public bool IsLayout => Name == ModelSpace || Name.StartsWith(PaperSpace);

        public ObjectId AppendEntity(Entity entity)
        {
            _entities.Add(entity);
            return entity.Join(Database);
        }

        public IEnumerator GetEnumerator() => _entities.Where(entity => !entity.IsErased).Select(entity => entity.ObjectId).GetEnumerator();
    }

    public abstract class Entity : DBObject
    {
        /// <summary>
        /// Only Erase, TextString and Contents demand a write open here; AutoCAD throws when any
        /// property of an object in a drawing is set while it is open for read.
        /// </summary>
        public string Layer { get; set; } = "0";
        public bool Visible { get; set; } = true;

        /// <summary>Throws for an entity without extents, such as an empty text.</summary>
        public virtual Extents3d GeometricExtents => throw new InvalidOperationException("eInvalidExtents");

        /// <summary>A text is taken as a row of square characters of its height.</summary>
        protected static Extents3d TextExtents(Point3d position, double height, string text) => string.IsNullOrEmpty(text)
            ? throw new InvalidOperationException("eInvalidExtents")
            : new Extents3d(position, new Point3d(position.X + text.Length * height, position.Y + height, position.Z));
    }

    public class DBText : Entity
    {
        private string _textString = "";

        public string TextString
        {
            get => _textString;
            set
            {
                AssertWriteEnabled();
                _textString = value;
            }
        }

        public Point3d Position { get; set; }
        public double Height { get; set; } = 1;
        public string TextStyleName { get; set; } = "Standard";

        public override Extents3d GeometricExtents => TextExtents(Position, Height, TextString);
    }

    public class AttributeReference : DBText
    {
    }

    public class MText : Entity
    {
        private string _contents = "";

        public string Contents
        {
            get => _contents;
            set
            {
                AssertWriteEnabled();
                _contents = value;
            }
        }

        public Point3d Location { get; set; }
        public double TextHeight { get; set; } = 1;
        public string TextStyleName { get; set; } = "Standard";

        public override Extents3d GeometricExtents => TextExtents(Location, TextHeight, Contents);
    }

    public class BlockReference : Entity
    {
        public BlockReference(Point3d position, ObjectId blockTableRecord)
        {
            Position = position;
            BlockTableRecord = blockTableRecord;
            AttributeCollection = new AttributeCollection(this);
        }

        public Point3d Position { get; }
        public ObjectId BlockTableRecord { get; }
        public AttributeCollection AttributeCollection { get; }
        public string Name => ((BlockTableRecord)BlockTableRecord.Value).Name;
    }

    public class AttributeCollection : IEnumerable
    {
        private readonly BlockReference _owner;
        private readonly List<ObjectId> _attributes = new List<ObjectId>();

        internal AttributeCollection(BlockReference owner)
        {
            _owner = owner;
        }

        public ObjectId AppendAttribute(AttributeReference attribute)
        {
            _attributes.Add(attribute.Join(_owner.Database));
            return attribute.ObjectId;
        }

        public IEnumerator GetEnumerator() => _attributes.GetEnumerator();
    }

    public struct Extents3d
    {
        public Extents3d(Point3d min, Point3d max)
        {
            MinPoint = min;
            MaxPoint = max;
        }

        public Point3d MinPoint { get; }
        public Point3d MaxPoint { get; }
    }

    public class ViewTableRecord
    {
        public Point2d CenterPoint { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
    }
}
