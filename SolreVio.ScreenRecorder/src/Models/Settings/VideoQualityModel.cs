/*
 * Pairs a quality value with its display label; VideoViewModel takes the labels from translated
 * setting-service dictionary keys.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace SolreVio.ScreenRecorder.Models.Settings
{
    public class VideoQualityModel
    {

        public VideoQualityModel(string displayName,int quality)
        {
            this.DisplayName = displayName;
            this.Quality = quality;
        }

        public string DisplayName { get; set; }

        public int Quality { get; set; }
    }
}
