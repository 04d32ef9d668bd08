namespace BimLibrary.Model.ModelObjects
{
    /// <summary>
    /// One end of a BomJoist.
    /// </summary>
    public class BomJoistEnd
    {
        internal BomJoistEnd(DataTypes.JoistEnd referenceEnd)
        {
            ReferenceEnd = referenceEnd;
            // The top chord extension is the part of the top chord beyond the base length.
            TCX = referenceEnd.TCXFromRef - referenceEnd.BaseLength;
        }

        public double TCX { get; }

        /// <summary>
        /// The joist's own end (End1 or End2) this was worked out from.
        /// </summary>
        public DataTypes.JoistEnd ReferenceEnd { get; }
    }
}
