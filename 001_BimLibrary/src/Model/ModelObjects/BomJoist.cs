namespace BimLibrary.Model.ModelObjects
{
    /// <summary>
    /// The bill-of-material ("table") values of a model joist, worked out once when it is made.
    /// Lengths are in inches, as the joist's points are; QuoteJoist rounds them.
    /// </summary>
    public class BomJoist
    {
        /// <summary>
        /// End1 is the left end and End2 the right, so the slope runs from End1 to End2.
        /// </summary>
        public BomJoist(Joist joist)
        {
            LeftEnd = new BomJoistEnd(joist.End1);
            RightEnd = new BomJoistEnd(joist.End2);
            // The top chord runs from one End of TC to the other: the span plus each end's
            // TCXFromRef.
            OverallLength = joist.Span + joist.End1.TCXFromRef + joist.End2.TCXFromRef;
            Designation = joist.Designation;
            Slope = new JoistSlope(joist.StartPoint, joist.EndPoint);
            // A refused configuration counts as none.
            PanelConfiguration = joist.PanelConfiguration?.Error == PanelConfiguration.ConfigError.None ? joist.PanelConfiguration : null;
        }

        public double OverallLength { get; }
        public string Designation { get; }
        public JoistSlope Slope { get; }

        /// <summary>
        /// The joist's accepted configuration; null when it is not preconfigured.
        /// </summary>
        public PanelConfiguration PanelConfiguration { get; }

        public BomJoistEnd LeftEnd { get; }
        public BomJoistEnd RightEnd { get; }
    }
}
