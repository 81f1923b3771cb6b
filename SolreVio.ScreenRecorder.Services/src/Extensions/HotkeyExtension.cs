/*
 * Extension methods that turn a HotkeyModel into a readable key label and bind it to, or release
 * it from, a system-wide Win32 hotkey. Register and UnRegister keep Id and IsRegistered in step: a
 * registered model owns a global atom whose value is its hotkey id, and both are released
 * together. Change only rewrites the key and modifiers, so a registered hotkey should be
 * unregistered before Change and registered again after it.
 */
using SolreVio.Core.Wpf.Window;
using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.Models.Enums;
using System;
using System.Windows.Forms;

namespace SolreVio.ScreenRecorder.Services.Extensions
{
    public static class HotkeyExtension
    {
        /// <summary>
        /// 输出键位展示
        /// </summary>
        /// <param name="hotkeyModel"></param>
        /// <returns></returns>
        public static string GetDisplayName(this HotkeyModel hotkeyModel)
        {
            // Modifiers come out in the fixed order Ctrl, Alt, Shift whatever the flag order, so
            // Control|Shift with Keys.S gives "Ctrl + Shift + S".
            string name = "";
            if (hotkeyModel.Modifiers.HasFlag(Modifiers.Control)) { name += "Ctrl + "; }
            if (hotkeyModel.Modifiers.HasFlag(Modifiers.Alt)) { name += "Alt + "; }
            if (hotkeyModel.Modifiers.HasFlag(Modifiers.Shift)) { name += "Shift + "; }

            //大键盘
            if ((hotkeyModel.KeyName >= (Keys.D0)) && (hotkeyModel.KeyName <= (Keys.D9)))
            {
                // Top-row digits print as the bare digit: Keys.D7 minus Keys.D0 gives "7" rather
                // than the enum name "D7".
                name += ((int)hotkeyModel.KeyName - (int)Keys.D0).ToString();
            }
            //小键盘
            else if ((hotkeyModel.KeyName >= (Keys.NumPad0)) && (hotkeyModel.KeyName <= (Keys.NumPad9)))
            {
                // Number-pad digits get the same label as top-row ones, so NumPad3 and D3 both
                // show "3".
                name += ((int)hotkeyModel.KeyName - (int)Keys.NumPad0).ToString();
            }
            else
            {
                name += hotkeyModel.KeyName.ToString();
            }
            return name;
        }
        /// <summary>
        /// 注册
        /// </summary>
        /// <param name="hotkeyModel"></param>
        /// <returns></returns>
        public static bool Register(this HotkeyModel hotkeyModel)
        {
            var result = true;
            if (hotkeyModel.IsRegistered || hotkeyModel.KeyName == Keys.None) { return false; }

            // A fresh 32-hex-digit GUID makes the atom name unique, so GlobalAddAtom hands out a
            // new atom to serve as the hotkey id.
            var uuid = Guid.NewGuid().ToString("N");
            hotkeyModel.Id = Kernel32.GlobalAddAtom(uuid);
            // A zero window handle ties the hotkey to the calling thread's message queue; the
            // Modifiers value is passed straight through as the Win32 modifier flags.
            hotkeyModel.IsRegistered = User32.RegisterHotKey(IntPtr.Zero, (int)hotkeyModel.Id, (int)hotkeyModel.Modifiers, (uint)hotkeyModel.KeyName);
            if (!hotkeyModel.IsRegistered)
            {
                result = false;
                // On failure the atom is released and Id reset to 0, so an unregistered model
                // holds no id.
                Kernel32.GlobalDeleteAtom(hotkeyModel.Id);
                hotkeyModel.Id = 0;
            }
            return result;

        }
        /// <summary>
        /// 注销
        /// </summary>
        /// <param name="hotkeyModel"></param>
        public static void UnRegister(this HotkeyModel hotkeyModel)
        {
            if (!hotkeyModel.IsRegistered) { return; }
            // If UnregisterHotKey fails, IsRegistered stays true and the atom is kept, so a later
            // UnRegister can try again.
            hotkeyModel.IsRegistered = !User32.UnregisterHotKey(IntPtr.Zero, (int)hotkeyModel.Id);
            if (!hotkeyModel.IsRegistered)
            {
                Kernel32.GlobalDeleteAtom(hotkeyModel.Id);
                hotkeyModel.Id = 0;
            }
        }

        public static void Change(this HotkeyModel hotkeyModel, Keys newKey, Modifiers newModifiers)
        {
            hotkeyModel.KeyName = newKey;
            hotkeyModel.Modifiers = newModifiers;

        }
    }
}
