using System;

namespace BimLibrary.Model.ModelObjects
{
    /// <summary>
    /// The slope of a joist from its start to its end.
    /// </summary>
    public class JoistSlope
    {
        internal JoistSlope(Point3d start, Point3d end)
        {
            double run = Math.Sqrt(Math.Pow(end.X - start.X, 2) + Math.Pow(end.Y - start.Y, 2));
            Rate = (end.Z - start.Z) / run;
        }

        /// <summary>
        /// Rise over horizontal run, positive when the end is higher than the start.
        /// </summary>
        public double Rate { get; }
    }
}
