/*
 * Pairs a frame rate with the label shown in a list; VideoViewModel builds one per rate, pairing
 * 30 with "30 fps".
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace SolreVio.ScreenRecorder.Models.Settings
{
    public class VideoFrameRateModel
    {
        public VideoFrameRateModel(string displayName,int frameRate)
        {
            this.DisplayName = displayName;
            this.FrameRate = frameRate;
        }

        public string DisplayName { get; set; }

        public int FrameRate { get; set; }
    }
}
