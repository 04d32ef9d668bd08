using System;
using System.IO;

namespace JoistPlacement.Utility
{
    /// <summary>
    /// The add-in's log: lines are appended to JoistPlacement.log in the settings folder
    /// (%AppData%\FenvenorJoistPlacement, the folder clsSettings uses for SavedSettingsPath).
    /// </summary>
    public static class Logger
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// Writes a time-stamped line, followed by the exception's text when one is given. It is
        /// called from catch blocks, so it never throws: a failure to write is ignored.
        /// </summary>
        public static void WriteLine(string message, Exception ex = null)
        {
            try
            {
                var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FenvenorJoistPlacement");
                Directory.CreateDirectory(folder);
                var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {message}{Environment.NewLine}";
                if (ex != null)
                    line += ex + Environment.NewLine;
                lock (_lock)
                {
                    File.AppendAllText(Path.Combine(folder, "JoistPlacement.log"), line);
                }
            }
            catch
            {
            }
        }
    }
}
