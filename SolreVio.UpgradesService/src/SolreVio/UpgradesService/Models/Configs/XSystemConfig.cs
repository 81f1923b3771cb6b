/*
 * XML shape of the system-config file that DataSyncService reads through XMLHelper. A category
 * root holds one Configs element, and that element's attributes carry the skin and conversion
 * settings.
 */
using System;
using System.Xml.Serialization;

using SolreVio.Models.Base;

namespace SolreVio.UpgradesService.Models.Configs
{
    [Serializable]
    [XmlRoot(ElementName = "category")]
    public class XSystemConfig : ModelBase
    {
        /// <summary>
        /// This is null when the XML has no Configs element. SystemConfigSync then logs an error
        /// and applies its defaults.
        /// </summary>
        [XmlElement("Configs", typeof(XConfigs))]
        public XConfigs Config { get; set; }
    }

    [Serializable]
    public class XConfigs
    {
        [XmlAttribute(AttributeName = "Skin")]
        public string skin { get; set; }

        /// <summary>
        /// This is kept as text and is not read by the sync.
        /// </summary>
        [XmlAttribute(AttributeName = "ConvertedNum")]
        public string ConvertedNum { get; set; }

        /// <summary>
        /// 最大转换任务数
        /// </summary>
        [XmlAttribute(AttributeName = "ConvertNum")]
        public int ConvertNum { get; set; }

        /// <summary>
        /// 是否需要转换后删除
        /// </summary>
        [XmlAttribute(AttributeName = "ConvertedIsDel")]

        public bool ConvertedIsDel { get; set; }

        /// <summary>
        /// SystemConfigSync replaces an empty or whitespace value with the output cache path.
        /// </summary>
        [XmlAttribute(AttributeName = "ConvertPath")]
        public string ConvertPath { get; set; }

        [XmlAttribute(AttributeName = "LastImportPath")]

        public string LastImportPath { get; set; }

        [XmlAttribute(AttributeName = "OriginalConvertNum")]
        public string OriginalConvertNum { get; set; }

        [XmlAttribute(AttributeName = "OriginalConvertedIsDel")]
        public string OriginalConvertedIsDel { get; set; }


    }

}
