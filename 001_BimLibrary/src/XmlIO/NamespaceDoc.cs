namespace BimLibrary.XmlIO
{
    /// <summary>
    /// HorzBridging.cs and JoistBrace.cs import this namespace, but no file of the library names a
    /// type in it. This class only makes the namespace exist, so those using-directives resolve.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
