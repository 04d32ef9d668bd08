namespace BimLibrary
{
    /// <summary>
    /// A cope at one end of the top chord.
    /// </summary>
    public class Cope
    {
        public End End { get; set; }
        public Side Side { get; set; }
        public CopeCondition Condition { get; set; }
        public double Angle { get; set; }

        public enum CopeCondition
        {
            Full,
            Half,
        }
    }
}
