namespace BimLibrary.Model.ModelObjects
{
    /// <summary>
    /// The parts of a girder designation such as "48G8N10K": depth G in inches, N panels and the
    /// panel point load K in kips.
    /// </summary>
    public class PanelConfig
    {
        public double G { get; set; }
        public int N { get; set; }
        public double K { get; set; }
        public int AxialEnds { get; set; }
    }
}
