using System;
using System.IO;

namespace VideoEditor.Bll.Common
{
    /// <summary>
    /// Appends one line per entry to UploadFileProject.log in the program's Logs folder
    /// (LocalApplicationData\SolreVio Video Converter\Logs). A failed write is dropped, so logging
    /// never stops an upload.
    /// </summary>
    public class SolreVioLoger
    {
        private readonly object _lock = new();
        private readonly string _logFilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "SolreVio Video Converter", "Logs", "UploadFileProject.log");

        public void Log(LogType logType, string message, Exception exception = null)
        {
            var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{logType}] {message}";
            if (exception != null)
            {
                line += Environment.NewLine + exception;
            }
            lock (_lock)
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(_logFilePath));
                    File.AppendAllText(_logFilePath, line + Environment.NewLine);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
