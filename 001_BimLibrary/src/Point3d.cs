using System;

namespace BimLibrary
{
    /// <summary>
    /// A point in model space. It is a class, so a missing point is null; == compares references.
    /// </summary>
    public class Point3d
    {
        /// <summary>
        /// For serialization; leaves the point at the origin.
        /// </summary>
        internal Point3d() { }

        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        /// <summary>
        /// Drops Z.
        /// </summary>
        public Point2d ToPoint2d()
        {
            return new Point2d(X, Y);
        }

        public double DistanceTo(Point3d other)
        {
            return Math.Sqrt(Math.Pow(other.X - X, 2) + Math.Pow(other.Y - Y, 2) + Math.Pow(other.Z - Z, 2));
        }

        /// <summary>
        /// The translated point; the original is left as it is.
        /// </summary>
        public static Point3d operator +(Point3d point, Vector3d vector)
        {
            return new Point3d(point.X + vector.X, point.Y + vector.Y, point.Z + vector.Z);
        }

        /// <summary>
        /// A point of a joist's X-Y plane at Z = 0; plate outlines use Z as the offset across the
        /// joist.
        /// </summary>
        public static explicit operator Point3d(Point2d point)
        {
            return new Point3d(point.X, point.Y, 0);
        }
    }
}
