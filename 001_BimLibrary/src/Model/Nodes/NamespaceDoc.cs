namespace BimLibrary.Model.Nodes
{
    /// <summary>
    /// BridgingMark.cs, ChordPart.cs, HorzBridging.cs, JoistBrace.cs and QuoteJoist.cs import this
    /// namespace, but no file of the library names a type in it. This class only makes the
    /// namespace exist, so those using-directives resolve.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
