/*
 * Adds Database helpers that find entity ids in a layout by one to three entity types, and that
 * erase one entity by id. The one- and two-type forms repeat their last type to reach the
 * three-type form, which drops duplicate types before passing the list and the includeDerived flag
 * to the list-taking overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;

namespace AlviRio.FENROTORFind
{
    public static partial class DatabaseExtensions
    {
        public static List<ObjectId> FindEntities<U, V, W>(this Database db, ObjectId layoutId,
            bool includeDerived = false)
            where U : Entity
            where V : Entity
            where W : Entity
        {
            // Distinct removes repeats, so FindEntities<Line>() becomes Line, Line, Line here and
            // then the one-item list {Line}.
            var types = new List<Type> { typeof(U), typeof(V), typeof(W) }.Distinct().ToList();
            return FindEntities(db, layoutId, types, includeDerived);
        }

        public static List<ObjectId> FindEntities<U, V>(this Database db, ObjectId layoutId,
            bool includeDerived = false)
            where U : Entity
            where V : Entity
        {
            return FindEntities<U, V, V>(db, layoutId, includeDerived);
        }

        public static List<ObjectId> FindEntities<U>(this Database db, ObjectId layoutId, bool includeDerived = false)
            where U : Entity
        {
            return FindEntities<U, U>(db, layoutId, includeDerived);
        }

        public static void EraseEntity(this Database db, ObjectId entId)
        {
            using (var tr = db.TransactionManager.StartTransaction())
            {
                var dbo = tr.GetObject(entId, OpenMode.ForWrite);
                if (dbo != null)
                {
                    dbo.Erase();
                    // Commit runs only when an object came back; without it, disposing the
                    // transaction rolls the erase back.
                    tr.Commit();
                }
            }
        }
    }
}
