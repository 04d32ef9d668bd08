// Stand-in for the usage-log server that the add-in's RestSharpClient.SendLogAsync posts to:
// listens on 127.0.0.1 at the port of the UsageLog url in JoistPlacement.config and prints each
// usage log ({level, title, message, timestamp} as JSON) posted to that url's path.
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Linq;

namespace LogServer
{
    internal static class Program
    {
        [DataContract]
        private class UsageLog
        {
            [DataMember(Name = "level")] public string Level;
            [DataMember(Name = "title")] public string Title;
            [DataMember(Name = "message")] public string Message;
            [DataMember(Name = "timestamp")] public string Timestamp;
        }

        /// <summary>
        /// LogServer.exe [JoistPlacement.config]: by default the copy beside the program. Runs until
        /// stopped.
        /// </summary>
        private static int Main(string[] args)
        {
            var config = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JoistPlacement.config");
            var url = File.Exists(config) ? (string)XDocument.Load(config).Root?.Element("UsageLog")?.Attribute("url") : null;
            if (string.IsNullOrEmpty(url))
            {
                Console.Error.WriteLine($"No UsageLog url in '{config}'.");
                return 1;
            }
            var uri = new Uri(url);
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{uri.Port}/");
            listener.Start();
            Console.WriteLine($"Listening for usage logs at {url}");
            var serializer = new DataContractJsonSerializer(typeof(UsageLog));
            while (true)
            {
                var context = listener.GetContext();
                var request = context.Request;
                var status = HttpStatusCode.NotFound;
                if (request.HttpMethod == "POST" && request.Url.AbsolutePath == uri.AbsolutePath)
                {
                    try
                    {
                        var log = (UsageLog)serializer.ReadObject(request.InputStream);
                        Console.WriteLine($"{log.Timestamp} [{log.Level}] {log.Title}: {log.Message}");
                        status = HttpStatusCode.OK;
                    }
                    catch (SerializationException ex)
                    {
                        Console.WriteLine($"Unreadable usage log: {ex.Message}");
                        status = HttpStatusCode.BadRequest;
                    }
                }
                context.Response.StatusCode = (int)status;
                context.Response.Close();
            }
        }
    }
}
