namespace BimLibrary.Model.StandardJoistConfigs
{
    using Xml.Schema.Linq;

    /// <summary>
    /// The configurations schema's type manager, one shared instance that every type of
    /// JoistConfigurations.cs hands to the runtime.
    /// </summary>
    public class LinqToXsdTypeManager : ILinqToXsdTypeManager
    {
        private static readonly LinqToXsdTypeManager instance = new LinqToXsdTypeManager();

        private LinqToXsdTypeManager() { }

        public static LinqToXsdTypeManager Instance { get { return instance; } }
    }
}
