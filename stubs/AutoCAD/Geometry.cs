// Stand-in for AutoCAD's .NET API (a CAD system, not rebuilt here): the geometry types a plug-in uses.
using System.Globalization;

namespace Autodesk.AutoCAD.Geometry
{
    /// <summary>
    /// Holds only coordinates and the few operators used here, while AutoCAD's point and vector
    /// types have many more members.
    /// </summary>
    public struct Point2d
    {
        public Point2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }

        public static Point2d operator +(Point2d point, Vector2d vector) => new Point2d(point.X + vector.X, point.Y + vector.Y);
        public static Vector2d operator -(Point2d to, Point2d from) => new Vector2d(to.X - from.X, to.Y - from.Y);
    }

    public struct Vector2d
    {
        public Vector2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }

        public static Vector2d operator /(Vector2d vector, double divisor) => new Vector2d(vector.X / divisor, vector.Y / divisor);
    }

    public struct Point3d
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0},{1},{2})", X, Y, Z);
    }
}
