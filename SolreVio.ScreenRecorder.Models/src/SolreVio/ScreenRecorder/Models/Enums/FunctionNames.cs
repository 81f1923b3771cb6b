namespace SolreVio.ScreenRecorder.Models.Enums
{
    /// <summary>
    ///     功能名称,用来分辨属于哪个功能进行回调
    /// </summary>
    public enum FunctionNames
    {
        /// <summary>
        ///     开始上次录制（可用于Hotkey功能保存为默认）
        /// </summary>
        None = 1,

        /// <summary>
        ///     开始/停止
        /// </summary>
        StartOrStop,

        /// <summary>
        ///     暂停/继续
        /// </summary>
        PauseOrResume,

        /// <summary>
        ///     自定义区域
        /// </summary>
        CustomRegion,

        /// <summary>
        ///     全屏区域
        /// </summary>
        FullScreen
    }
}
