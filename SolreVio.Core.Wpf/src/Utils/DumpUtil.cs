using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace SolreVio.Core.Wpf.Utils
{
    public static class DumpUtil
    {
        private const int MiniDumpWithFullMemory = 0x2;

        [DllImport("dbghelp.dll", SetLastError = true)]
        private static extern bool MiniDumpWriteDump(IntPtr hProcess, int processId, IntPtr hFile, int dumpType,
            IntPtr exceptionParam, IntPtr userStreamParam, IntPtr callbackParam);

        /// <summary>
        /// Writes a dump of this process to the file, creating its folder, so a crash can be
        /// studied later. Dumps are written on Windows only.
        /// </summary>
        public static void RecordDump(string path)
        {
            if (!OperatingSystem.IsWindows())
            {
                return;
            }

            var directory = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory))
            {
                Directory.CreateDirectory(directory);
            }

            using var process = Process.GetCurrentProcess();
            using var stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.Write);
            if (!MiniDumpWriteDump(process.Handle, process.Id, stream.SafeFileHandle.DangerousGetHandle(),
                    MiniDumpWithFullMemory, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero))
            {
                throw new InvalidOperationException($"MiniDumpWriteDump failed, error {Marshal.GetLastWin32Error()}.");
            }
        }
    }
}
