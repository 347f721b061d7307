using System;
using System.Windows;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;

namespace AlviRio.FENROTORFind
{
    public static class EditorExtensions
    {
        public static void ZoomToEntity(this Editor ed, Entity ent)
        {
            // GeometricExtents throws for entities without computable extents, such as empty text.
            Extents3d extents = ent.GeometricExtents;
            ed.ZoomToWin(extents.MinPoint, extents.MaxPoint);
        }
        public static void ZoomToWin(this Editor ed, Point3d ptMin, Point3d ptMax)
        {
            var point2dMin = new Point2d(ptMin.X, ptMin.Y);
            var point2dMax = new Point2d(ptMax.X, ptMax.Y);
            var view = new ViewTableRecord();
            // Centre is the midpoint of the window, e.g. (0,0)-(10,4) gives (5,2) with width 10
            // and height 4.
            view.CenterPoint = point2dMin + ((point2dMax - point2dMin) / 2.0);
            // A zero-size extent, such as a single point, gives a view of zero height and width.
            view.Height = point2dMax.Y - point2dMin.Y;
            view.Width = point2dMax.X - point2dMin.X;
            ed.SetCurrentView(view);
        }

        public static void ZoomToWin2(this Editor ed, Point3d ptMin, Point3d ptMax)
        {
            // Removes the first and last character of the point's text form to leave the bare
            // coordinates for the command line.
            var ptmin = ptMin.ToString().Substring(1, ptMin.ToString().Length - 2); 
            var ptmax = ptMax.ToString().Substring(1, ptMax.ToString().Length - 2);
            var ZoomSentence = "_zoom _window " + ptmin + " " + ptmax + " ";
            // The zoom runs after the current command ends, not before this method returns.
            ed.Document.SendStringToExecute(ZoomSentence, true, false, true);
        }

        public static void WriteDebugMessage(this Editor ed, string msg)
        {
#if DEBUG
            ed.WriteMessage(msg);
#endif
        }
        public static void WriteDebugMessage(this Editor ed, System.Exception ex)
        {
            ed.WriteDebugMessage(ex.ToString());
        }

        /// <summary>
        /// Even thought this extension method is declared to require a non-null
        /// string, some objects are sneaking in via Interop with COM APIs which
        /// is causing null refences, so catch those and prevent/debug.
        /// </summary>
        public static void WriteMessage(this Editor ed, string msg)
        {
            // Substitutes "(null)" so a null message still prints instead of throwing.
            ed.WriteMessage(msg ?? "(null)");
        }
    } // end class
}
