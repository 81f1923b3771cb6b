/*
 * Application-wide settings as XML: a category root holding one Configs element, whose attributes
 * carry the skin, conversion counters, the delete-after-convert flag and the import and output
 * paths.
 */
using System;
using System.Xml.Serialization;
using SolreVio.Models.Base;

namespace SolreVio.DataBaseService.Models.Configs;

/// <summary>
/// Root of the settings document; its single Config property maps to the Configs child element.
/// </summary>
[Serializable]
[XmlRoot(ElementName = "category")]
public class XSystemConfig : ModelBase
{
    /// <summary>
    /// If the Configs element is absent on load, Config stays null, so readers should check it
    /// before use.
    /// </summary>
    [XmlElement("Configs", typeof(XConfigs))]
    public XConfigs Config { get; set; }
}

/// <summary>
/// Every setting here is an XML attribute; ConvertNum and ConvertedIsDel are typed, while
/// ConvertedNum and the two Original values are kept as strings.
/// </summary>
[Serializable]
public class XConfigs
{
    /// <summary>
    /// 皮肤
    /// </summary>
    [XmlAttribute(AttributeName = "Skin")]
    public string skin { get; set; }

    /// <summary>
    /// 已转换视频数
    /// </summary>
    [XmlAttribute(AttributeName = "ConvertedNum")]
    public string ConvertedNum { get; set; }

    /// <summary>
    /// 总视频数
    /// </summary>
    [XmlAttribute(AttributeName = "ConvertNum")]
    public int ConvertNum { get; set; }

    /// <summary>
    /// 转换后是否删除原文件
    /// </summary>
    [XmlAttribute(AttributeName = "ConvertedIsDel")]
    public bool ConvertedIsDel { get; set; }

    /// <summary>
    /// 转换文件输出位置
    /// </summary>
    [XmlAttribute(AttributeName = "ConvertPath")]
    public string ConvertPath { get; set; }

    /// <summary>
    /// 最新导入路径
    /// </summary>
    [XmlAttribute(AttributeName = "LastImportPath")]
    public string LastImportPath { get; set; }

    /// <summary>
    /// 原视频解码器信息：总视频数(仅选择转化一次的情况)
    /// </summary>
    [XmlAttribute(AttributeName = "OriginalConvertNum")]
    public string OriginalConvertNum { get; set; }

    /// <summary>
    /// 原视频解码器信息：已转换视频数(仅选择转化一次的情况)
    /// </summary>
    [XmlAttribute(AttributeName = "OriginalConvertedIsDel")]
    public string OriginalConvertedIsDel { get; set; }
}
