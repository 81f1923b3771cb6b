using System.Runtime.InteropServices;

namespace SolreVio.Core.Wpf.Window
{
    public static class Kernel32
    {
        /// <summary>
        /// Adds a string to the global atom table and returns its atom, 0 on failure.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern ushort GlobalAddAtom(string lpString);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern ushort GlobalDeleteAtom(ushort nAtom);
    }
}
