using System.Collections.Generic;

namespace BimLibrary
{
    /// <summary>
    /// One plate of a field splice. Points holds its outline, with Z as the offset across the
    /// joist, and starts empty.
    /// </summary>
    public class FieldSplicePlate
    {
        private List<Point3d> _points = new List<Point3d>();

        public Chord Chord { get; set; }
        public int PlateNumber { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double Thickness { get; set; }

        public List<Point3d> Points
        {
            get { return _points; }
            set { _points = value; }
        }
    }
}
