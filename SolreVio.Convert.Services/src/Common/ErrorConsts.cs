using SolreVio.Core.Wpf;

namespace SolreVio.Convert.Services.Common
{
    /// <summary>
    /// Numeric error codes for convert results; codes from 10100 to 10410 cover adding, checking
    /// and configuring, and 50011 and above cover conversion.
    /// </summary>
    public static class ErrorConsts
    {
        /// <summary>
        /// Add file failed，加载文件出错。
        /// </summary>
        public const int AddFileError = 4030;

        /// <summary>
        /// source does not exist，文件的路径不存在。
        /// </summary>
        public const int ErrorCodeFileDoesNotExist = (int)ErrorCode.FileDoNotFile;

        /// <summary>
        /// unsupported file format，不支持的文件格式。
        /// </summary>
        public const int ErrorCodeUnsupportedFileFormat = (int)ErrorCode.FileNotSupported;

        /// <summary>
        /// Get video metadata failed，获取元数据失败。
        /// </summary>
        public const int ErrorCodeGetMediaInfo = (int)ErrorCode.FFmpegGetInfoError;

        /// <summary>
        /// Export file failed，导出文件失败。
        /// </summary>
        public const int ErrorCodeExportFile = 10130;

        /// <summary>
        /// Set export path failed，设置目录失败。
        /// </summary>
        public const int ErrorCodeSetExportPath = 10210;

        /// <summary>
        /// Set export file name failed，设置文件名失败。
        /// </summary>
        public const int ErrorCodeSetExportFileName = 10220;

        /// <summary>
        /// DRM错误码
        /// </summary>
        public const int ErrorCodeIsCheckDrm = 10310;

        /// <summary>
        /// 校验转换配置失败
        /// </summary>
        public const int ErrorCodeCheckExportConfig = 10320;

        /// <summary>
        /// 校验转换导出路径失败
        /// </summary>
        public const int ErrorCodeCheckExportPathItem = 10330;

        /// <summary>
        /// 校验资源文件路径失败
        /// </summary>
        public const int ErrorCodeCheckSourceFilePath = 10340;

        /// <summary>
        /// Failed to get configuration item
        /// </summary>
        public const int ErrorCodeGetEncodeFormatConfig = 10410;

        /// <summary>
        /// 转换音频失败
        /// </summary>
        public const int ErrorCodeConvertAudio = 50011;

        /// <summary>
        /// 视频总帧数为0
        /// </summary>
        public const int ErrorCodeConvertFrameTotal = 51031;

        /// <summary>
        /// 转换出错
        /// </summary>
        public const int ErrorCodeConvertError = (int)ErrorCode.ConvertOperationFail;
    }
}
