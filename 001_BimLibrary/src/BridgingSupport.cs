namespace BimLibrary
{
    /// <summary>
    /// Where a bridging line, brace or strut meets a joist. A mutable struct: callers copy it, set
    /// AtPoint and assign the copy back.
    /// </summary>
    public struct BridgingSupport
    {
        public Point3d AtPoint { get; set; }
    }
}
