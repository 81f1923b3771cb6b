/*
 * Holds fields shared by audio and video streams, bound from snake_case JSON keys. Time is never
 * filled from JSON, and Length just returns NbFrames.
 */
using Newtonsoft.Json;

namespace SolreVio.FFmpegService.Models;

public class MediaStreamBaseModel
{
    [Newtonsoft.Json.JsonProperty("codec_type")]
    public string CodecType { get; set; }

    [Newtonsoft.Json.JsonProperty("codec_name")]
    public string CodecName { get; set; }

    [Newtonsoft.Json.JsonProperty("nb_frames")]
    public int NbFrames { get; set; }

    public double Duration { get; set; }

    [JsonIgnore] public string Time { get; set; }

    public int Length => this.NbFrames;
}
