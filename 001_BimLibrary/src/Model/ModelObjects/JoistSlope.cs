namespace BimLibrary.Model.ModelObjects
{
    /// <summary>
    /// The slope of a joist from its start to its end.
    /// </summary>
    public class JoistSlope
    {
        internal JoistSlope(Point3d start, Point3d end)
        {
            Rate = (end.Z - start.Z) / start.ToPoint2d().DistanceTo(end.ToPoint2d());
        }

        /// <summary>
        /// Rise over horizontal run, positive when the end is higher than the start.
        /// </summary>
        public double Rate { get; }
    }
}
