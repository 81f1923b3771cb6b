/*
 * Observable display row for one recording, filled by Convert from a CaptureRecordModel. Only
 * ThumImagePath, FileName and IsEdit raise change notifications. The other properties are plain,
 * and a bound view will not see later changes to them.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using SolreVio.Common.Extensions;
using SolreVio.Models.ScreenRecorder;

namespace SolreVio.ScreenRecorder.Models
{
    public class ScreenRecorderModel : ObservableObject
    {
        public ScreenRecorderModel()
        {
        }

        public string ThumImagePath
        {
            get => this._thumImagePath;
            set => this.SetProperty(ref this._thumImagePath, value);
        }
        private string _thumImagePath;

        public string FileName
        {
            get => this._fileName;
            set
            {
                // A name for which CheckInvalidFileName returns true is dropped: the old name
                // stays and no change notification is raised.
                if (value.CheckInvalidFileName())
                {
                    return;
                }

                this.SetProperty(ref this._fileName, value);
            }
        }

        private string _fileName;

        /// <summary>
        /// Convert sets this to the loaded name, and later FileName edits do not change it.
        /// </summary>
        public string OlFileName { get; set; }

        public string FileNamePath { get; set; }

        public string FormatName { get; set; }

        public string Resolution { get; set; }

        public string FileSizeText { get; set; }

        public string Time { get; set; }

        public string PlatformName { get; set; }

        /// <summary>
        /// 是否编辑，编辑中不允许单击操作
        /// </summary>
        public bool IsEdit
        {
            get => this._isEdit;
            set => this.SetProperty(ref this._isEdit, value);
        }
        private bool _isEdit;

        public CaptureRecordModel CaptureRecord { get; set; }

    }
}
