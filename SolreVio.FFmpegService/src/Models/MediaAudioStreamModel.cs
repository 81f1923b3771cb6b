/*
 * Holds audio stream fields read from ffprobe-style JSON. Channels has no attribute and binds
 * through Newtonsoft's case-insensitive name match.
 */
namespace SolreVio.FFmpegService.Models;

public class MediaAudioStreamModel : MediaStreamBaseModel
{
    [Newtonsoft.Json.JsonProperty("sample_fmt")]
    public string SampleFmt { get; set; }

    [Newtonsoft.Json.JsonProperty("sample_rate")]
    public int SampleRate { get; set; }

    [Newtonsoft.Json.JsonProperty("bit_rate")]
    public int BitRate { get; set; }

    public int Channels { get; set; }
}
