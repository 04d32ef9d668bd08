namespace BimLibrary
{
    public class LineSegment : ILinearPart
    {
        public Point2d StartPoint { get; set; }
        public Point2d EndPoint { get; set; }

        /// <summary>
        /// Where the line through this segment meets the line through the other part; both lines
        /// run on past their end points. Parallel lines give null.
        /// </summary>
        public Point2d FindIntersectionPoint(ILinearPart other)
        {
            double dx1 = EndPoint.X - StartPoint.X, dy1 = EndPoint.Y - StartPoint.Y;
            double dx2 = other.EndPoint.X - other.StartPoint.X, dy2 = other.EndPoint.Y - other.StartPoint.Y;
            double denominator = dx1 * dy2 - dy1 * dx2;
            if (denominator == 0)
                return null;

            // t is the distance along this line, in lengths of this segment.
            double t = ((other.StartPoint.X - StartPoint.X) * dy2 - (other.StartPoint.Y - StartPoint.Y) * dx2) / denominator;
            return new Point2d(StartPoint.X + t * dx1, StartPoint.Y + t * dy1);
        }
    }
}
