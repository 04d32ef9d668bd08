namespace BimLibrary
{
    /// <summary>
    /// A slot in a seat or end member, in inches.
    /// </summary>
    public class Slot
    {
        public double Location { get; set; }
        public double Width { get; set; }
        public double Length { get; set; }
        public double Gage { get; set; }
        public Side Side { get; set; }
    }
}
