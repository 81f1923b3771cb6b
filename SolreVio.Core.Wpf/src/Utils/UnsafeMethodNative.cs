/*
 * Declares two Win32 imports: the common-dialog extended error code and SwitchToThisWindow for
 * bringing a window forward by handle.
 */
using System;
using System.Runtime.InteropServices;

namespace SolreVio.Core.Wpf.Utils
{
    public sealed class UnsafeMethodNative
    {
        [DllImport("comdlg32.dll", SetLastError = true)]
        public static extern int CommDlgExtendedError();

        [DllImport("user32.dll")]
        public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);
    }
}
