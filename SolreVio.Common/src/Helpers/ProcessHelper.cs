using System.Diagnostics;
using SolreVio.Common.BaseType;

namespace SolreVio.Common.Helpers
{
    public class ProcessHelper : SingletonBase<ProcessHelper>
    {
        private ProcessHelper()
        {
        }

        /// <summary>
        /// Runs the program with the arguments, without a window, and waits until it has exited,
        /// so whatever it writes can be read right after.
        /// </summary>
        public void Start(string fileName, string arguments)
        {
            var startInfo = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true
            };
            using var process = Process.Start(startInfo);
            process?.WaitForExit();
        }

        /// <summary>
        /// Opens the file or folder with the program the system has for it.
        /// </summary>
        public void StartBySystemDefaultApp(string path)
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
    }
}
