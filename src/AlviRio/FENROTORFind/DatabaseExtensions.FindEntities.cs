using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;

namespace AlviRio.FENROTORFind
{
    public static partial class DatabaseExtensions
    {
        /// <summary>
        /// Returns the ids of the entities in the space's block table record whose type is one of
        /// types, or derives from one of them when includeDerived is true.
        /// </summary>
        public static List<ObjectId> FindEntities(this Database db, ObjectId layoutId, List<Type> types,
            bool includeDerived)
        {
            var ids = new List<ObjectId>();
            using (var tr = db.TransactionManager.StartTransaction())
            {
                var space = (BlockTableRecord)tr.GetObject(layoutId, OpenMode.ForRead);
                foreach (ObjectId id in space)
                {
                    var type = tr.GetObject(id, OpenMode.ForRead).GetType();
                    if (types.Any(t => includeDerived ? t.IsAssignableFrom(type) : t == type))
                        ids.Add(id);
                }
                tr.Commit();
            }
            return ids;
        }
    }
}
