using System.Collections.Generic;
using System.Xml.Serialization;

namespace SolreVio.DataBaseService.Models.Configs;

/// <summary>
/// 子项
/// </summary>
public class XExportConfigPlatformType
{
    /// <summary>
    /// 平台
    /// </summary>
    [XmlAttribute(AttributeName = "platform")]
    public string Platform { get; set; }

    /// <summary>
    /// 类型名称
    /// </summary>
    [XmlAttribute(AttributeName = "name")]
    public string Name { get; set; }

    /// <summary>
    /// 格式
    /// </summary>
    [XmlAttribute(AttributeName = "format")]
    public string Format { get; set; }

    /// <summary>
    /// 字段项
    /// </summary>    
    [XmlElement(ElementName = "item")]
    public List<XTypeItem> Items { get; set; }

    /// <summary>
    /// 默认路径
    /// </summary>
    [XmlText]
    public string Address { get; set; }

    /// <summary>
    /// 默认展开
    /// </summary>
    [XmlAttribute(AttributeName = "default")]
    public bool IsDefault { get; set; }

    /// <summary>
    /// 展开图片
    /// </summary>
    [XmlAttribute(AttributeName = "img")]
    public string Img { get; set; }

    /// <summary>
    /// 收起图片
    /// </summary>
    [XmlAttribute(AttributeName = "selectImg")]
    public string SelectImg { get; set; }

    /// <summary>
    /// The element's text becomes Address, while platform, name, format, default, img and selectImg
    /// come from attributes.
    /// </summary>
    public XExportConfigPlatformType()
    {
        // Items starts empty, so a type element with no item children gives an empty list rather
        // than null.
        Items = new List<XTypeItem>();
    }

    /// <summary>
    /// Shows the type name, matching the platform's ToString.
    /// </summary>
    public override string ToString()
    {
        return Name;
    }
}
