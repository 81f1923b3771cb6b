namespace SolreVio.Convert.Models.Enums
{
    /// <summary>
    /// 输出地址类型
    /// </summary>
    public enum PathType
    {
        /// <summary>
        /// 源文件地址
        /// </summary>
        Source = 0,
        /// <summary>
        /// 配置文件中的默认输出地址
        /// </summary>
        Default = 1,
        /// <summary>
        /// 自定义输出地址
        /// </summary>
        Customize = 2,
        /// <summary>
        /// 选择输出地址
        /// </summary>
        Choose = 3,
        /// <summary>
        /// 无
        /// </summary>
        None = 4,
        /// <summary>
        /// Names the convert services use: the output folder, same as source, the "Browse" entry
        /// that opens the folder dialog, and a folder the user chose.
        /// </summary>
        OutPutPath = Default,
        SamePath = Source,
        AddPath = Customize,
        Custom = Choose,
        /// <summary>
        /// 源文件子目录 / 自定义子目录
        /// </summary>
        SourceSubfolder = 5,
        CustomSubfolder = 6
    }
}
