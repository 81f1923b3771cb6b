/*
 * Holds the inputs for one download as plain settable properties with no validation; duration is a
 * double here, while VideoInfoModel stores it as an int.
 */
namespace SolreVio.Downloader.Models
{
    public class Downloadparameter
    {

        public int Id_index { get; set; }
        public string UUID { get; set; }
        public string VideoId { get; set; }
        public string formatId { get; set; }
        public string videoPath { get; set; }
        public string videUrl { get; set; }
        public double duration { get; set; }

        public bool IsPlayList { get; set; }

        public string Audiobitrate { get; set; }

        public string SubtitlesCode { get; set; }

        public string Ext { get; set; }

        public string Resolution { get; set; }


    }
}
