// Stand-in for AutoCAD's .NET API (a CAD system, not rebuilt here): the application, its documents
// and its system variables, with the editor that writes to the command line (the console).
using System;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        /// <summary>The stand-in has no COM application object.</summary>
        public static object AcadApplication => null;
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; set; }
    }

    /// <summary>A new drawing, with its database and its editor.</summary>
    public class Document
    {
        public Document()
        {
            Database = new Database();
            Editor = new EditorInput.Editor(this);
        }

        public Database Database { get; }
        public EditorInput.Editor Editor { get; }

        /// <summary>
        /// The stand-in has no command line to run the string on; it only echoes it there.
        /// </summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            if (echoCommand)
                Editor.WriteMessage(command);
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        /// <summary>ACADVER reads "25.0s" unless the environment variable ACADVER gives another.</summary>
        public static object GetSystemVariable(string name) =>
            name == "ACADVER" ? Environment.GetEnvironmentVariable("ACADVER") ?? "25.0s" : null;
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public class Editor
    {
        private ViewTableRecord _view = new ViewTableRecord();

        internal Editor(ApplicationServices.Document document)
        {
            Document = document;
        }

        public ApplicationServices.Document Document { get; }

        public void WriteMessage(string message) => Console.Write(message);

        public void SetCurrentView(ViewTableRecord view) => _view = view;

        public ViewTableRecord GetCurrentView() => _view;
    }
}
