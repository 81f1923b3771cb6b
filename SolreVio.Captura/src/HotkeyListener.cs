/*
 * Watches the thread's message loop through ComponentDispatcher and raises HotKeyReceived with the
 * hotkey id carried in wParam whenever a WM_HOTKEY message passes.
 */
using System;
using System.Windows.Interop;

namespace SolreVio.Captura
{
    public class HotkeyListener : IHotkeyListener
    {
        const int WindowsMessageHotKey = 0x0312;

        public HotkeyListener()
        {
            ComponentDispatcher.ThreadPreprocessMessage += (ref MSG message, ref bool _) =>
            {
                if (message.message == WindowsMessageHotKey)
                {
                    int hotkeyId = message.wParam.ToInt32();

                    HotKeyReceived?.Invoke(hotkeyId);
                }
            };
        }

        public event Action<int> HotKeyReceived;
    }
}
