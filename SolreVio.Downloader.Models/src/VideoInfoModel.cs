/*
 * Holds one video's details as a plain data object: title, description, thumbnail, id, duration,
 * uploader and its list of format entries. Description and Formats have explicit backing fields
 * but add no logic.
 */
using System.Collections.Generic;

namespace SolreVio.Downloader.Models
{
    public class VideoInfoModel
    {

        public string Title { get; set; }
        private string _description = null;
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        public string Thumbnail { get; set; }
        /// <summary>
        /// Stays null until assigned, so readers must check it before iterating.
        /// </summary>
        private List<format> _Formats;
        public List<format> Formats
        {
            get
            {
                return _Formats;
            }
            set
            {
                _Formats = value;
            }

        }
        public string Id { get; set; }

        /// <summary>
        /// An int, so a fractional Downloadparameter duration must be converted to fit.
        /// </summary>
        public int duration { get; set; }

        public string uploader { get; set; }

    }
}
