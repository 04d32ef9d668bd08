using System.IO;

namespace BimLibrary.Model.StandardJoistConfigs
{
    public static class JoistConfigurationsLoader
    {
        /// <summary>
        /// The standard configurations file, embedded in this assembly under this name.
        /// </summary>
        private const string ResourceName = "BimLibrary.Model.StandardJoistConfigs.JoistConfigurations.xml";

        /// <summary>
        /// Reads the embedded standard configurations; each call reads a fresh copy.
        /// </summary>
        public static JoistConfigurations LoadJoistConfigurationDataFromResource()
        {
            using (var stream = typeof(JoistConfigurations).Assembly.GetManifestResourceStream(ResourceName))
            using (var reader = new StreamReader(stream))
            {
                return JoistConfigurations.Load(reader);
            }
        }
    }
}
