namespace SolreVio.ScreenRecorder.Models.Enums
{
    /// <summary>
    /// Categories used to sort each line of the encoder's console output; callers pick a member by
    /// matching the line text, so renaming or reordering changes nothing stored but matching code
    /// must follow.
    /// </summary>
    public enum FFmpegErrorType
    {
        /// <summary>
        /// The spelling is part of the member name; any code or text matching it by name must use
        /// it as written.
        /// </summary>
        Errorr,

        /// <summary>
        ///     done 标识
        ///     <code>
        /// 
        /// frame=  219 fps= 40 q=-1.0 q=0.0 size=    1957kB time=00:00:13.82 bitrate=1159.5kbits/s speed=2.53x
        /// frame=  453 fps= 48 q=-1.0 q=0.0 size=    4102kB time=00:00:29.71 bitrate=1130.8kbits/s speed=3.15x
        /// frame=  681 fps= 51 q=-1.0 q=0.0 size=    6154kB time=00:00:45.00 bitrate=1120.4kbits/s speed=3.37x
        /// frame=  907 fps= 53 q=-1.0 q=0.0 size=    8145kB time=00:01:00.11 bitrate=1109.8kbits/s speed=3.52x
        /// frame= 1130 fps= 54 q=6.0 size=   10063kB time=00:01:15.11 bitrate=1097.8kbits/s speed=3.59x
        ///    
        /// </code>
        /// </summary>
        Qavg,

        /// <summary>
        ///     正在录制 正常急速输出.
        /// </summary>
        Time,

        /// <summary>
        ///     录制完成提示.
        /// </summary>
        Tips,

        Other,

        /// <summary>
        ///     完成输出文件标识
        /// </summary>
        CreateRecordingFileComplete
    }
}
