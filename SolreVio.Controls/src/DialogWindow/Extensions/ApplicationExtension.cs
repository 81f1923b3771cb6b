/*
 * Extension methods on Application that open DialogWindow hosts and message boxes. The
 * content-view overloads wrap a BaseUserControl in a new DialogWindow and apply an optional Style
 * looked up by key in the application's resources. They then hand the window to the window
 * overloads, which set the owner and startup location before showing it modally, modelessly, or at
 * the primary screen's top-left corner. The message-box overloads show SolrevioMessgeBox modally
 * over an owner and reduce its nullable result to a bool.
 */
using System;
using System.Windows;

using SolreVio.Controls.DialogBox;

using DialogResult = SolreVio.Controls.DialogWindow.DialogResult;

namespace SolreVio.Controls.DialogWindow.Extensions
{
    /// <summary>
    /// Application拓展
    /// </summary>
    public static class ApplicationExtension
    {
        /// <summary>
        /// 显示对话框窗口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="application"></param>
        /// <param name="dialogContentView"></param>
        /// <param name="styleName"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static DialogResult ShowDialog<T>(this Application application, T dialogContentView,
            string? styleName = null,
            Action<DialogWindow, object?>? action = null, Window? ownedWindow = null)
            where T : BaseUserControl
        {
            var dialogWindow = new DialogWindow(dialogContentView);
            // A blank name keeps the window's default style. A key that is missing or not a Style
            // makes the as-cast yield null, and that null becomes the window's Style.
            if (!string.IsNullOrWhiteSpace(styleName))
            {
                dialogWindow.Style = application.Resources[styleName] as Style;
            }

            // Resolves to the DialogWindow overload below, which assigns the owner and blocks
            // until the window closes.
            return application.ShowDialog(dialogWindow, action, ownedWindow);
        }

        /// <summary>
        /// Modeless counterpart: it returns the same content view at once while the window stays
        /// open, and no owner argument is accepted.
        /// </summary>
        public static T Show<T>(this Application application, T dialogContentView, string? styleName = null,
            Action<DialogWindow, object?>? action = null) where T : BaseUserControl
        {
            var dialogWindow = new DialogWindow(dialogContentView);
            if (!string.IsNullOrWhiteSpace(styleName))
            {
                dialogWindow.Style = application.Resources[styleName] as Style;
            }

            application.Show(dialogWindow, action);

            return dialogContentView;
        }

        /// <summary>
        /// 在屏幕上显示
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="application"></param>
        /// <param name="dialogContentView"></param>
        /// <param name="styleName"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static T ShowOnScreen<T>(this Application application, T dialogContentView,
            string? styleName = null,
            Action<DialogWindow, object?>? action = null) where T : BaseUserControl
        {
            var dialogWindow = new DialogWindow(dialogContentView);

            // The WinForms working area leaves out the taskbar; its coordinates are assigned
            // unchanged to the window's Left and Top.
            var workingRectangleScreen = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            dialogWindow.WindowStartupLocation = WindowStartupLocation.Manual;
            dialogWindow.Left = workingRectangleScreen.Left;
            dialogWindow.Top = workingRectangleScreen.Top;
            dialogWindow.WindowStyle = WindowStyle.None;
            dialogWindow.Title = "SolreVio Screen Recorder";
            // The style is applied after the local assignments above, and local values outrank
            // style setters, so the style cannot change WindowStyle, Title, Left, Top or the
            // startup location.
            if (!string.IsNullOrWhiteSpace(styleName))
            {
                dialogWindow.Style = application.Resources[styleName] as Style;
            }

            // ShowScreen assigns no owner, so this window is not tied to the main window.
            application.ShowScreen(dialogWindow, action);

            return dialogContentView;
        }

        /// <summary>
        /// 弹出确定信息窗口
        /// </summary>
        /// <param name="application"></param>
        /// <param name="messge"></param>
        /// <param name="type"></param>
        /// <param name="IsQuestion"></param>
        /// <param name="isShowCheck"></param>
        /// <param name="DialogWindow">owner of the box; the main window when null</param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static bool ShowSolrevioMessgeBox(this Application application, string messge,
            SolrevioMessgeType type = SolrevioMessgeType.Warn, bool IsQuestion = false, bool isShowCheck = false, Window? DialogWindow = null,
            string? title = null)
        {
            var box = new SolrevioMessgeBox(messge, type, IsQuestion, isShowCheck);
            // An explicit owner lets the box sit centred over another window, such as an open
            // dialog, instead of the main window.
            box.Owner = DialogWindow is not null ? DialogWindow : System.Windows.Application.Current.MainWindow;
            box.Topmost = true;
            box.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            if (!string.IsNullOrWhiteSpace(title))
            {
                box.TitleText.Text = title;
            }

            // Only an explicit true counts as confirmation; false and null (closed without a
            // result) both return false.
            var res = box.ShowDialog();
            if (res.HasValue)
            {
                if (res.Value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check-box variant: the caller's flag seeds the box's check box, and through ref it
        /// receives the check state after the box closes, whichever button ended it.
        /// </summary>
        public static bool ShowSolrevioMessgeBox(this Application application, string messge, ref bool checkDefaultValue)
        {
            var box = SolrevioMessgeBox.CreateShowCheck(messge, checkDefaultValue);
            box.Owner = System.Windows.Application.Current.MainWindow;
            box.Topmost = true;
            box.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            var res = box.ShowDialog();
            checkDefaultValue = box.checkBox.IsChecked.Value;
            if (res.HasValue)
            {
                if (res.Value)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="application"></param>
        /// <param name="dialogWindow"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static DialogResult ShowDialog<T>(this Application application, T dialogWindow,
            Action<DialogWindow, object?>? action = null,
            Window? ownerWindow = null
        ) where T : DialogWindow
        {
            // Without an owner argument the dialog is owned by, and centred over, the main window.
            dialogWindow.Owner = ownerWindow is null ? System.Windows.Application.Current.MainWindow : ownerWindow;
            dialogWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // Returns the DialogResult stored by CloseWindow, and the close callback has already
            // run by the time it returns.
            return dialogWindow.ShowDialog(action);
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="application"></param>
        /// <param name="dialogWindow"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static DialogWindow Show<T>(this Application application, T dialogWindow,
            Action<DialogWindow, object?>? action = null
        ) where T : DialogWindow
        {
            // Unlike ShowDialog, the owner here is always the main window, so this window stays
            // above it and closes along with it.
            dialogWindow.Owner = System.Windows.Application.Current.MainWindow;
            dialogWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            dialogWindow.Show(action);
            return dialogWindow;
        }


        public static DialogWindow ShowScreen<T>(this Application application, T dialogWindow,
            Action<DialogWindow, object?>? action = null
        ) where T : DialogWindow
        {
            // Manual placement keeps whatever Left and Top the caller already set, and no owner is
            // assigned.
            dialogWindow.WindowStartupLocation = WindowStartupLocation.Manual;
            dialogWindow.Show(action);
            return dialogWindow;
        }
    }
}
