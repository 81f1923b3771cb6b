/*
 * Holds the duration, size and bit rate of the whole file. Size and bit rate are kept as the
 * strings read.
 */
namespace SolreVio.FFmpegService.Models;

public class MediaFormat
{
    [Newtonsoft.Json.JsonProperty("duration")]
    public double Duration { get; set; }

    [Newtonsoft.Json.JsonProperty("size")] public string Size { get; set; }

    [Newtonsoft.Json.JsonProperty("bit_rate")]
    public string Bitrate { get; set; }
}
