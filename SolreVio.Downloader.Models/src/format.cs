/*
 * Represents one available format of a video. Newtonsoft.Json fills it from the ext, resolution,
 * format_id, url and tbr keys, which are mapped by JsonProperty attributes. tbrstr turns the
 * nullable tbr into a plain double. downProgress and FilePath carry no JsonProperty attribute.
 */
using Newtonsoft.Json;

namespace SolreVio.Downloader.Models
{
    public class format
    {
        private string _ext = null;
        [JsonProperty("ext")]
        public string ext
        {
            get
            {
                return _ext;
            }
            set
            {
                _ext = value;
            }
        }
        private string _resolutiont = null;
        [JsonProperty("resolution")]
        public string resolution
        {
            get
            {
                return _resolutiont;
            }
            set
            {
                _resolutiont = value;
            }
        }

        private string _formatid = null;
        [JsonProperty("format_id")]
        public string formatid
        {
            get
            {
                return _formatid;
            }
            set
            {
                _formatid = value;
            }
        }
        private string _videpurl = null;
        [JsonProperty("url")]
        public string videpurl
        {
            get
            {
                return _videpurl;
            }
            set
            {
                _videpurl = value;
            }
        }
        /// <summary>
        /// Nullable, so a tbr that is missing or null in the JSON stays null instead of becoming 0.
        /// </summary>
        private double? _tbr = null;
        [JsonProperty("tbr")]
        public double? tbr
        {
            get
            {
                return _tbr;
            }
            set
            {
                _tbr = value;
            }
        }
        private double _tbrstr = 0;
        /// <summary>
        /// The getter derives its result from _tbr: for example, tbr 1280.5 returns 1280.5, and a
        /// null tbr returns 0.
        /// </summary>
        public double tbrstr
        {
            get
            {
                if (_tbr == null)
                {
                    return 0;
                }
                else
                {
                    return tbr.Value;
                }
            }
            set
            {
                _tbrstr = value;
            }
        }

        /// <summary>
        /// Stored exactly as assigned, with no range check.
        /// </summary>
        private double _downProgress;
        public double downProgress
        {
            get { return _downProgress; }
            set { _downProgress = value; }
        }

        private string _filePath;
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

    }
}
