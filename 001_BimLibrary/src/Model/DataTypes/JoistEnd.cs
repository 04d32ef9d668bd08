namespace BimLibrary.Model.DataTypes
{
    /// <summary>
    /// One end of a model joist. Lengths are in inches, measured along the joist outward from the
    /// end's reference point (the joist's StartPoint or EndPoint).
    /// </summary>
    public class JoistEnd
    {
        /// <summary>
        /// Where the top chord ends (End of TC).
        /// </summary>
        public double TCXFromRef { get; set; }

        /// <summary>
        /// Where the base length ends (the bearing seat location); the top chord extension is the
        /// part of TCXFromRef beyond it.
        /// </summary>
        public double BaseLength { get; set; }

        public double SeatDepth { get; set; }
        public BCXCondition BCXType { get; set; }
        public double BCXFromRef { get; set; }
        public bool IsBolted { get; set; }

        public bool HasBCX { get { return BCXType != BCXCondition.None; } }

        /// <summary>
        /// The bottom chord extension, if any, and how many angles it has.
        /// </summary>
        public enum BCXCondition
        {
            None,
            OneAngle,
            TwoAngle,
        }
    }
}
