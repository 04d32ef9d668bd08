namespace JoistPlacement.Data
{
    /// <summary>
    /// The job information that WinJobInfo asks for and the quote report records.
    /// </summary>
    public class clsJobInfo
    {
        public string JobName { get; set; } = string.Empty;

        public string JobNumber { get; set; } = string.Empty;

        public string Customer { get; set; } = string.Empty;

        public string Location { get; set; } = string.Empty;

        public string Contact { get; set; } = string.Empty;
    }
}
