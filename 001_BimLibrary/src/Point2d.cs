using System;

namespace BimLibrary
{
    /// <summary>
    /// A point in a joist's own X-Y plane (X along the joist, Y up), in inches.
    /// </summary>
    public class Point2d
    {
        /// <summary>
        /// For serialization; leaves the point at the origin.
        /// </summary>
        internal Point2d() { }

        public Point2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }

        public double DistanceTo(Point2d other)
        {
            return Math.Sqrt(Math.Pow(other.X - X, 2) + Math.Pow(other.Y - Y, 2));
        }

        public static Point2d operator +(Point2d point, Vector2d vector)
        {
            return new Point2d(point.X + vector.X, point.Y + vector.Y);
        }
    }
}
