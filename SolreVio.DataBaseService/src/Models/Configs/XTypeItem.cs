/*
 * One export preset as stored in the export config files, with every property kept as an XML
 * attribute of the item element. XMLHelper's migration overwrites Type with the name of the type
 * that contains the item, appends "_Code" to the codec, rate and channel values, moves items whose
 * IsSystem is false into the user file, and copies items whose Recently is not 0 into the recent
 * file.
 */
using System;
using System.Xml.Serialization;

namespace SolreVio.DataBaseService.Models.Configs
{
    [Serializable]
    public class XTypeItem
    {
        [XmlAttribute(AttributeName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// The migration sets this from the containing type's Name before items are moved.
        /// </summary>
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }

        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }

        [XmlAttribute(AttributeName = "displayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// ¼à¿Ø±»É¾³ýµÄtype
        /// </summary>
        [XmlAttribute(AttributeName = "Recently")]
        public int Recently { get; set; }

        [XmlAttribute(AttributeName = "vcodec")]//ÊÓÆµ½âÂëÆ÷
        public string VideoDecoder { get; set; }

        [XmlAttribute(AttributeName = "vcodecName")]
        public string VideoDecoderName { get; set; }

        /// <summary>
        /// The migration appends "_Code" only when this contains an 'x', as in "1920x1080".
        /// </summary>
        [XmlAttribute(AttributeName = "resolution")]//·Ö±æÂÊ
        public string Resolution { get; set; }

        [XmlAttribute(AttributeName = "fame_rate")]//Ö¡ÂÊÖµ
        public string FameRate { get; set; }

        [XmlAttribute(AttributeName = "vbit_rate")]//ÊÓÆµ±ÈÌØÂÊ
        public string VideoBitRate { get; set; }

        [XmlAttribute(AttributeName = "acodec")]//ÒôÆµ½âÂëÆ÷
        public string AudioDecoder { get; set; }

        [XmlAttribute(AttributeName = "acodecName")]
        public string AudioDecoderName { get; set; }

        [XmlAttribute(AttributeName = "smp_rate")]//ÄÚ²¿²ÉÑùÂÊ
        public string AudioSmpRate { get; set; }

        [XmlAttribute(AttributeName = "channel")]//ÊÓÆµÍ¨µÀ
        public string AudioChannel { get; set; }

        [XmlAttribute(AttributeName = "abit_rate")]//ÒôÆµ±ÈÌØÂÊ
        public string AudioBitRate { get; set; }

        [XmlAttribute(AttributeName = "level")]
        public string Level { get; set; }

        [XmlAttribute(AttributeName = "img")]
        public string Img { get; set; }

        [XmlAttribute(AttributeName = "selectImg")]
        public string SelectImg { get; set; }

        /// <summary>
        /// Bool attributes are written as true or false; an absent attribute leaves the value
        /// false.
        /// </summary>
        [XmlAttribute(AttributeName = "default")]
        public bool IsDefault { get; set; }

        /// <summary>
        /// During migration, items with this false are moved into the user file, and items with it
        /// true stay behind unless Recently is not 0.
        /// </summary>
        [XmlAttribute(AttributeName = "isSystem")]
        public bool IsSystem { get; set; }

        [XmlAttribute(AttributeName = "quality")]//ÊÓÆµÖÊÁ¿ Èç¹û¸Ã²ÎÊýÓÐÖµµÄ»° Ê¹ÓÃ×Ô¶¨Òå²ÎÊý
        public string Quality { get; set; }

        /// <summary>
        /// É¾³ý
        /// </summary>
        [XmlAttribute(AttributeName = "IsDel")]
        public bool IsDel { get; set; }

        /// <summary>
        /// ÏÔÊ¾±àÂëÆ÷
        /// </summary>
        [XmlAttribute(AttributeName = "IsShowVcoder")]
        public bool IsShowVideoCoder { get; set; }
    }
}
