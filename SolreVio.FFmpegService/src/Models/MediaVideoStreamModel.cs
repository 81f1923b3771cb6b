/*
 * Holds video stream fields. r_frame_rate stays the raw string, while FrameRate is skipped by JSON
 * and stays 0 until code sets it. Width and Height bind by case-insensitive name.
 */
namespace SolreVio.FFmpegService.Models;

public class MediaVideoStreamModel : MediaStreamBaseModel
{
    [Newtonsoft.Json.JsonProperty("r_frame_rate")]
    public string R_FrameRate { get; set; }

    [Newtonsoft.Json.JsonProperty("bit_rate")]
    public string BitRate { get; set; }

    public int Width { get; set; }

    public int Height { get; set; }

    [Newtonsoft.Json.JsonProperty("pix_fmt")]
    public string PixFmt { get; set; }
    
    [Newtonsoft.Json.JsonIgnore]
    public double FrameRate { get; set; }

}
