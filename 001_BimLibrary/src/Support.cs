namespace BimLibrary
{
    /// <summary>
    /// A member that joists bear on (a beam, wall or girder), as a line in model space.
    /// </summary>
    public class Support
    {
        public Point3d StartPoint { get; set; }
        public Point3d EndPoint { get; set; }

        public void Offset(Vector3d offsetVector)
        {
            StartPoint += offsetVector;
            EndPoint += offsetVector;
        }

        /// <summary>
        /// What a joist end records of the support it bears on (Joist.SupportLeft and
        /// SupportRight). No code of the library reads a member of it yet, so it holds none.
        /// </summary>
        public class SupportInfo
        {
        }
    }
}
