/*
 * XML-serializable classes for a video format file. The root element category holds vcodecs; each
 * codec lists frame rates, audio codecs and resolutions. Audio codecs hold channels, which hold
 * sample rates and bit rates, and each resolution holds quality groups of bit rate items. Each
 * class that has lists creates them empty in its constructor, so a file that leaves out an element
 * still gives an empty list rather than null. ToString returns each entry's display value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace SolreVio.DataBaseService.Models.Configs.Decoders
{
    [Serializable]
    public class XAudioDecoderChannel
    {
        /// <summary>
        /// XML attribute names are case-sensitive, so Id here must match the file exactly, while
        /// most other attributes are lower case.
        /// </summary>
        [XmlAttribute(AttributeName = "Id")]
        public String ID { get; set; }

        [XmlAttribute(AttributeName = "channel")]
        public String Channel { get; set; }

        /// <summary>
        /// When the default attribute is absent, IsDefault stays false.
        /// </summary>
        [XmlAttribute(AttributeName = "default")]
        public Boolean IsDefault { get; set; }

        /// <summary>
        /// ÈúÃùÏÂÀ­¿òµÄItemÊý¾Ý
        /// </summary>
        [XmlArray("samplerates"), XmlArrayItem("item", typeof(XAudioDecoderSamplerate))]
        public List<XAudioDecoderSamplerate> Samplerates { get; set; }

        /// <summary>
        /// XmlArray writes a wrapper element around the entries, e.g. &lt;bitrates&gt;&lt;item
        /// bit_rate="128" .../&gt;&lt;/bitrates&gt;.
        /// </summary>
        [XmlArray("bitrates"), XmlArrayItem("item", typeof(XExportConfigDecoderItem))]
        public List<XExportConfigDecoderItem> Bitrates { get; set; }

        /// <summary>
        /// Starting both lists empty means a channel without samplerates or bitrates elements still
        /// deserializes to empty lists.
        /// </summary>
        public XAudioDecoderChannel()
        {
            Samplerates = new List<XAudioDecoderSamplerate>();
            Bitrates = new List<XExportConfigDecoderItem>();
        }

        /// <summary>
        /// The channel text is what appears wherever this object is turned into a string.
        /// </summary>
        public override string ToString()
        {
            return this.Channel;
        }
    }

    [Serializable]
    public class XAudioDecoderSamplerate
    {
        [XmlAttribute(AttributeName = "Id")]
        public String ID { get; set; }

        [XmlAttribute(AttributeName = "smp_rate")]
        public String SampleRate { get; set; }

        [XmlAttribute(AttributeName = "default")]
        public Boolean IsDefault { get; set; }

        public override string ToString()
        {
            return this.SampleRate;
        }
    }

    [Serializable]
    public class XExportConfigAudioDecoder
    {
        [XmlAttribute(AttributeName = "Id")]
        public String ID { get; set; }

        [XmlAttribute(AttributeName = "name")]
        public String Name { get; set; }

        [XmlAttribute(AttributeName = "codec")]
        public String Codec { get; set; }

        [XmlAttribute(AttributeName = "default")]
        public Boolean IsDefault { get; set; }

        /// <summary>
        /// ÈúÃùÏÂÀ­¿òµÄItemÊý¾Ý
        /// </summary>
        [XmlArray("channels"), XmlArrayItem("item", typeof(XAudioDecoderChannel))]
        public List<XAudioDecoderChannel> Channels { get; set; }

        public XExportConfigAudioDecoder()
        {
            Channels = new List<XAudioDecoderChannel>();
        }

        public override string ToString()
        {
            return this.Name;
        }
    }

    [Serializable]
    public class XExportConfigDecoderItem
    {
        [XmlAttribute(AttributeName = "Id")]
        public String ID { get; set; }

        /// <summary>
        /// bit_rate is parsed as an int, so a non-numeric value makes the whole file fail to
        /// deserialize, which GetXmlFileConfig turns into null.
        /// </summary>
        [XmlAttribute(AttributeName = "bit_rate")]
        public int BitRate { get; set; }

        [XmlAttribute(AttributeName = "default")]
        public Boolean IsDefault { get; set; }

        /// <summary>
        /// ÈúÃùÏÂÀ­¿òµÄItemÊý¾Ý
        /// </summary>
        public override string ToString()
        {
            return this.BitRate.ToString();
        }
    }

    [Serializable]
    public class XVideoDecoderQuality
    {
        [XmlAttribute(AttributeName = "name")]
        public String Name { get; set; }

        /// <summary>
        /// XmlElement on a list writes each entry as a repeated item element directly inside
        /// quality, with no wrapper element, unlike the XmlArray lists.
        /// </summary>
        [XmlElement(ElementName = "item")]
        public List<XExportConfigDecoderItem> Items { get; set; }

        [XmlAttribute(AttributeName = "default")]
        public Boolean IsDefault { get; set; }

        public XVideoDecoderQuality()
        {
            Items = new List<XExportConfigDecoderItem>();
        }

        /// <summary>
        /// Returns the highest BitRate, or 0 when there are no items, because Max on an empty list
        /// would throw; items 2000, 4000 and 8000 give 8000.
        /// </summary>
        public Int32 GetMaxBitRate()
        {
            if (Items.Count > 0)
                return Items.Max(t => t.BitRate);

            return 0;
        }

        /// <summary>
        /// Returns the lowest BitRate, or 0 when empty; items 2000, 4000 and 8000 give 2000.
        /// </summary>
        public Int32 GetMinBitRate()
        {
            if (Items.Count > 0)
                return Items.Min(t => t.BitRate);

            return 0;
        }
    }

    [Serializable]
    public class XVideoDecoderResolution
    {
        [XmlAttribute(AttributeName = "Id")]
        public String ID { get; set; }

        /// <summary>
        /// This lower-case property holds the resolution text that ToString returns.
        /// </summary>
        [XmlAttribute(AttributeName = "value")]
        public String value { get; set; }

        [XmlElement(ElementName = "quality")]
        public List<XVideoDecoderQuality> Qualities { get; set; }

        /// <summary>
        /// Entries here are named Item with a capital I, unlike the item entries of the other
        /// lists; the file must use the same case.
        /// </summary>
        [XmlArray("fame_rate"), XmlArrayItem("Item", typeof(XVideoFameRate))]
        public List<XVideoFameRate> FameRates { get; set; }

        [XmlAttribute(AttributeName = "default")]
        public Boolean IsDefault { get; set; }

        public XVideoDecoderResolution()
        {
            Qualities = new List<XVideoDecoderQuality>();
            FameRates = new List<XVideoFameRate>();
        }

        public override string ToString()
        {
            return this.value;
        }
    }

    [Serializable]
    public class XVideoFameRate
    {
        [XmlAttribute(AttributeName = "Id")]
        public String ID { get; set; }

        [XmlAttribute(AttributeName = "value")]
        public String Value { get; set; }

        [XmlAttribute(AttributeName = "default")]
        public Boolean IsDefault { get; set; }

        public override string ToString()
        {
            return this.Value;
        }
    }

    /// <summary>
    /// The document's root element must be named category, or deserialization fails and the format
    /// config loads as null.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "category")]
    public class XVideoFormatConfig
    {
        /// <summary>
        /// Each codec element inside vcodecs becomes one decoder.
        /// </summary>
        [XmlArray("vcodecs"), XmlArrayItem("codec", typeof(XVideoFormatDecoder))]
        public List<XVideoFormatDecoder> VideoFormatDecoders { get; set; }

        public XVideoFormatConfig()
        {
            VideoFormatDecoders = new List<XVideoFormatDecoder>();
        }
    }

    [Serializable]
    public class XVideoFormatDecoder
    {
        [XmlAttribute(AttributeName = "Id")]
        public String ID { get; set; }

        [XmlAttribute(AttributeName = "name")]
        public String Name { get; set; }

        [XmlAttribute(AttributeName = "codec")]
        public String Codec { get; set; }

        [XmlAttribute(AttributeName = "default")]
        public Boolean IsDefault { get; set; }

        /// <summary>
        /// The frame rate entries here are also named Item with a capital I.
        /// </summary>
        [XmlArray("fame_rate"), XmlArrayItem("Item", typeof(XVideoFameRate))]
        public List<XVideoFameRate> FameRates { get; set; }

        /// <summary>
        /// ÒôÆµÍ¨µÀµÄÄÚÈÝ¿â
        /// </summary>
        [XmlArray("acodecs"), XmlArrayItem("codec", typeof(XExportConfigAudioDecoder))]
        public List<XExportConfigAudioDecoder> Acodecs { get; set; }

        /// <summary>
        /// ·Ö±æÂÊµÄ¿â
        /// </summary>
        [XmlArray("resolutions"), XmlArrayItem("resolution", typeof(XVideoDecoderResolution))]
        public List<XVideoDecoderResolution> Resolutions { get; set; }

        public XVideoFormatDecoder()
        {
            FameRates = new List<XVideoFameRate>();
            Acodecs = new List<XExportConfigAudioDecoder>();
            Resolutions = new List<XVideoDecoderResolution>();
        }

        /// <summary>
        /// ToString returns the codec's display name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
