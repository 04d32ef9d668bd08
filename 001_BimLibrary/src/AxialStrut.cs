namespace BimLibrary
{
    /// <summary>
    /// An axial transfer strut (a web part named with "AT"). A part name without 1, 2 or 3 keeps
    /// the first type, SingleOutside.
    /// </summary>
    public class AxialStrut : IJoistPart, ILinearPart
    {
        public string PartName { get; set; }
        public Point2d StartPoint { get; set; }
        public Point2d EndPoint { get; set; }
        public AxialStrutType Type { get; set; }
        public SectionShape Shape { get; set; }
        public double Thickness { get; set; }
        public double Leg { get; set; }

        public enum AxialStrutType
        {
            SingleOutside,
            Double,
            SingleInside,
        }
    }
}
