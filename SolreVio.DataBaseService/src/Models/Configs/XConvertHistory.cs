using System;
using System.Xml.Serialization;

namespace SolreVio.DataBaseService.Models.Configs;

/// <summary>
/// 转换历史
/// </summary>
[Serializable]
public class XConvertHistory
{
    /// <summary>
    /// Every field is an XML attribute string, so duration, size and resolution keep whatever text
    /// was written. A null property is left out of the element and reads back as null.
    /// </summary>
    [XmlAttribute(AttributeName = "id")] public string Id { get; set; }

    /// <summary>
    ///  显示文件名
    /// </summary>
    [XmlAttribute(AttributeName = "displayName")]
    public string DisplayName { get; set; }

    /// <summary>
    ///  略缩图
    /// </summary>
    [XmlAttribute(AttributeName = "thumImagePath")]
    public string ThumImagePath { get; set; }

    /// <summary>
    ///  转换文件格式
    /// </summary>
    [XmlAttribute(AttributeName = "convertFileFormat")]
    public string ConvertFileFormat { get; set; }

    /// <summary>
    ///  播放时长
    /// </summary>
    [XmlAttribute(AttributeName = "durationStr")]
    public string DurationStr { get; set; }

    /// <summary>
    ///  分辨率
    /// </summary>
    [XmlAttribute(AttributeName = "resolution")]
    public string Resolution { get; set; }

    /// <summary>
    ///  转换文件大小
    /// </summary>
    [XmlAttribute(AttributeName = "convertFileSize")]
    public string ConvertFileSize { get; set; }

    /// <summary>
    ///  转换文件路径
    /// </summary>
    [XmlAttribute(AttributeName = "convertedPathStr")]
    public string ConvertedPathStr { get; set; }
}
