/*
 * Info for a parsed link, filled from JSON by Newtonsoft. A single video carries its formats and
 * subtitle tracks, while a list carries its items in entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace SolreVio.Downloader.Model;

public class VideRulInFormationModel
{
    public string id { get; set; }

    public string channel { get; set; }

    public string channel_id { get; set; }

    public string description { get; set; }

    public string title { get; set; }

    /// <summary>
    /// Filled from the JSON key "_type".
    /// </summary>
    [JsonProperty("_type")]
    public string type { get; set; }

    public string uploader { get; set; }

    [JsonProperty("uploader_id")]
    public string uploaderId { get; set; }

    public string thumbnail { get; set; }

    public List<Format> formats { get; set; }

    public List<entries> entries { get; set; }

    /// <summary>
    /// Each key maps to the list of subtitle files offered under it; automatic_captions has the
    /// same shape.
    /// </summary>
    public Dictionary<string, List<subtitle>> subtitles { get; set; }

    public Dictionary<string, List<subtitle>> automatic_captions { get; set; }

    /// <summary>
    /// With Ignore and a default of 0.0, a duration equal to 0.0 is left out when this object is
    /// serialized.
    /// </summary>
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    [DefaultValue(0.0)]
    public double duration { get; set; }

    [JsonProperty("duration_string")]
    public string durationString { get; set; }

    [JsonProperty("original_url")]
    public string original_url { get; set; }
}
