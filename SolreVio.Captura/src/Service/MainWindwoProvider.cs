/*
 * Exposes a window's visibility through IMainWindow, fetching the window from the supplied
 * delegate on every access so it follows whatever that delegate currently returns. Reading gives
 * false when there is no window.
 */
using System;
using System.Windows;
using SolreVio.Captura.CapturaBase;

namespace SolreVio.Captura.Service
{
    public class MainWindwoProvider : IMainWindow
    {
        /// <summary>
        /// If this is null, GetWindow yields null and both getting and setting become no-ops.
        /// </summary>
        private readonly Func<Window> funcWindow;

        public MainWindwoProvider(Func<Window> getWindowFunc)
        {
            funcWindow = getWindowFunc;
        }
        public bool IsVisible
        {
            get => GetWindow()?.IsVisible ?? false;
            set
            {
                if (value)
                {
                    Window window = GetWindow();
                    if (window != null)
                    {
                        if (!window.IsVisible) window.Show();
                        if (window.WindowState == WindowState.Minimized)    // If Minimized
                            window.WindowState = WindowState.Normal;      // Restore
                        // Called after showing and restoring, so a window that was hidden or
                        // minimized also comes to the front.
                        window.Activate();
                    }
                }
                else GetWindow()?.Hide();
            }
        }

        private Window GetWindow() => funcWindow?.Invoke();
    }
}
