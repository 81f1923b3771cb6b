/*
 * Attaches hotkey editing to a TextBox through an attached HotkeyModel property. Setting the
 * property shows the model's display name, turns off the input method and hooks PreviewKeyDown,
 * while clearing it unhooks the handler. A key press with a usable key is written into the model
 * together with the held modifiers, and the box then shows the model's new display name. Presses
 * of modifiers alone only show a partial text such as "Ctrl + Shift + ..." and leave the model
 * untouched.
 */
using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.Models.Enums;
using SolreVio.ScreenRecorder.Services.Extensions;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SolreVio.ScreenRecorder.Controls
{
    /// <summary>
    /// 修改快捷键的控件辅助
    /// </summary>
    public class HotKeyEditBoxAssist
    {
        /// <summary>
        /// Registered as an attached property so any TextBox in XAML can take a HotkeyModel; every
        /// value change, including a change to null, goes to HotkeyModelChangedCallback.
        /// </summary>
        public static readonly DependencyProperty HotkeyProperty = DependencyProperty.RegisterAttached(
            "Hotkey",
            typeof(HotkeyModel),
            typeof(HotKeyEditBoxAssist),
            new UIPropertyMetadata(null, new PropertyChangedCallback(HotkeyModelChangedCallback)));

        /// <summary>
        /// 获取热键
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static HotkeyModel GetHotkey(DependencyObject obj)
        {
            return (HotkeyModel)obj.GetValue(HotkeyProperty);
        }

        /// <summary>
        /// 设置热键
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="value"></param>
        public static void SetHotkey(DependencyObject obj, HotkeyModel value)
        {
            obj.SetValue(HotkeyProperty, value);
        }

        /// <summary>
        /// 添加事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private static void HotkeyModelChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            // Only TextBox targets are handled; on any other element the value is stored but
            // nothing is hooked.
            if (sender is not TextBox txb)
            {
                return;
            }

            // Clearing the property detaches the key handler and returns.
            if (args.NewValue is not HotkeyModel hotkey)
            {
                // A fresh delegate can remove the earlier one because delegates to the same static
                // method compare equal.
                txb.RemoveHandler(TextBox.PreviewKeyDownEvent, new KeyEventHandler(PreviewKeyDown));
                return;
            }
            //显示快捷键内容
            txb.Text = hotkey.GetDisplayName();

            //禁用输入法
            InputMethod.SetIsInputMethodEnabled(txb, false);

            //添加预览键盘按下事件
            keyEventHandler = new KeyEventHandler(PreviewKeyDown);

            // Detached first, so the handler is attached once however often the value changes and
            // clearing the value removes it.
            txb.RemoveHandler(TextBox.PreviewKeyDownEvent, keyEventHandler);
            txb.AddHandler(TextBox.PreviewKeyDownEvent, keyEventHandler);
        }

        /// <summary>
        /// One field shared by every box and overwritten on each value change; it holds a delegate
        /// to the static PreviewKeyDown, which finds its box through sender.
        /// </summary>
        static KeyEventHandler keyEventHandler;

        /// <summary>
        /// 预览键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Held keys are swallowed without redrawing, so auto-repeat does not call Change again
            // for the same press.
            if (e.IsRepeat)
            {
                e.Handled = true;
                return;
            }

            // Marked handled before any branch so no typed character reaches the box; its text is
            // written only by this code.
            e.Handled = true;

            TextBox txb = sender as TextBox;

            // While Alt is held WPF reports Key.System and puts the real key in SystemKey, so Alt
            // + F4 arrives here with SystemKey F4.
            if (e.Key == Key.System)
            {
                if (e.SystemKey == Key.LeftAlt || e.SystemKey == Key.RightAlt)//Alt组合键
                {
                    txb.Text = "Alt + ...";
                    return;
                }

                //使用实际按下的修饰符
                HotkeyEdited(e.SystemKey, (Modifiers)e.KeyboardDevice.Modifiers, txb);
                return;
            }

            if (IsValid(e))
            {
                //合法按键
                HotkeyEdited(e.Key, (Modifiers)e.KeyboardDevice.Modifiers, txb);
            }
            else
            {
                // Only modifiers are down, so the box previews them in a fixed Ctrl, Alt, Shift
                // order; holding Shift then Ctrl shows "Ctrl + Shift + ...". The model is not
                // changed.
                var modifiers = e.KeyboardDevice.Modifiers;

                txb.Text = "";
                if (modifiers.HasFlag(ModifierKeys.Control))
                {
                    txb.Text += "Ctrl + ";
                }
                if (modifiers.HasFlag(ModifierKeys.Alt))
                {
                    txb.Text += "Alt + ";
                }
                if (modifiers.HasFlag(ModifierKeys.Shift))
                {
                    txb.Text += "Shift + ";
                }
                txb.Text += "...";
            }
        }

        /// <summary>
        /// 更改热键
        /// </summary>
        /// <param name="NewKey"></param>
        /// <param name="NewModifiers"></param>
        /// <param name="textBox"></param>
        private static void HotkeyEdited(System.Windows.Forms.Keys NewKey, Modifiers NewModifiers, TextBox textBox)
        {
            // The model is the attached value itself, so Change updates it in place and the
            // display text is rebuilt from it.
            HotkeyModel hotkey = GetHotkey(textBox);
            hotkey.Change(NewKey, NewModifiers);
            textBox.Text = hotkey.GetDisplayName();
        }
        private static void HotkeyEdited(Key NewKey, Modifiers NewModifiers, TextBox textBox)
        {
            // Converts the WPF key to its Win32 virtual-key code, which is the numbering Forms
            // Keys uses; Key.A becomes 0x41, that is Keys.A.
            HotkeyEdited((System.Windows.Forms.Keys)KeyInterop.VirtualKeyFromKey(NewKey), NewModifiers, textBox);
        }

        /// <summary>
        /// 验证按键是否合法
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private static bool IsValid(KeyEventArgs e)
        {
            // A press fails when there is no key, when the Windows modifier is held, or when the
            // key is itself a left or right Shift, Ctrl or Alt.
            return
                e.Key != Key.None
                && !e.KeyboardDevice.Modifiers.HasFlag(ModifierKeys.Windows)
                && e.Key != Key.LeftShift
                && e.Key != Key.RightShift
                && e.Key != Key.LeftCtrl
                && e.Key != Key.RightCtrl
                && e.Key != Key.LeftAlt
                && e.Key != Key.RightAlt;
        }
    }
}
