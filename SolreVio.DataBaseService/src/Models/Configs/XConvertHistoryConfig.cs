/*
 * XML root for conversion history: a category element wrapping a Historys list of History entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SolreVio.DataBaseService.Models.Configs;

/// <summary>
/// 总配置
/// </summary>
[Serializable]
[XmlRoot(ElementName = "category")]
public class XConvertHistoryConfig
{
    public XConvertHistoryConfig()
    {
        // Starts empty rather than null, so entries can be added before any load.
        Historys = new List<XConvertHistory>();
    }

    /// <summary>
    /// 历史集合
    /// </summary>    
    [XmlArray("Historys")]
    [XmlArrayItem("History", typeof(XConvertHistory))]
    public List<XConvertHistory> Historys { get; set; }
}
