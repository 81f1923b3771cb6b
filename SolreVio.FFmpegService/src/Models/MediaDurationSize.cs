/*
 * Wraps the top-level "format" object of ffprobe-style JSON.
 */
namespace SolreVio.FFmpegService.Models;

public class MediaDurationSize
{
    [Newtonsoft.Json.JsonProperty("format")]
    public MediaFormat Format { get; set; }
}
