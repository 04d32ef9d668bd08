namespace BimLibrary
{
    /// <summary>
    /// An erection sequence of the job; objects refer to it by Number.
    /// </summary>
    public class JobSequence
    {
        public int Number { get; set; }
    }
}
