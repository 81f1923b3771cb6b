/*
 * Runs the media converter screen: it gathers files picked by the user, probes each one for size,
 * dimensions, duration and a thumbnail, and hands the results to the conversion list. AddFileList
 * expands folders, filters by extension and fills a shared queue; ImportListShow (background, one
 * file at a time) or ImportListShowSync (caller thread) drains that queue into
 * ConvertInfoViewModel. The output folder choices live in ImportPathTypes, with the current pick
 * in ExportFullName and the previous one in _lastExportType so that cancelled or denied choices
 * can be rolled back. The constructor must run first: it builds the path list and links the
 * injected child view models back to this instance.
 */
using SolreVio.Common;
using NGettext.Wpf;
using Stylet;
using StyletIoC;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;
using VideoEditor.Bll.Factory;
using VideoEditor.Model;

namespace SolreVio.Convert.ViewModel
{
    /// <summary>
    /// Page-level view model; the three injected child view models get a back reference to this
    /// instance in the constructor, so they can call into it.
    /// </summary>
    public class ConvertViewModel : Screen
    {
        private ConvertInfoViewModel _ConvertInfoViewModel;
        public ConvertInfoViewModel ConvertInfoViewModel
        {
            get { return _ConvertInfoViewModel; }
            set
            {
                // Each setter returns early when the value is unchanged, so PropertyChanged fires
                // only on real changes and a repeated assignment costs nothing.
                if (Equals(this._ConvertInfoViewModel, value))
                {
                    return;
                }

                _ConvertInfoViewModel = value;
                this.OnPropertyChanged("ConvertInfoViewModel");
            }
        }
        private ConvertHistoryViewModel _ConvertHistoryViewModel;
        public ConvertHistoryViewModel ConvertHistoryViewModel
        {
            get { return _ConvertHistoryViewModel; }
            set
            {
                if (Equals(this._ConvertHistoryViewModel, value))
                {
                    return;
                }

                _ConvertHistoryViewModel = value;
                this.OnPropertyChanged("ConvertHistoryViewModel");
            }
        }
        private FormateMenuViewModel _FormateMenuViewModel;
        public FormateMenuViewModel FormateMenuViewModel
        {
            get { return _FormateMenuViewModel; }
            set
            {
                if (Equals(this._FormateMenuViewModel, value))
                {
                    return;
                }

                _FormateMenuViewModel = value;
                this.OnPropertyChanged("FormateMenuViewModel");
            }
        }

        /// <summary>
        /// Starts as WhenAllFilesConvert and is changed only through CompleteDo, which maps a
        /// numeric command parameter onto this enum.
        /// </summary>
        private VideoEditor.Model.Completed _completedChoos = VideoEditor.Model.Completed.WhenAllFilesConvert;
        public VideoEditor.Model.Completed completedChoos
        {
            get { return _completedChoos; }
            set
            {
                if (_completedChoos == value) return;
                _completedChoos = value;
                OnPropertyChanged("completedChoos");
            }
        }
        /// <summary>
        /// Output destinations offered to the user; InitImportPath keeps the Browse entry last and
        /// SelectPath relies on that order when inserting user folders.
        /// </summary>
        private ObservableCollection<ImportPathType> _importPathTypes;
        public ObservableCollection<ImportPathType> ImportPathTypes
        {
            get { return _importPathTypes; }
            set
            {
                if (Equals(this._importPathTypes, value))
                {
                    return;
                }

                _importPathTypes = value;
                this.OnPropertyChanged("ImportPathTypes");
            }
        }
        /// <summary>
        /// ConvertListVisibility and ConvertedVisibility are switched as a pair by AddFileList,
        /// Converted and ConvertedReturn, so one of the two views is shown at a time.
        /// </summary>
        private bool _convertListVisibility = true;
        public bool ConvertListVisibility
        {
            get { return _convertListVisibility; }
            set
            {
                if (_convertListVisibility == value) return;
                _convertListVisibility = value;
                OnPropertyChanged("ConvertListVisibility");
            }
        }

        private bool _convertedVisibility = false;
        public bool ConvertedVisibility
        {
            get { return _convertedVisibility; }
            set
            {
                if (_convertedVisibility == value) return;
                _convertedVisibility = value;
                OnPropertyChanged("ConvertedVisibility");
            }
        }

        private bool _convertAllBtnVisibility = true;
        public bool ConvertAllBtnVisibility
        {
            get { return _convertAllBtnVisibility; }
            set
            {
                if (_convertAllBtnVisibility == value) return;
                _convertAllBtnVisibility = value;
                OnPropertyChanged("ConvertAllBtnVisibility");
            }
        }
        private bool _cancelAllBtnVisibility = false;
        public bool CancelAllBtnVisibility
        {
            get { return _cancelAllBtnVisibility; }
            set
            {
                if (_cancelAllBtnVisibility == value) return;
                _cancelAllBtnVisibility = value;
                OnPropertyChanged("CancelAllBtnVisibility");
            }
        }
        /// <summary>
        /// Stays false until at least one file has landed in ConvertInfoViewModel.ImportFiles;
        /// Converted clears it again.
        /// </summary>
        private bool _convertEnable = false;
        public bool ConvertEnable
        {
            get { return _convertEnable; }
            set
            {
                if (_convertEnable == value) return;
                _convertEnable = value;
                OnPropertyChanged("ConvertEnable");
            }
        }
        private bool _addFileMenuIsVisibility = false;
        public bool AddFileMenuIsVisibility
        {
            get { return _addFileMenuIsVisibility; }
            set
            {
                if (_addFileMenuIsVisibility == value) return;
                _addFileMenuIsVisibility = value;
                OnPropertyChanged("AddFileMenuIsVisibility");
            }
        }

        private bool _completeIsVisibility = false;
        public bool CompleteIsVisibility
        {
            get { return _completeIsVisibility; }
            set
            {
                if (_completeIsVisibility == value) return;
                _completeIsVisibility = value;
                OnPropertyChanged("CompleteIsVisibility");
            }
        }

        private bool _formateMenuIsVisibility = false;
        public bool FormateMenuIsVisibility
        {
            get { return _formateMenuIsVisibility; }
            set
            {
                if (_formateMenuIsVisibility == value) return;
                _formateMenuIsVisibility = value;
                OnPropertyChanged("FormateMenuIsVisibility");
            }
        }

        /// <summary>
        /// Untranslated format label copied from FormateMenuViewModel in the constructor;
        /// DisplayFormat derives its localized text from it.
        /// </summary>
        private string _format;
        /// <summary>
        /// 属性变更 - 格式
        /// </summary>
        public string Format
        {
            get { return _format; }
            set
            {
                if (string.Equals(_format, value, StringComparison.Ordinal)) return;
                _format = value;
                // DisplayFormat has no field of its own, so its change must be raised here or the
                // localized label would stay stale after Format changes.
                OnPropertyChanged(nameof(DisplayFormat));
                OnPropertyChanged("Format");
            }
        }

        /// <summary>
        /// Computed on every read from Format and the current culture; see GetDisplayFormat.
        /// </summary>
        public string DisplayFormat
        {
            get { return GetDisplayFormat(); }
        }

        /// <summary>
        /// Previous value of ExportFullName, written by its setter; SelectPath uses it as the
        /// dialog's start folder and as the value to restore when browsing is cancelled or denied.
        /// </summary>
        private ImportPathType _lastExportType;
        private ImportPathType _exportFullName;
        public ImportPathType ExportFullName
        {
            get
            {
                return _exportFullName;
            }
            set
            {
                if (Equals(this._exportFullName, value))
                {
                    return;
                }
                // The old value is saved before overwriting, so a change to the Browse entry can
                // later be undone by assigning _lastExportType back.
                _lastExportType = _exportFullName;
                _exportFullName = value;
                this.OnPropertyChanged("ExportFullName");
            }
        }

        /// <summary>
        /// Start folder for the open-files dialog; loaded from the saved config in the constructor
        /// and saved again after each successful pick.
        /// </summary>
        private string _lastImportDir = null;

        /// <summary>
        /// Hand-off between AddFileList (producer) and the two ImportListShow methods (consumers);
        /// a concurrent queue lets a background drain loop and a new call dequeue at the same time
        /// while each path is removed only once.
        /// </summary>
        private ConcurrentQueue<string> _importFileList = new ConcurrentQueue<string>();
        /// <summary>
        /// Chooses between the Img and BlackImg resource folders for status images; read from app
        /// settings in the constructor.
        /// </summary>
        private bool _isDownloader = true;
        /// <summary>
        /// Wiring order matters: InitImportPath sets ExportFullName before any file can be
        /// imported, and the child view models get their back references before ChooseTypeAndItem
        /// and later imports read from them.
        /// </summary>
        public ConvertViewModel(ConvertInfoViewModel convertInfoViewModel, ConvertHistoryViewModel convertHistoryViewModel, FormateMenuViewModel formateMenuViewModel)
        {
            this.Id = "videoConverter";
            InitImportPath();
            this.ConvertInfoViewModel = convertInfoViewModel;
            this.ConvertInfoViewModel.ConvertVM = this;
            this.FormateMenuViewModel = formateMenuViewModel;
            this.FormateMenuViewModel.convertViewModel = this;
            this.ConvertHistoryViewModel = convertHistoryViewModel;
            // The screen's format label starts from whatever format the menu view model currently
            // holds.
            this.Format = this.FormateMenuViewModel.Format;
            this.ConvertInfoViewModel.ChooseTypeAndItem(
                this.FormateMenuViewModel.SelectExportConfigPlatformType,
                this.FormateMenuViewModel.SelectTypeItem);
            var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            // Only the exact string "1" counts as true; any other value selects the BlackImg
            // images.
            this._isDownloader = config.AppSettings.Settings["IsDownloader"].Value == "1";
            this._lastImportDir = XMLHelper.Instance.systemConfig.Config.LastImportPath;
        }

        /// <summary>
        /// Opens a multi-select dialog filtered to supported media, remembers the folder of the
        /// first file, and passes all picked files to AddFileList with the default background
        /// import.
        /// </summary>
        public void ImportFile(object paramete)
        {
            var files = FileOperate.OpenFiles(Translation._("Import Media"), FileOpration.GetFilter(), _lastImportDir);
            var paths = new List<string>();
            if (files != null && files.Length > 0)
            {
                paths.AddRange(files);
                var dir = Path.GetDirectoryName(files[0]);
                // The folder is stored with a trailing backslash: picking C:\Videos\a.mp4 gives
                // C:\Videos\, while a root pick such as C:\a.mp4 already yields C:\ and is left as
                // is.
                this._lastImportDir = dir.EndsWith("\\") ? dir : dir + "\\";
                XMLHelper.Instance.systemConfig.Config.LastImportPath = _lastImportDir;
                // Persisted right away, so the next dialog, even after restart, opens in the same
                // folder.
                XMLHelper.Instance.SetSystemConfig(XMLHelper.Instance.systemConfig);
            }

            if (paths.Count > 0)
                AddFileList(paths);
        }

        /// <summary>
        /// Accepts a mix of files and folders; folders are expanded through FileOpration.GetFiles
        /// and every path is filtered with IsImport before being queued. isAsync picks the
        /// background drain (UI stays responsive) or the synchronous one.
        /// </summary>
        public void AddFileList(List<string> files, bool isAsync = true)
        {
            for (int i = 0; i < files.Count; i++)
            {
                // A directory entry is expanded into the file paths FileOpration.GetFiles collects
                // into the list passed by ref; those are filtered one by one, the folder itself is
                // never queued.
                if (Directory.Exists(files[i]))
                {
                    List<string> paths = new List<string>();
                    FileOpration.GetFiles(files[i], ref paths);
                    for (int j = 0; j < paths.Count; j++)
                    {
                        if (IsImport(paths[j]))
                        {
                            this._importFileList.Enqueue(paths[j]);
                        }
                    }
                }
                else
                {
                    if (IsImport(files[i]))
                    {
                        this._importFileList.Enqueue(files[i]);
                    }
                }
            }

            // The view switch and the drain only happen when something was queued, so a list of
            // only unsupported files leaves the screen as it was.
            if (this._importFileList.Count > 0)
            {
                ConvertListVisibility = true;
                ConvertedVisibility = false;
                ConvertAllBtnVisibility = true;
                CancelAllBtnVisibility = false;
                // Both drain methods empty the same queue, so anything left over from an earlier
                // call is processed here too.
                if (isAsync)
                    ImportListShow();
                else
                    ImportListShowSync();
            }
        }

        /// <summary>
        /// Returns true when the lower-cased extension is in the video or the audio list; example:
        /// clip.MKV gives .mkv. Unsupported extensions are recorded before returning false.
        /// </summary>
        private bool IsImport(string filePath)
        {
            bool result = false;
            string fileExtension = System.IO.Path.GetExtension(filePath).ToLower();
            if (FileOpration.VideoTypeList.Contains(fileExtension))
            {
                result = true;
            }

            if (!result)
            {
                if (FileOpration.AudioTypeList.Contains(fileExtension))
                {
                    result = true;
                }
                else
                {
                    // The extension is logged without its dot, so notes.TXT records txt; a file
                    // with no extension records an empty string.
                    RequestRecord.Instance.AddUsedModelRecord(fileExtension.TrimStart('.'));
                }
            }
            return result;
        }

        /// <summary>
        /// Drains the queue one file at a time: each file is probed on a thread-pool task, and the
        /// loop awaits it before dequeuing the next, so files are added in queue order while the UI
        /// thread stays free between awaits.
        /// </summary>
        private async void ImportListShow()
        {
            String filePath = "";

            // TryDequeue returns false once the queue is empty, which ends the loop; files queued
            // by AddFileList while this loop is awaiting are picked up by the same loop.
            while (_importFileList.TryDequeue(out filePath))
            {
                // The probe calls, file I/O and snapshot run off the UI thread; only the final
                // hand-over to ConvertInfoViewModel goes back through the dispatcher.
                await Task.Run(() =>
                {
                    try
                    {
                        MaterialModel materialModel = new MaterialModel();
                        MaterialViewModel materialVM = new MaterialViewModel(this.FormateMenuViewModel);
                        materialModel.SourceFileAddress = filePath;

                        // Size in megabytes rounded to two decimals via format and parse; example:
                        // 5,242,880 bytes gives 5.00. ConvertFileSize starts at the same value.
                        materialModel.FileSize = double.Parse((new FileInfo(filePath).Length / 1024.0 / 1024.0).ToString("0.00"));
                        materialModel.ConvertFileSize = double.Parse(materialModel.FileSize.ToString("0.00"));
                        // Extension without the dot, upper-cased: movie.mp4 gives MP4.
                        materialModel.FileFormat = Path.GetExtension(filePath).Replace(".", "").ToUpper();
                        materialModel.DisplayName = Path.GetFileNameWithoutExtension(filePath);

                        FileType type = FileOpration.GetFileType(Path.GetExtension(filePath));
                        Property property = new Property() { FileName = filePath, FileType = type.ToString() };
                        string cmdStr = CommandBuilder.BuildCommand(MovieCommand.GetProperty, property);
                        string strResult = VideoEditorClient.DefaultContext.GetProperty(cmdStr);

                        if (!string.IsNullOrEmpty(strResult))
                        {
                            PropertiesInfo propertiesInfo = strResult.FromJSON<PropertiesInfo>();

                            materialModel.Width = propertiesInfo.Video == null ? 0 : propertiesInfo.Video.Width;
                            materialModel.Height = propertiesInfo.Video == null ? 0 : propertiesInfo.Video.Height;
                            // The regex keeps the whole-number part of each number and drops any
                            // fractional part, so 00:01:30.456 becomes 00:01:30.
                            materialModel.Duration = propertiesInfo.Video == null ? "" : Regex.Replace(propertiesInfo.Video.Time, @"(\d+)(\.\d+)?", "$1");
                            if (type == FileType.Audio || propertiesInfo.Video == null)
                            {
                                // Audio files and files without a video stream take the audio time
                                // instead; when no audio info exists either, Duration is left
                                // empty.
                                materialModel.Duration = propertiesInfo.Audio == null ? "" : Regex.Replace(propertiesInfo.Video == null ? propertiesInfo.Audio.Time : propertiesInfo.Video.Time, @"(\d+)(\.\d+)?", "$1");
                            }

                            // When the probe reports no usable frame rate, it is derived from the
                            // frame count and a time string of the form h:m:s:frame; shorter time
                            // strings leave the rate unchanged.
                            if (propertiesInfo.Video != null && propertiesInfo.Video.FrameRate <= 0)
                            {
                                var timeArray = propertiesInfo.Video.Time.Split(':');
                                if (timeArray.Length >= 4)
                                {
                                    var frameIndex = int.Parse(timeArray[3]);
                                    var all = (int.Parse(timeArray[0]) * 3600) + (int.Parse(timeArray[1]) * 60) + int.Parse(timeArray[2]);
                                    // Example: Time 00:01:30:12 and Length 2262 give frameIndex 12
                                    // and all 90 seconds, so (2262 - 12) / 90 = 25, then rounded
                                    // to two decimals.
                                    propertiesInfo.Video.FrameRate = (double)((propertiesInfo.Video.Length - frameIndex) / all);
                                    propertiesInfo.Video.FrameRate = Math.Round(propertiesInfo.Video.FrameRate, 2);
                                }
                            }

                            // 判断该项是否有同名
                            var ImportFilesList = this.ConvertInfoViewModel.ImportFiles.Where(t => t.DisplayName == materialModel.DisplayName).ToList();
                            // Counts entries already in the list with the same DisplayName to
                            // build a distinct name: no match keeps the name, two matches turn
                            // intro into intro(2).
                            var num = ImportFilesList.Count;
                            string nameNum = (num == 0) ? "" : "(" + num.ToString() + ")";
                            materialModel.ConvertDisplayName = materialModel.DisplayName + nameNum;
                            materialModel.PropertiesInfo = propertiesInfo;
                            // Status image for a file that probed correctly, taken from the folder
                            // chosen by _isDownloader.
                            materialModel.ConvertImagePath =
                                this._isDownloader ? "/SolreVio.Convert;component/Style/Img/GIF-nor.png" :
                                                     "/SolreVio.Convert;component/Style/BlackImg/GIF-nor.png";

                            //snap
                            string outFile = Path.Combine(PathUtils.CachePath, Guid.NewGuid().ToString() + ".png");
                            // Snapshot target is a new GUID-named PNG in the cache folder, so
                            // files with the same name never overwrite each other's thumbnail.
                            if (FileOpration.GetFileType(Path.GetExtension(filePath)) == FileType.Video && propertiesInfo.Video != null)
                            {
                                // Files with a video stream get a frame grabbed at the middle of
                                // the stream (Length / 2) with a fixed profile.
                                SnapPicContent snap = new SnapPicContent()
                                {
                                    FileName = filePath,
                                    OutFile = outFile,
                                    Position = propertiesInfo.Video.Length / 2,
                                    Profile = "hdv_720_25p"
                                };

                                cmdStr = CommandBuilder.BuildCommand(MovieCommand.Snap, snap);
                            }
                            else
                            {
                                SnapPicContent snap = new SnapPicContent()
                                {
                                    FileName = filePath,
                                    OutFile = outFile
                                };
                                cmdStr = CommandBuilder.BuildCommand(MovieCommand.SnapPicture, snap);
                                // Audio files, and video files without a video stream, first get
                                // the default music image; a successful SnapPicture below replaces
                                // it with the output file.
                                materialModel.ThumImagePath = "/SolreVio.Convert;component/Style/Img/MusicDefault.png";
                            }

                            // The thumbnail path points at the cache file only when the command
                            // reports success; on failure the image already set stays in place.
                            bool success = VideoEditorClient.DefaultContext.SendCommand(cmdStr);
                            if (success)
                            {
                                materialModel.ThumImagePath = outFile;
                            }
                        }
                        else
                        {
                            // An empty probe result marks the file as unreadable: error images are
                            // set, editing and selection are turned off, size is zero and Duration
                            // reads NaN, yet the item is still added to the list.
                            materialModel.ThumImagePath =
                                this._isDownloader ? "/SolreVio.Convert;component/Style/Img/bad.png" :
                                                     "/SolreVio.Convert;component/Style/BlackImg/bad.png";
                            materialModel.ConvertImagePath =
                                this._isDownloader ? "/SolreVio.Convert;component/Style/Img/GIF-Bad.png" :
                                                     "/SolreVio.Convert;component/Style/BlackImg/GIF-nor.png";
                            materialVM.IsEdit = false;
                            materialVM.ConvertIsEdit = false;
                            materialVM.IsInfoShowNor = true;
                            materialVM.IsSelected = false;
                            materialModel.Width = 0;
                            materialModel.Height = 0;
                            materialModel.Duration = "NaN";
                        }

                        // The conversion fields start as copies of the source values; later
                        // choices in the list change them per file.
                        materialModel.ConvertFileFormat = materialModel.FileFormat.ToUpper();
                        materialModel.ConvertResolution = materialModel.Resolution;
                        // The platform type is copied from the current SelectExportConfigPlatformType.
                        if (this.FormateMenuViewModel.SelectExportConfigPlatformType != null)
                        {
                            materialModel.SelectExportConfigPlatformType = this.FormateMenuViewModel.SelectExportConfigPlatformType.ExportConfigPlatformType;
                        }
                        if (this.FormateMenuViewModel.SelectTypeItem != null)
                        {
                            materialModel.SelectTypeItem = this.FormateMenuViewModel.SelectTypeItem.TypeItem;
                        }
                        // Each new item takes the export folder and the path list current at
                        // import time.
                        materialModel.ExportFullName = ExportFullName;
                        materialModel.ImportPathTypes = ImportPathTypes;
                        // The view model is filled and added on the UI thread through
                        // Dispatcher.Invoke; the background task blocks until that completes, so
                        // the next file starts only after this one is in the list.
                        System.Windows.Application.Current.Dispatcher.Invoke(() =>
                        {
                            materialVM.MaterialModel = materialModel;
                            if (this.FormateMenuViewModel.SelectExportConfigPlatformType != null)
                            {
                                materialVM.SelectExportConfigPlatformType = this.FormateMenuViewModel.SelectExportConfigPlatformType;
                            }
                            if (this.FormateMenuViewModel.SelectTypeItem != null)
                            {
                                materialVM.SelectTypeItem = this.FormateMenuViewModel.SelectTypeItem;
                            }
                            this.ConvertInfoViewModel.AddMaterial(materialVM);
                        });
                    }
                    catch (Exception ex)
                    {
                        // A failure for one file is logged and skipped; the loop goes on with the
                        // next queued path.
                        SolreVioLoger.Instance.Log(LogType.Error, ex.StackTrace, ex);
                    }
                });
            }

            // Enables conversion once the list holds any item, including items added before this
            // call.
            if (this.ConvertInfoViewModel.ImportFiles.Count > 0)
            {
                ConvertEnable = true;
            }
        }

        /// <summary>
        /// Same probing as ImportListShow but on the calling thread and without the dispatcher, so
        /// the caller stays blocked until the queue is empty.
        /// </summary>
        private void ImportListShowSync()
        {
            string filePath = "";
            while (_importFileList.TryDequeue(out filePath))
            {
                try
                {
                    MaterialModel materialModel = new MaterialModel();
                    MaterialViewModel materialVM = new MaterialViewModel(this.FormateMenuViewModel);
                    materialModel.SourceFileAddress = filePath;

                    materialModel.FileSize = double.Parse((new FileInfo(filePath).Length / 1024.0 / 1024.0).ToString("0.00"));
                    materialModel.ConvertFileSize = double.Parse(materialModel.FileSize.ToString("0.00"));
                    materialModel.FileFormat = Path.GetExtension(filePath).Replace(".", "").ToUpper();
                    materialModel.DisplayName = Path.GetFileNameWithoutExtension(filePath);

                    FileType type = FileOpration.GetFileType(Path.GetExtension(filePath));
                    Property property = new Property() { FileName = filePath, FileType = type.ToString() };
                    string cmdStr = CommandBuilder.BuildCommand(MovieCommand.GetProperty, property);
                    string strResult = VideoEditorClient.DefaultContext.GetProperty(cmdStr);

                    if (!string.IsNullOrEmpty(strResult))
                    {
                        PropertiesInfo propertiesInfo = strResult.FromJSON<PropertiesInfo>();

                        materialModel.Width = propertiesInfo.Video == null ? 0 : propertiesInfo.Video.Width;
                        materialModel.Height = propertiesInfo.Video == null ? 0 : propertiesInfo.Video.Height;
                        // Unlike the background path, the probed time string is kept as is,
                        // fractional seconds included.
                        materialModel.Duration = propertiesInfo.Video == null ? "" : propertiesInfo.Video.Time;
                        if (type == FileType.Audio || propertiesInfo.Video == null)
                        {
                            materialModel.Duration = propertiesInfo.Audio == null ? "" : propertiesInfo.Audio.Time;
                        }

                        if (propertiesInfo.Video != null && propertiesInfo.Video.FrameRate <= 0)
                        {
                            var timeArray = propertiesInfo.Video.Time.Split(':');
                            if (timeArray.Length >= 4)
                            {
                                var frameIndex = int.Parse(timeArray[3]);
                                var all = (int.Parse(timeArray[0]) * 3600) + (int.Parse(timeArray[1]) * 60) + int.Parse(timeArray[2]);
                                // Same derivation as in ImportListShow: frames minus the frame
                                // index, divided by the whole seconds in the time string.
                                propertiesInfo.Video.FrameRate = (double)((propertiesInfo.Video.Length - frameIndex) / all);
                                propertiesInfo.Video.FrameRate = Math.Round(propertiesInfo.Video.FrameRate, 2);
                            }
                        }

                        // 判断该项是否有同名
                        var ImportFilesList = this.ConvertInfoViewModel.ImportFiles.Where(t => t.DisplayName == materialModel.DisplayName).ToList();
                        // Duplicate display names get a count suffix, as in the background path.
                        var num = ImportFilesList.Count;
                        string nameNum = (num == 0) ? "" : "(" + num.ToString() + ")";
                        materialModel.ConvertDisplayName = materialModel.DisplayName + nameNum;
                        materialModel.PropertiesInfo = propertiesInfo;
                        materialModel.ConvertImagePath =
                            this._isDownloader ? "/SolreVio.Convert;component/Style/Img/GIF-nor.png" :
                                                 "/SolreVio.Convert;component/Style/BlackImg/GIF-nor.png";

                        //snap
                        string outFile = Path.Combine(PathUtils.CachePath, Guid.NewGuid().ToString() + ".png");
                        if (FileOpration.GetFileType(Path.GetExtension(filePath)) == FileType.Video && propertiesInfo.Video != null)
                        {
                            SnapPicContent snap = new SnapPicContent()
                            {
                                FileName = filePath,
                                OutFile = outFile,
                                Position = propertiesInfo.Video.Length / 2,
                                Profile = "hdv_720_25p"
                            };

                            cmdStr = CommandBuilder.BuildCommand(MovieCommand.Snap, snap);
                        }
                        else
                        {
                            SnapPicContent snap = new SnapPicContent()
                            {
                                FileName = filePath,
                                OutFile = outFile
                            };
                            cmdStr = CommandBuilder.BuildCommand(MovieCommand.SnapPicture, snap);
                            materialModel.ThumImagePath = "/SolreVio.Convert;component/Style/Img/MusicDefault.png";
                        }

                        bool success = VideoEditorClient.DefaultContext.SendCommand(cmdStr);
                        if (success)
                        {
                            materialModel.ThumImagePath = outFile;
                        }
                    }
                    else
                    {
                        materialModel.ThumImagePath =
                            this._isDownloader ? "/SolreVio.Convert;component/Style/Img/bad.png" :
                                                 "/SolreVio.Convert;component/Style/BlackImg/bad.png";
                        materialModel.ConvertImagePath =
                            this._isDownloader ? "/SolreVio.Convert;component/Style/Img/GIF-Bad.png" :
                                                 "/SolreVio.Convert;component/Style/BlackImg/GIF-nor.png";
                        materialVM.IsEdit = false;
                        materialVM.ConvertIsEdit = false;
                        materialVM.IsInfoShowNor = true;
                        materialVM.IsSelected = false;
                        materialModel.Width = 0;
                        materialModel.Height = 0;
                        materialModel.Duration = "NaN";
                    }

                    materialModel.ConvertFileFormat = materialModel.FileFormat.ToUpper();
                    materialModel.ConvertResolution = materialModel.Resolution;

                    if (this.FormateMenuViewModel.SelectExportConfigPlatformType != null)
                    {
                        materialModel.SelectExportConfigPlatformType = this.FormateMenuViewModel.SelectExportConfigPlatformType.ExportConfigPlatformType;
                    }
                    if (this.FormateMenuViewModel.SelectTypeItem != null)
                    {
                        materialModel.SelectTypeItem = this.FormateMenuViewModel.SelectTypeItem.TypeItem;
                    }
                    materialModel.ExportFullName = ExportFullName;
                    materialModel.ImportPathTypes = ImportPathTypes;

                    materialVM.MaterialModel = materialModel;
                    if (this.FormateMenuViewModel.SelectExportConfigPlatformType != null)
                    {
                        materialVM.SelectExportConfigPlatformType = this.FormateMenuViewModel.SelectExportConfigPlatformType;
                    }
                    if (this.FormateMenuViewModel.SelectTypeItem != null)
                    {
                        materialVM.SelectTypeItem = this.FormateMenuViewModel.SelectTypeItem;
                    }
                    // Added directly on the calling thread, not through Dispatcher.Invoke.
                    this.ConvertInfoViewModel.AddMaterial(materialVM);
                }
                catch (Exception ex)
                {
                    SolreVioLoger.Instance.Log(LogType.Error, ex.StackTrace, ex);
                }
            }

            // As in the background path, conversion is enabled only when the list holds any item.
            if (this.ConvertInfoViewModel.ImportFiles.Count > 0)
            {
                ConvertEnable = true;
            }
        }

        /// <summary>
        /// Points the first output entry at dirPath and selects it; when the folder is missing and
        /// cannot be created, the error is swallowed and the current selection stays. An empty path
        /// list makes this a no-op.
        /// </summary>
        public void SetOutputDir(string dirPath)
        {
            if (ImportPathTypes.Any())
            {
                if (!Directory.Exists(dirPath))
                {
                    // 选择的目录不存在时，尝试创建(不指定权限，默认跟父级权限一致)
                    try
                    {
                        Directory.CreateDirectory(dirPath);
                    }
                    catch (Exception)
                    {
                    }
                }

                // Checked again after the create attempt, so only an existing folder is ever
                // stored.
                if (Directory.Exists(dirPath))
                {
                    // The first entry's path is changed in place rather than a new entry added, so
                    // the list length and the Browse-last order stay the same.
                    ImportPathTypes[0].ImportPath = dirPath;
                    ExportFullName = ImportPathTypes[0];
                }
            }
        }

        /// <summary>
        /// Builds the three starting output choices: the saved convert folder (or the output cache
        /// folder when none is saved), Same as Source Folder, and Browse, which must stay last.
        /// </summary>
        private void InitImportPath()
        {
            ImportPathTypes = new ObservableCollection<ImportPathType>();
            ImportPathTypes.Add(new ImportPathType()
            {
                Type = PathType.Product,
                ImportPath = string.IsNullOrEmpty(XMLHelper.Instance.systemConfig.Config.ConvertPath) ? PathUtils.OutPutCachePath : XMLHelper.Instance.systemConfig.Config.ConvertPath
            });

            // These two entries carry display text in ImportPath; their Type, not the text,
            // decides how they behave.
            ImportPathTypes.Add(new ImportPathType() { Type = PathType.SameAsSourceFolder, ImportPath = "Same as Source Folder" });
            ImportPathTypes.Add(new ImportPathType() { Type = PathType.Browse, ImportPath = "Browse" });
            // Selecting the first entry records the null previous value in _lastExportType, so
            // SelectPath starts the dialog with an empty path until another choice is made.
            ExportFullName = ImportPathTypes.First();
        }

        /// <summary>
        /// Only opens the add-file popup; the actual picks happen in AddFiles and AddFolder.
        /// </summary>
        public void AddFileMenu(object paramete)
        {
            AddFileMenuIsVisibility = true;
        }

        public void AddFiles(object paramete)
        {
            ImportFile("");
        }

        /// <summary>
        /// An empty or missing folder result is ignored; otherwise the folder is expanded and
        /// filtered by AddFileList.
        /// </summary>
        public void AddFolder(object paramete)
        {
            string path = FileOperate.OpenFolder("", "");

            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
            {
                AddFileList(new List<string>() { path });
            }
        }

        /// <summary>
        /// Opens the completion-action popup; CompleteDo closes it.
        /// </summary>
        public void Complete(object paramete)
        {
            CompleteIsVisibility = true;
        }

        public void CompleteDo(object paramete)
        {
            CompleteIsVisibility = false;
            if (paramete != null)
            {
                // The parameter is parsed as an integer and cast to Completed, so "1" selects the
                // member with value 1; a non-numeric parameter makes int.Parse throw.
                completedChoos = (VideoEditor.Model.Completed)int.Parse(paramete.ToString());
            }
        }

        /// <summary>
        /// Runs after ExportFullName changes; for Browse it shows a folder dialog and turns the
        /// result into a list entry, then applies the final choice to every imported file.
        /// </summary>
        public void SelectPath(object paramete)
        {
            if (ExportFullName != null)
            {
                if (ExportFullName.Type == PathType.Browse)
                {
                    string lastPath = "";
                    // The dialog starts in the previously chosen folder, with a trailing backslash
                    // added when missing.
                    if (_lastExportType != null) lastPath = _lastExportType.ImportPath.EndsWith("\\") ? _lastExportType.ImportPath : _lastExportType.ImportPath + "\\";
                    string selectedPath = FileOperate.OpenFolder(lastPath, "");
                    if (!string.IsNullOrEmpty(selectedPath) && Directory.Exists(selectedPath))
                    {
                        //判断选中folder是否拥有创建文件权限,没有则保持原来的
                        bool writeAccess = FileSystem.DirectoryHasPermission(selectedPath, FileSystemRights.WriteData);
                        // Without write permission the choice is logged as a warning and rolled
                        // back to the previous entry, and the file loop below applies that
                        // restored value.
                        if (!writeAccess)
                        {
                            SolreVioLoger.Instance.Log(LogType.Warning, "No permission to create file to directory: " + selectedPath, null);
                            ExportFullName = _lastExportType;
                            return;
                        }
                        // Picking a folder already in the list selects that entry instead of
                        // adding a duplicate.
                        ImportPathType existImportPathType = ImportPathTypes.FirstOrDefault(it => it.ImportPath == selectedPath);
                        if (existImportPathType != null)
                        {
                            ExportFullName = existImportPathType;
                        }
                        else
                        {
                            // 从最后一个位置移除
                            ImportPathTypes.RemoveAt(ImportPathTypes.Count - 1);

                            // Browse is removed, the new folder added, and Browse added again so
                            // it stays last: [Product, Same, Browse] with D:\Out picked becomes
                            // [Product, Same, D:\Out, Browse].
                            var type = new ImportPathType();
                            type = new ImportPathType();
                            type.Type = PathType.UserDefind;
                            type.ImportPath = selectedPath;
                            ImportPathTypes.Add(type);
                            ExportFullName = type;

                            type = new ImportPathType();
                            type.Type = PathType.Browse;
                            type.ImportPath = "Browse";
                            ImportPathTypes.Add(type);
                        }
                        // Saved as the convert folder, so InitImportPath offers it as the first
                        // entry on the next start.
                        XMLHelper.Instance.systemConfig.Config.ConvertPath = selectedPath;
                        XMLHelper.Instance.SetSystemConfig(XMLHelper.Instance.systemConfig);
                    }
                    else
                    {
                        // A cancelled or invalid dialog restores the previous choice, so Browse is
                        // never left selected.
                        ExportFullName = _lastExportType;
                    }
                }

                // Every imported file receives the current choice, including a restored one after
                // cancel or denial.
                for (int i = 0; i < ConvertInfoViewModel.ImportFiles.Count; i++)
                {
                    ConvertInfoViewModel.ImportFiles[i].ExportFullName = ExportFullName;
                }
            }
        }
        /// <summary>
        /// 选择格式
        /// </summary>
        /// <param name="paramete"></param>
        public void ChooseFormat(object paramete)
        {
            this.FormateMenuViewModel.InitRecentlyList();
            this.FormateMenuViewModel.Fomate_Choose("", "");
            this.FormateMenuViewModel.CheckRecentlyListIsShow();
            FormateMenuIsVisibility = true;
            this.FormateMenuViewModel.isMain = true;
            this.FormateMenuViewModel.IsSourceFileAudio = true;
            // The handler removes itself when the menu reports a choice, so each opening adds one
            // subscription and each choice takes one away.
            this.FormateMenuViewModel.ChooseOverEvent += FormateMenuViewModel_ChooseOverEvent;
        }

        /// <summary>
        /// Hides the format menu and detaches itself; materialId is not used here.
        /// </summary>
        private void FormateMenuViewModel_ChooseOverEvent(string materialId)
        {
            FormateMenuIsVisibility = false;
            this.FormateMenuViewModel.ChooseOverEvent -= FormateMenuViewModel_ChooseOverEvent;
        }

        /// <summary>
        /// ConvertAll and CancelAll forward straight to ConvertInfoViewModel, which owns the list
        /// and its jobs.
        /// </summary>
        public void ConvertAll(object paramete)
        {
            ConvertInfoViewModel.ConvertAll(paramete);
        }

        public void CancelAll(object paramete)
        {
            ConvertInfoViewModel.CancelAll(paramete);
        }

        /// <summary>
        /// Passes a finished item to the history view model.
        /// </summary>
        public void AddHistory(MaterialViewModel materialViewModel)
        {
            ConvertHistoryViewModel.AddHistory(materialViewModel);
        }

        /// <summary>
        /// Switches to the converted view and blocks conversion while it is shown.
        /// </summary>
        public void Converted(object paramete)
        {
            ConvertListVisibility = false;
            ConvertedVisibility = true;
            ConvertEnable = false;
        }

        /// <summary>
        /// Returns to the list view; conversion is re-enabled only when the list still holds files.
        /// </summary>
        public void ConvertedReturn(object paramete)
        {
            ConvertListVisibility = true;
            ConvertedVisibility = false;
            if (ConvertInfoViewModel.ImportFiles.Count > 0)
            {
                ConvertEnable = true;
            }
        }


        /// <summary>
        /// Runs FileOpenDialog.exe with redirected output and returns each line it prints as one
        /// path, waiting for the process to exit before returning.
        /// </summary>
        private List<string> Win7SelectFile()
        {
            List<string> paths = new List<string>();
            ProcessStartInfo start = new ProcessStartInfo();
            start.FileName = "FileOpenDialog.exe";
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.CreateNoWindow = true;
            Process process = Process.Start(start);
            StreamReader output = process.StandardOutput;

            // The first line is read before any end-of-stream check, so the list always has at
            // least one entry, which is null when the helper prints nothing.
            var path = output.ReadLine();
            paths.Add(path);

            while (!output.EndOfStream)
            {
                path = output.ReadLine();
                paths.Add(path);
            }

            // Output is read to the end before waiting, so the process can finish writing before
            // WaitForExit blocks.
            process.WaitForExit();
            return paths;
        }

        /// <summary>
        /// Returns Format unchanged for English cultures or an empty value; otherwise swaps the
        /// known English quality words for their translations.
        /// </summary>
        private string GetDisplayFormat()
        {
            string result = Format;
            if (ChangeCultureCommand.CultureTracker.CurrentCulture.Name.StartsWith("en")
                || string.IsNullOrEmpty(result))
            {
                return result;
            }
            else
            {
                // Only the first quality label found is replaced, checked High, then Low, then
                // Medium; example: MP4 High Quality gets its High Quality part translated and the
                // rest kept.
                if (result.Contains("High Quality"))
                {
                    result = result.Replace("High Quality", Translation._("High Quality"));
                }
                else if (result.Contains("Low Quality"))
                {
                    result = result.Replace("Low Quality", Translation._("Low Quality"));
                }
                else if (result.Contains("Medium Quality"))
                {
                    result = result.Replace("Medium Quality", Translation._("Medium Quality"));
                }
                // Custom is checked on its own, so a label can have both a quality word and Custom
                // translated.
                if (result.Contains("Custom"))
                {
                    result = result.Replace("Custom", Translation._("Custom"));
                }
                return result;
            }
        }
    }
}
