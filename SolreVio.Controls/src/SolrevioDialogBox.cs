using System.Windows.Controls;
using SolreVio.Controls.DialogBox;

namespace SolreVio.Controls
{
    /// <summary>
    /// 自定义DialogBox创建器
    /// </summary>
    public class SolrevioDialogBox
    {
        /// <summary>
        /// 展示自定义的对话框的内容
        /// </summary>
        /// <param name="userControl">展示页面</param>
        /// <param name="Title">标题</param>
        public static DialogContentWindow DialogContent(UserControl userControl, string Title = "")
        {
            // Only builds the window; showing it is up to the caller. An omitted title is passed
            // on as an empty string.
            return new DialogContentWindow(userControl, Title);
        }

        /// <summary>
        /// 展示自定义的对话框的内容（提示窗口）
        /// </summary>
        /// <param name="userControl">展示页面</param>
        /// <param name="Title">标题</param>
        public static DialogPromptWindow DialogPrompt(UserControl userControl, string Title = "")
        {
            // Same as DialogContent but builds the prompt window.
            return new DialogPromptWindow(userControl, Title);
        }
    }
}
