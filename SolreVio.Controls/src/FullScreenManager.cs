using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace SolreVio.Controls
{
    /// <summary>
    /// A borderless window (WindowStyle None) that is maximized covers the whole monitor, taskbar
    /// included. This keeps a maximized window to the work area of the monitor it is on.
    /// </summary>
    public static class FullScreenManager
    {
        private const int WM_GETMINMAXINFO = 0x0024;
        private const int MONITOR_DEFAULTTONEAREST = 0x00000002;

        public static void RepairWpfWindowFullScreenBehavior(Window window)
        {
            if (window == null)
                return;

            var handle = new WindowInteropHelper(window).Handle;
            if (handle != IntPtr.Zero)
            {
                HwndSource.FromHwnd(handle)?.AddHook(WindowProc);
                return;
            }

            // The handle exists only once the window source is created.
            window.SourceInitialized += (sender, e) =>
            {
                var source = HwndSource.FromHwnd(new WindowInteropHelper(window).Handle);
                source?.AddHook(WindowProc);
            };
        }

        private static IntPtr WindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_GETMINMAXINFO)
            {
                var monitor = MonitorFromWindow(hwnd, MONITOR_DEFAULTTONEAREST);
                var monitorInfo = new MONITORINFO { cbSize = Marshal.SizeOf(typeof(MONITORINFO)) };
                if (monitor != IntPtr.Zero && GetMonitorInfo(monitor, ref monitorInfo))
                {
                    var minMaxInfo = Marshal.PtrToStructure<MINMAXINFO>(lParam);
                    var work = monitorInfo.rcWork;
                    var bounds = monitorInfo.rcMonitor;
                    // Position is relative to the monitor, size is the work area's.
                    minMaxInfo.ptMaxPosition.x = work.left - bounds.left;
                    minMaxInfo.ptMaxPosition.y = work.top - bounds.top;
                    minMaxInfo.ptMaxSize.x = work.right - work.left;
                    minMaxInfo.ptMaxSize.y = work.bottom - work.top;
                    Marshal.StructureToPtr(minMaxInfo, lParam, true);
                }
            }

            return IntPtr.Zero;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr MonitorFromWindow(IntPtr hwnd, int flags);

        [DllImport("user32.dll")]
        private static extern bool GetMonitorInfo(IntPtr hMonitor, ref MONITORINFO lpmi);

        [StructLayout(LayoutKind.Sequential)]
        private struct POINT
        {
            public int x;
            public int y;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct MINMAXINFO
        {
            public POINT ptReserved;
            public POINT ptMaxSize;
            public POINT ptMaxPosition;
            public POINT ptMinTrackSize;
            public POINT ptMaxTrackSize;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct MONITORINFO
        {
            public int cbSize;
            public RECT rcMonitor;
            public RECT rcWork;
            public int dwFlags;
        }
    }
}
