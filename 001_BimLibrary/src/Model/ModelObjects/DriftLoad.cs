namespace BimLibrary.Model.ModelObjects
{
    /// <summary>
    /// A drift load on the top chord, from StartDistance to EndDistance (inches); the loads are
    /// kept as entered text.
    /// </summary>
    public class DriftLoad
    {
        public double StartDistance { get; set; }
        public double EndDistance { get; set; }
        public string StartLoad { get; set; }
        public string EndLoad { get; set; }

        /// <summary>
        /// True when neither load was entered.
        /// </summary>
        public bool IsEmptyLoad { get { return string.IsNullOrWhiteSpace(StartLoad) && string.IsNullOrWhiteSpace(EndLoad); } }
    }
}
