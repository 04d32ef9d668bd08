using System;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using JoistPlacement.Utility;
using RestSharp;

namespace JoistPlacement.API
{
    /// <summary>
    /// Sends usage logs to the endpoint that JoistPlacement.config names in the root child
    /// &lt;UsageLog url="http://127.0.0.1:5080/log" /&gt;. Without that element, or with an empty
    /// url, nothing is sent.
    /// </summary>
    public static class RestSharpClient
    {
        /// <summary>
        /// Posts {"level", "title", "message", "timestamp" (UTC)} as JSON. The callers don't await
        /// the result, so the task never faults: every failure, a bad config or an unreachable or
        /// refusing endpoint, is only written to the Logger.
        /// </summary>
        public static async Task SendLogAsync(string level, string title, string message)
        {
            try
            {
                var config = Path.Combine(clsGlobals.GetAssemblyPath(), "JoistPlacement.config");
                var url = File.Exists(config) ? (string)XDocument.Load(config).Root?.Element("UsageLog")?.Attribute("url") : null;
                if (string.IsNullOrEmpty(url))
                    return;

                var request = new RestRequest(Method.POST);
                request.AddParameter("application/json", JsonHelper.ToJSON(new { level, title, message, timestamp = DateTime.UtcNow }), ParameterType.RequestBody);
                var response = await new RestClient(url).ExecuteAsync(request).ConfigureAwait(false);
                if (!response.IsSuccessful)
                    Logger.WriteLine($"{nameof(SendLogAsync)}: {url} gave {(int)response.StatusCode} {response.ErrorMessage}");
            }
            catch (Exception ex)
            {
                Logger.WriteLine(nameof(SendLogAsync), ex);
            }
        }
    }
}
