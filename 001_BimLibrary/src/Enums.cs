namespace BimLibrary
{
    public enum Chord
    {
        Top,
        Bottom,
    }

    public enum End
    {
        Left,
        Right,
    }

    public enum Side
    {
        Near,
        Far,
        Both,
    }

    /// <summary>
    /// The section shape of a part: 'R' in the section table is Rectangular, anything else Angular.
    /// </summary>
    public enum SectionShape
    {
        Rectangular,
        Angular,
    }

    /// <summary>
    /// The kind of member a mark is: a girder, or any other joist (HP).
    /// </summary>
    public enum JoistType
    {
        Girder,
        HP,
    }

    /// <summary>
    /// The kind of bridging a bridging line or mark is; a line finds its mark by number and type.
    /// </summary>
    public enum BridgingType
    {
        Horizontal,
        Diagonal,
    }
}
