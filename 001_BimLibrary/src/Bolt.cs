namespace BimLibrary
{
    /// <summary>
    /// A bolt of a bridging mark (BridgingMark.BoltType1, BoltType2 and BoltMiddle). No code of the
    /// library reads a member of it yet, so it holds none.
    /// </summary>
    public class Bolt
    {
    }
}
