namespace BimLibrary
{
    /// <summary>
    /// One web member between the chords, with its work points and section data.
    /// </summary>
    public class WebPart : IJoistPart, ILinearPart
    {
        public string PartName { get; set; }
        public Point2d StartPoint { get; set; }
        public Point2d EndPoint { get; set; }
        public double StartXV { get; set; }
        public double EndXV { get; set; }
        public double StartHoldback { get; set; }
        public double EndHoldback { get; set; }
        public double StartClipLength { get; set; }
        public double EndClipLength { get; set; }
        public WebType Type { get; set; }
        public bool IsHeelUp { get; set; }
        public double ProfileWidth { get; set; }
        public double Thickness { get; set; }
        public double Leg { get; set; }
        public double CentroidOffset { get; set; }

        /// <summary>
        /// The start after its holdback, moved along the web axis. Holdbacks are held negated
        /// (JobLoader negates the stored value), so a negative holdback shortens the web.
        /// </summary>
        public Point2d ActualStartPoint { get { return AlongWeb(StartPoint, -StartHoldback); } }

        /// <summary>
        /// The end after its holdback, moved along the web axis, with the same sign rule.
        /// </summary>
        public Point2d ActualEndPoint { get { return AlongWeb(EndPoint, EndHoldback); } }

        private Point2d AlongWeb(Point2d point, double distance)
        {
            var unit = new Vector2d(EndPoint.X - StartPoint.X, EndPoint.Y - StartPoint.Y).GetUnit();
            return point + new Vector2d(unit.X * distance, unit.Y * distance);
        }

        /// <summary>
        /// Names equal the web type text of the order-entry database, which JobLoader parses
        /// case-sensitively.
        /// </summary>
        public enum WebType
        {
            Channel,
            DoubleAngle,
            SingleAngle,
            CrimpedAngle,
            Bar,
            Round,
        }
    }
}
