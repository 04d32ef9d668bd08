using Newtonsoft.Json;

namespace JoistPlacement.API
{
    public static class JsonHelper
    {
        /// <summary>
        /// The object as JSON text, with Newtonsoft's default settings.
        /// </summary>
        public static string ToJSON(object o)
        {
            return JsonConvert.SerializeObject(o);
        }
    }
}
