/*
 * Groups one probed video stream and one audio stream with a CoverState flag.
 */
namespace SolreVio.FFmpegService.Models;

public class MediaModel
{
    public bool CoverState { get; set; }

    public MediaVideoStreamModel VideoStream { get; set; }

    public MediaAudioStreamModel AudioStream { get; set; }
}
