/*
 * Observable model of one download entry. The CommunityToolkit source generator turns each
 * [ObservableProperty] field into a public property that raises change notifications, so bound UI
 * follows state and progress as they change. For example, format_id becomes Format_id. IsVideo and
 * FilesizeM are computed from Ext and Size on each read and raise no notifications of their own.
 * Audiobitrate and IsPlayList have no attribute and stay plain public fields.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;

namespace SolreVio.Downloader.Model
{
    public partial class DowonloadingModel:ObservableObject
    {
        public int id_index { get; set; }

        [ObservableProperty]
        private string id;

        [ObservableProperty]
        private string format_id;

        [ObservableProperty]
        private bool isoldHistory;

        [ObservableProperty]
        private string title;
        [ObservableProperty]
        private string thumbnail;

        [ObservableProperty]
        private string description;
        [ObservableProperty]
        private string channel_id;
        [ObservableProperty]
        private string ext;

        [ObservableProperty]
        private string resolution;

        [ObservableProperty]
        private string size;

        [ObservableProperty]
        private string acodec;
        [ObservableProperty]
        private string vcodec;
        [ObservableProperty]
        private string url;


        [ObservableProperty]
        private double duration;


        [ObservableProperty]
        private string author;

        [ObservableProperty]
        private string filePath;
        [ObservableProperty]
        private string fileName;
        [ObservableProperty]
        private string subtitlesCode;

        [ObservableProperty]
        private string subtitlesName;

        [ObservableProperty]
        private int state;

        [ObservableProperty]
        private double progress;

        /// <summary>
        /// Ext is stored without a leading dot, so one is added before the extension check. A null
        /// or empty Ext, or any exception thrown by the check, yields false.
        /// </summary>
        public bool IsVideo {
            get
            {

                bool isvideo = false;
                try
                {
                    if (!string.IsNullOrEmpty(this.Ext))
                    {
                        isvideo = SolreVio.Core.Wpf.Utils.AudioOrVideoUtils.IsVideoFile("."+this.Ext);
                        return isvideo;
                    }
                }
                catch (Exception)
                {
                }

                return isvideo;
            }
        }

        /// <summary>
        /// Size must hold a whole byte count as text. If it is empty, or long.Parse throws because
        /// the text is non-numeric or overflows, the string "0" is returned instead of a converted
        /// value.
        /// </summary>
        public string FilesizeM
        {
            get
            {

                string filesizeM = "0";
                try
                {
                    if (!string.IsNullOrEmpty(this.Size))
                    {
                        filesizeM = SolreVio.Core.Wpf.Utils.ByteConverter.BytesToMB(long.Parse(this.Size));
                        return filesizeM;
                    }
                }
                catch (Exception)
                {
                }

                return filesizeM;
            }
        }

        public string Audiobitrate;

        public string UUID { get; set; }

        /// <summary>
        /// The generator drops the leading underscore, so the public property is
        /// LocalThumbnailImageFilePath.
        /// </summary>
        [ObservableProperty]
        private string _localThumbnailImageFilePath;
        public bool IsPlayList;
    }
}
