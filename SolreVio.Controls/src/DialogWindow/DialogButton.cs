namespace SolreVio.Controls.DialogWindow
{
    /// <summary>
    /// 窗口按钮
    /// </summary>
    public class DialogButton
    {
        /// <summary>
        /// Style is never set by this constructor and stays null.
        /// </summary>
        public DialogButton(string title, DialogButtonType buttonType)
        {
            this.Title = title;
            this.ButtonType = buttonType;
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// 样式名称
        /// </summary>
        public string? Style { get; private set; }

        /// <summary>
        /// 按钮类型
        /// </summary>
        public DialogButtonType ButtonType { get; private set; }
    }
}
