/*
 * XML root for export settings: a category element wrapping a platforms list of Platform entries.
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
public class XExportConfig
{
    public XExportConfig()
    {
        // Starts empty rather than null, so a fresh config can be filled directly.
        Platforms = new List<XExportConfigPlatform>();
    }

    /// <summary>
    /// 平台集合
    /// </summary>    
    [XmlArray("platforms")]
    [XmlArrayItem("Platform", typeof(XExportConfigPlatform))]
    public List<XExportConfigPlatform> Platforms { get; set; }
}
