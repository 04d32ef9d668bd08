using System;

namespace BimLibrary
{
    public struct Vector2d
    {
        public Vector2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }

        /// <summary>
        /// The vector scaled to length 1.
        /// </summary>
        public Vector2d GetUnit()
        {
            // A zero vector gives length 0, so both parts come out NaN.
            double length = Math.Sqrt(X * X + Y * Y);
            return new Vector2d(X / length, Y / length);
        }
    }
}
