using System.Collections.Generic;

namespace BimLibrary
{
    /// <summary>
    /// A gusset plate on a chord; Points holds its outline in the joist's X-Y plane and starts
    /// empty.
    /// </summary>
    public class GussetPlate
    {
        private List<Point2d> _points = new List<Point2d>();

        public double Length { get; set; }
        public double Width { get; set; }
        public double Location { get; set; }
        public Chord Chord { get; set; }
        public bool IsDoubleSkewed { get; set; }
        public bool IsSkewed { get; set; }
        public double SkewAmount { get; set; }
        public string Name { get; set; }
        public string WebName { get; set; }

        public List<Point2d> Points
        {
            get { return _points; }
            set { _points = value; }
        }
    }
}
