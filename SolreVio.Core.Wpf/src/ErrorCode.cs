namespace SolreVio.Core.Wpf
{
    /// <summary>
    /// Error codes of convert results, carried as text in Result.Code;
    /// SolreVio.Convert.Services.Common.ErrorConsts gives the same numbers to its constants.
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// source does not exist，文件的路径不存在。
        /// </summary>
        FileDoNotFile = 10100,

        /// <summary>
        /// unsupported file format，不支持的文件格式。
        /// </summary>
        FileNotSupported = 10110,

        /// <summary>
        /// Get video metadata failed，获取元数据失败。
        /// </summary>
        FFmpegGetInfoError = 10120,

        /// <summary>
        /// 转换出错
        /// </summary>
        ConvertOperationFail = 56044
    }
}
