/*
 * Extension methods that measure a linear part from its start and end points.
 */
using System;

namespace BimLibrary
{
    public static class ILinearPartExtensions
    {
        public static double GetLength(this ILinearPart part)
        {
            return part.StartPoint.DistanceTo(part.EndPoint);
        }

        public static double GetSlopeRate(this ILinearPart part)
        {
            double dX = part.EndPoint.X - part.StartPoint.X;
            double dY = part.EndPoint.Y - part.StartPoint.Y;

            // A vertical part (equal X) yields NaN; otherwise a start of (0,0) and an end of (4,2)
            // give 2/4 = 0.5.
            if (Math.Abs(dX) == 0)
            {
                return double.NaN;
            }

            return (dY / dX);
        }
    }
}
