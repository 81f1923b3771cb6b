namespace SolreVio.Controls.DialogWindow;
/// <summary>
/// 表示对话框按按下的状态
/// </summary>
public enum DialogResult
{
    /// <summary>
    /// 对话框已被取消（通常作为“取消”按钮的返回值发送）。
    /// </summary>
    DialogResultCancel,
    /// <summary>
    /// 对话框返回值为“确定”（通常从“确定”按钮发送）。
    /// </summary>
    DialogResultOK,

    /// <summary>
    /// Names the dialogs' view models close with. OK and Cancle are the two values above.
    /// </summary>
    OK = DialogResultOK,
    Cancle = DialogResultCancel,
    Yes,
    No,
    Success,
}
/// <summary>
/// 表示对话框按钮类型
/// </summary>
public enum DialogButtonType
{
    /// <summary>
    ///   唯一按钮
    /// </summary>
    DialogButtonDone,
    /// <summary>
    ///   取消按钮
    /// </summary>
    DialogButtonCancel = 10,
    /// <summary>
    ///   确定按钮
    /// </summary>
    DialogButtonOk = 20,
}
