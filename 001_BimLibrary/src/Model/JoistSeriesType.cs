namespace BimLibrary.Model
{
    /// <summary>
    /// The span class of a joist's series; ImportHelper numbers each class with its own prefix.
    /// </summary>
    public enum JoistSeriesType
    {
        ShortSpan,
        LongSpan,
    }
}
