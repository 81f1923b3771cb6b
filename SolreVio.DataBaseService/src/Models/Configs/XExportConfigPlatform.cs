/*
 * One export platform in XML: a name attribute plus repeated type child elements, written without
 * a wrapping list element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SolreVio.DataBaseService.Models.Configs;

/// <summary>
/// 一个平台配置
/// </summary>
[Serializable]
public class XExportConfigPlatform
{
    /// <summary>
    /// 平台名称
    /// </summary>
    [XmlAttribute(AttributeName = "name")]
    public string Name { get; set; }

    /// <summary>
    /// 子项
    /// </summary>    
    [XmlElement(ElementName = "type")]
    public List<XExportConfigPlatformType> Types { get; set; }

    /// <summary>
    /// Shows the platform by its name wherever it is turned into text.
    /// </summary>
    public override string ToString()
    {
        return Name;
    }
}
