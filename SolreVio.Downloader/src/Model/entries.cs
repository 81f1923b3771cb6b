/*
 * One item of a listing as parsed from JSON. It may hold its own nested items under "entries".
 * Most text fields are toolkit-generated observable properties, so bound rows update on change.
 * Duration reads a private nullable field.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolreVio.Downloader.Model;

public partial class entries : ObservableObject
{
    [ObservableProperty]
    private bool isselect;

    /// <summary>
    /// The JSON key maps onto the private field itself; the toolkit generates the bound property
    /// from that field.
    /// </summary>
    [JsonProperty("_type")]
    [ObservableProperty]
    private string type;

    [JsonProperty("channel")]
    public string channel { get; set; }

    [JsonProperty("ie_key")]
    [ObservableProperty]
    private string iekey;

    [JsonProperty("title")]
    [ObservableProperty]
    private string title;

    [JsonProperty("description")]
    [ObservableProperty]
    private string description;

    public string id { get; set; }

    /// <summary>
    /// The private field is filled because JsonProperty marks it. It stays null when the JSON has
    /// no "duration" value.
    /// </summary>
    [JsonProperty("duration")]
    private double? durationL;

    /// <summary>
    /// A missing duration reads as 0 instead of null.
    /// </summary>
    public double Duration
    {
        get
        {
            if (durationL.HasValue)
            {
                return durationL.Value;
            }
            else
            {
                return 0;
            }
        }
    }

    [JsonProperty("channel_id")]
    public string channel_id { get; set; }

    /// <summary>
    /// 视频链接
    /// </summary>
    [JsonProperty("url")]
    [ObservableProperty]
    private string url;

    public string uploader_id { get; set; }

    /// <summary>
    /// The nested "entries" key lands here, under the name entrie.
    /// </summary>
    [JsonProperty("entries")]
    public List<entries> entrie { get; set; }

    public string format_id { get; set; }

    public long? view_count { get; set; }

    [ObservableProperty]
    private List<thumbnails> thumbnails;
}
