/*
 * Builds test drawings: a new Drawing makes its Document the active one, and each helper runs one
 * short transaction on its Database, committing after writes and only reading otherwise. The
 * active document and Console.Out are shared by the whole process, which is why the assembly
 * attribute below turns off parallel test runs.
 */
using System;
using System.IO;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlviRio.Tests
{
    /// <summary>A new drawing, made the active document, built through the stand-in's API.</summary>
    internal class Drawing
    {
        public readonly Document Doc = new Document();

        public Drawing()
        {
            // Each new Drawing replaces the active document, so the one built last is what
            // MdiActiveDocument returns.
            Application.DocumentManager.MdiActiveDocument = Doc;
        }

        public Database Db => Doc.Database;
        public ObjectId ModelSpace => Table(Db.BlockTableId, BlockTableRecord.ModelSpace);
        public ObjectId PaperSpace => Table(Db.BlockTableId, BlockTableRecord.PaperSpace);

        public ObjectId Table(ObjectId tableId, string name)
        {
            // Only reads, so disposing without Commit changes nothing; the indexer matches names
            // ignoring case and throws when no record has the name.
            using (var tr = Db.TransactionManager.StartTransaction())
                return ((SymbolTable)tr.GetObject(tableId, OpenMode.ForRead))[name];
        }

        public ObjectId Add(ObjectId tableId, SymbolTableRecord record)
        {
            using (var tr = Db.TransactionManager.StartTransaction())
            {
                var id = ((SymbolTable)tr.GetObject(tableId, OpenMode.ForWrite)).Add(record);
                // Committed before the using block ends, since disposing an uncommitted
                // transaction gives the table back the fields it had when opened for write.
                tr.Commit();
                return id;
            }
        }

        public ObjectId Add(ObjectId spaceId, Entity ent)
        {
            using (var tr = Db.TransactionManager.StartTransaction())
            {
                var id = ((BlockTableRecord)tr.GetObject(spaceId, OpenMode.ForWrite)).AppendEntity(ent);
                tr.Commit();
                return id;
            }
        }

        public string Text(ObjectId id)
        {
            using (var tr = Db.TransactionManager.StartTransaction())
            {
                var ent = tr.GetObject(id, OpenMode.ForRead);
                // Anything other than MText is cast to DBText, which covers AttributeReference and
                // throws InvalidCastException for other entities.
                return ent is MText mtext ? mtext.Contents : ((DBText)ent).TextString;
            }
        }

        /// <summary>What the action writes on the command line.</summary>
        public static string CommandLine(Action action)
        {
            var output = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally so that an action which throws does not leave later output
                // going into this writer.
                Console.SetOut(output);
            }
            return writer.ToString();
        }
    }
}
