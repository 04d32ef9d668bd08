namespace BimLibrary.Model.ModelObjects
{
    /// <summary>
    /// A concentrated load on the top chord at Location (inches); the load is kept as entered text.
    /// </summary>
    public class PointLoad
    {
        public double Location { get; set; }
        public string Load { get; set; }

        /// <summary>
        /// True when no load was entered.
        /// </summary>
        public bool IsEmptyLoad { get { return string.IsNullOrWhiteSpace(Load); } }
    }
}
