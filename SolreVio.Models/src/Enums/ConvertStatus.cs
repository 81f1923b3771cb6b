namespace SolreVio.Models.Enums
{
    /// <summary>
    /// 格式工厂转换记录表文件转换状态枚举
    /// </summary>
    public enum ConvertStatus : int
    {
        /// <summary>
        /// 未转换
        /// </summary>
        UnConverted = 0,
        /// <summary>
        /// 转换等待
        /// </summary>
        ConvertWait = 10,
        /// <summary>
        /// 转换中
        /// </summary>
        Converting = 11,
        /// <summary>
        /// 转换失败
        /// </summary>
        ConvertFail = 12,
        /// <summary>
        /// 转换成功
        /// </summary>
        ConvertSuccess = 13,
        /// <summary>
        /// 转换时用户取消
        /// </summary>
        UserCancelConvert = 14,
        /// <summary>
        /// 已转换
        /// </summary>
        Converted = 20,

        /// <summary>
        /// Names the convert views and services use; each is another name for the value it is set
        /// to. Deleting marks a task the user stopped or removed.
        /// </summary>
        None = UnConverted,
        Default = UnConverted,
        Waiting = ConvertWait,
        Startup = ConvertWait,
        ExportWaiting = ConvertWait,
        ConvertingWaiting = ConvertWait,
        Fail = ConvertFail,
        Failed = ConvertFail,
        Failure = ConvertFail,
        Success = ConvertSuccess,
        Completed = ConvertSuccess,
        Cancel = UserCancelConvert,
        Deleting = 15
    }
}
