/*
 * Keeps the list of unfinished download tasks for the downloading view and lets the user queue,
 * pause, resume or delete them. On construction it loads unfinished history records, shows
 * interrupted ones as paused, and sets up the save-folder picker. Tasks run through the shared
 * PublicViewModel.downloadQueue, which CancelTask stops by a task's id_index. Each change is saved
 * through _videoDownloadSetting as a history record built by
 * DowonloadingModelToDownloadHistoryModel. UpdataToDatabase with isSuccess set moves a finished
 * task into the completed view model. Changes to DowonloadingModels drive the empty and non-empty
 * panels and the downloader's DelegateAllCommand.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;

using SolreVio.ConfigService.Interfaces;
using SolreVio.Controls;
using DialogBox = SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Core.Wpf;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Downloader.Convert;
using SolreVio.Downloader.Model;
using SolreVio.Downloader.Services;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Download;
using SolreVio.WorkingStatusService.ITF;

using Newtonsoft.Json;

using NGettext.Wpf;

using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

using static NGettext.Wpf.Translation;

namespace SolreVio.Downloader.ViewModels
{
    public partial class DownloadingViewModel : ObservableObject
    {
        private readonly ILoggerService _logService;
        private readonly IVideoDownload _videoDownload;
        private readonly IVideoDownloadSetting _videoDownloadSetting;
        /// <summary>
        /// Both services are resolved from the container when the field is initialized, before the
        /// constructor body runs. Their callers use null-conditional access, so a missing
        /// registration skips that work instead of throwing.
        /// </summary>
        private readonly IFFMpegService _mpegService = Ioc.Default.GetService<IFFMpegService>();
        private readonly IConfigManagerService _configManagerService = Ioc.Default.GetService<IConfigManagerService>();
        private IDbService _dbService;
        private readonly object _Lockobject = new();

        /// <summary>
        /// Index 0 always holds the current save folder, with the path as both name and value, and
        /// index 1 is the Browse entry. ExportPathSelectionChanged, OpenFolder and
        /// ChangeOutputItemS all rely on this layout.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<ComboxMode> outputItemS = new();

        [ObservableProperty]
        private int pathSelectedIndex;

        /// <summary>
        /// Any change of the index reruns ExportPathSelectionChanged, including the changes that
        /// method makes itself. The reset to 0 at its start turns that nested call into a no-op.
        /// </summary>
        partial void OnPathSelectedIndexChanged(int value) => ExportPathSelectionChanged();

        /// <summary>
        /// BoderVisibility and GridVisibility are always set as opposites: the border shows when
        /// the list is empty, and the grid shows when it has tasks.
        /// </summary>
        [ObservableProperty]
        private Visibility boderVisibility = Visibility.Collapsed;

        [ObservableProperty]
        private Visibility gridVisibility = Visibility.Collapsed;

        [ObservableProperty]
        private Visibility resumetAllVisibility = Visibility.Collapsed;

        [ObservableProperty]
        private Visibility pauseAllVisibility = Visibility.Collapsed;

        [ObservableProperty]
        private ObservableCollection<DowonloadingModel> dowonloadingModels = new();

        #region 字符串

        /// <summary>
        /// These labels are looked up through the gettext function on every read, so a binding that
        /// refreshes gets the current translation.
        /// </summary>
        public string PausedNote => _("Paused");

        public string FailedNote => _("Failed");

        public string WaitingNote => _("Waiting...");

        public string PauseNote => _("Pause");

        public string RetryNote => _("Retry");

        public string ResumeNote => _("Resume");

        #endregion 字符串

        /// <summary>
        /// Each added item triggers the first CollectionChanged handler because it is attached
        /// before the history load. GetDownLoaderHistory is async void, so records may still arrive
        /// after the constructor returns.
        /// </summary>
        public DownloadingViewModel()
        {
            _videoDownload = Ioc.Default.GetService<IVideoDownload>();
            _logService = Ioc.Default.GetService<ILogFactoryService>().GetLogger(GetType());
            _videoDownloadSetting = Ioc.Default.GetService<IVideoDownloadSetting>();
            _dbService = Ioc.Default.GetService<IDbService>();
            // The downloader view model may not exist yet, so the null-conditional call skips the
            // notification in that case.
            DowonloadingModels.CollectionChanged += (_, _) => PublicViewModel.downloaderViewModel?.DelegateAllCommand.NotifyCanExecuteChanged();
            GetDownLoaderHistory();
            OutputItemS.Add(new ComboxMode(_videoDownloadSetting.GetVideSavaAddress(), _videoDownloadSetting.GetVideSavaAddress()));
            OutputItemS.Add(new ComboxMode(_("Browse"), _("Browse")));
            // The visibility handler is attached only after the load has started. The count check
            // below covers records already added, and the handler covers records that arrive
            // later.
            DowonloadingModels.CollectionChanged += OnDownloadingModelsChanged;
            if (DowonloadingModels.Count == 0)
            {
                BoderVisibility = Visibility.Visible;
                GridVisibility = Visibility.Collapsed;
            }
            else
            {
                BoderVisibility = Visibility.Collapsed;
                GridVisibility = Visibility.Visible;
            }
            // Resume-all is made visible here, while PauseAllVisibility keeps its Collapsed
            // default.
            ResumetAllVisibility = Visibility.Visible;
        }

        /// <summary>
        /// 加入下载队列
        /// </summary>
        [RelayCommand]
        public void Download(DowonloadingModel dowonloadingModel)
        {
            // The task is marked Waiting before it goes into the shared queue. Unlike Resume, this
            // path does not check folder permission.
            _logService.Info("media download task id:" + dowonloadingModel.Id + " download begin.");
            dowonloadingModel.State = (int)DownloadState.Waiting;
            PublicViewModel.downloadQueue.EnqueueDownload(dowonloadingModel);
        }

        [RelayCommand]
        public void ResumetAll()
        {
            // Only failed (1) and paused tasks, the ones whose row offers Resume or Retry.
            foreach (DowonloadingModel dowonloadingModel in DowonloadingModels.Where(m => m.State is 1 or (int)DownloadState.Paused))
            {
                // Resume repeats the folder permission check for every task. If the check fails,
                // that task is left in its current state.
                Resume(dowonloadingModel);
            }
        }

        [RelayCommand]
        public void PauseAll(DowonloadingModel dowonloadingModel)
        {
            // Every listed task is paused, whatever its state, including tasks that are only
            // waiting.
            foreach (DowonloadingModel model in DowonloadingModels)
            {
                Pause(model);
            }
        }

        [RelayCommand]
        public void Pause(DowonloadingModel dowonloadingModel)
        {
            _logService.Info("media download task id:" + dowonloadingModel.Id + " pause begin.");
            // The second argument is the delete-local-files flag, as deletetask shows, so partial
            // files are kept. The Paused state is then saved, so a reload restores the task as
            // paused.
            PublicViewModel.downloadQueue.CancelTask(dowonloadingModel.id_index, false);
            dowonloadingModel.State = (int)DownloadState.Paused;
            UpdataToDatabase(dowonloadingModel);
        }

        [RelayCommand]
        public void Resume(DowonloadingModel dowonloadingModel)
        {
            // The check uses the configured save folder, not the task's own FilePath. If it fails,
            // the task keeps its previous state and is not queued.
            if (!PermissionDetection.CheckFolderPermissionAndNotify(_videoDownloadSetting.GetVideSavaAddress()))
            {
                return;
            }
            dowonloadingModel.State = (int)DownloadState.Waiting;
            PublicViewModel.downloadQueue.EnqueueDownload(dowonloadingModel);
            _logService.Info("media download task id:" + dowonloadingModel.Id + " resume begin.");
        }

        [RelayCommand]
        public void ShowPasteURLView()
        {
            PublicViewModel.downloaderViewModel.ShowPasteURLView();
        }

        [RelayCommand]
        public void ExportPathSelectionChanged()
        {
            // Index 1 is the Browse entry, so this branch runs only when the user picks it.
            if (PathSelectedIndex == 1)
            {
                // The index is reset before the dialog opens so the box never stays on Browse. If
                // the user cancels or the permission check fails, the previous path stays
                // selected.
                PathSelectedIndex = 0;
                string path = OpenDialog.Instance.SelectFolder(string.Empty, string.Empty);
                if (string.IsNullOrWhiteSpace(path))
                {
                    return;
                }
                if (!PermissionDetection.CheckFolderPermissionAndNotify(path))
                {
                    return;
                }
                SystemConfigModel systemConfigModel = _configManagerService?.GetSystemConfigModel();
                if (systemConfigModel != null)
                {
                    // The new folder is saved to the system config first. Entry 0 is then replaced
                    // so the box shows it.
                    systemConfigModel.DownloadSavePath = path;
                    _configManagerService?.SaveSystemConfigModel(systemConfigModel);
                }
                OutputItemS[0] = new ComboxMode(path, path);
                PathSelectedIndex = 0;
            }
        }

        [RelayCommand]
        public void OpenFolder()
        {
            // Name is used as the path because entry 0 stores the same string in both fields.
            string path = OutputItemS[0].Name;
            if (!Directory.Exists(path))//先判断文件夹是存在，如果不存在就 "文件不存在。"
            {
                Application.Current.ShowSolrevioMessgeBox(_("File does not exist."), DialogBox.SolrevioMessgeType.Warning, false);
                return;
            }
            FileSystem.OpenFolder(path, true);
        }

        [RelayCommand]
        public void Stop(DowonloadingModel dowonloadingModel)
        {
            bool isDelLocalFile = false;
            // The dialog returns whether the user confirmed. Through the ref flag, it also reports
            // whether local files should be deleted.
            if (!Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to delete the task from the downloading queue?"), ref isDelLocalFile))
            {
                return;
            }
            deletetask(dowonloadingModel, isDelLocalFile);
        }

        public void ChangeOutputItemS()
        {
            // The guard avoids indexing an empty collection. Entry 0 is replaced with the
            // currently configured save folder.
            if (OutputItemS != null && OutputItemS.Count > 0)
            {
                OutputItemS[0] = new ComboxMode(_videoDownloadSetting.GetVideSavaAddress(), _videoDownloadSetting.GetVideSavaAddress());
                PathSelectedIndex = 0;
            }
        }

        /// <summary>
        /// 获取下载中数据
        /// </summary>
        public async void GetDownLoaderHistory()
        {
            _logService.Info("get download task history begin.");
            (await _videoDownloadSetting.GetDownLoaderHistory(false)).ForEach(model =>
            {
                // Each history record is copied field by field into a row model. IdIndex becomes
                // id_index, the key that later cancel calls use.
                DowonloadingModel dowonloadingModel = new()
                {
                    id_index = model.IdIndex,
                    IsoldHistory = model.IsoldHistory,
                    Title = model.title,
                    Thumbnail = model.thumbnail,
                    Description = model.description,
                    Channel_id = model.channel_id,
                    Ext = model.ext,
                    Resolution = model.resolution,
                    Size = model.Size,
                    Acodec = model.acodec,
                    Vcodec = model.vcodec,
                    Url = model.Url,
                    Duration = model.Duration,
                    Author = model.Author,
                    FilePath = model.FilePath,
                    FileName = model.FileName,
                    Id = model.id,
                    SubtitlesCode = model.subtitlesCode,
                    SubtitlesName = model.subtitlesName,
                    State = model.state,
                    Format_id = model.format_id,
                    Progress = model.progress,
                    UUID = model.UUID,
                    Audiobitrate = model.Audiobitrate,
                    IsPlayList = model.IsPlayList,
                    LocalThumbnailImageFilePath = model.LocalThumbnailImageFilePath
                };
                // A loaded task never resumes by itself, so anything marked downloading or below
                // 100 progress is shown as Paused. For example, a record with state Failed and
                // progress 30 becomes Paused, while one with progress 100 keeps its stored state.
                if (dowonloadingModel.State == (int)DownloadState.Downloading || dowonloadingModel.Progress < 100)
                {
                    dowonloadingModel.State = (int)DownloadState.Paused;
                }
                DowonloadingModels.Add(dowonloadingModel);
            });
        }

        #region 本地方法

        //添加到数据库   //开始下载
        public void AddDowonloading(DowonloadingModel dowonloadingModel, bool IsPlaylist = false)
        {
            // The whole model is serialized into the log line.
            _logService.Info($"add download task begin.isplaylist:{IsPlaylist},data:{JsonConvert.SerializeObject(dowonloadingModel)}");

            PublicViewModel.downloaderViewModel.SelectTabIndex = (int)DownloaderState.Downloading;// 切换到下载中界面
            // The row is added before its fields are set, so the list shows it at once. UUID gets
            // a new GUID for each added task.
            DowonloadingModels.Add(dowonloadingModel);
            dowonloadingModel.IsPlayList = IsPlaylist;
            dowonloadingModel.UUID = Guid.NewGuid().ToString();
            dowonloadingModel.State = (int)DownloadState.Waiting;
            // id_index is created by the database on insert, so the record is saved first and then
            // the last history record is read back. This relies on that record being the one just
            // inserted.
            savaDowonloading(dowonloadingModel);
            //由于id_index这个标识生成是在数据库中生成的，所以数据插入数据库后才知道那个index<=>id这个联合标识说明此时id和id_index是相等的
            int? index = _videoDownloadSetting.GetDownLoaderHistoryLastt()?.IdIndex;
            if (index == null)
            {
                // Without an index the task stays listed as Waiting, but it is never handed to the
                // queue.
                return;
            }
            dowonloadingModel.id_index = index.Value;
            Download(dowonloadingModel);
        }

        /// <summary>
        /// 更新视图数据
        /// </summary>
        /// <param name="model">dowonloadingModel</param>
        private bool UpdataViewMode(DowonloadingModel model)
        {
            // The model is converted to a history record and the stored record is overwritten, and
            // the result of that update is returned.
            DownloadHistoryModel downloadHistoryModel = model.DowonloadingModelToDownloadHistoryModel();
            return _videoDownloadSetting.UpdateDownLoaderHistory(downloadHistoryModel);
        }

        /// <summary>
        /// 删除视图数据
        /// </summary>
        /// <param name="model">DowonloadingModel</param>
        /// <param name="isdeletFile">是否删除本地文件</param>
        private void DeleteViewMode(DowonloadingModel model, bool isdeletFile)
        {
            // Only the history record is removed here. Callers delete any local files before
            // calling this method.
            DownloadHistoryModel downloadHistoryModel = model.DowonloadingModelToDownloadHistoryModel();
            _videoDownloadSetting.DeleteDownLoaderHistory(downloadHistoryModel);
        }

        /// <summary>
        /// 更新下载任务到数据库
        /// </summary>
        public void UpdataToDatabase(DowonloadingModel dowonloadingModel, bool isSuccess = false)
        {
            _logService.Info("update download task to database begin.");
            // The work runs through the UI dispatcher because it changes collections bound to
            // views. The lambda is async, so Invoke returns at the first await, and the screenshot
            // and the history update may finish after this method returns.
            Application.Current.Dispatcher.Invoke(async () =>
                {
                    if (isSuccess)
                    {
                        // A missing or zero size is filled in from the downloaded file's length in
                        // bytes, but only if the file exists.
                        if (string.IsNullOrEmpty(dowonloadingModel.Size) || dowonloadingModel.Size.Equals("0"))
                        {
                            if (File.Exists(dowonloadingModel.FilePath))
                            {
                                FileInfo fileInfo = new FileInfo(dowonloadingModel.FilePath);
                                dowonloadingModel.Size = fileInfo.Length.ToString();
                            }
                        }
                        if (dowonloadingModel.IsVideo)
                        {
                            //缩略图
                            AppConfigModel appConfigModel = _configManagerService?.GetAppConfigModel();
                            // The thumbnail is generated only when a cache folder is configured.
                            // Otherwise LocalThumbnailImageFilePath keeps its previous value.
                            if (appConfigModel?.CacheThumbImage != null)
                            {
                                string cacheFullName = Path.Combine(appConfigModel.CacheThumbImage, "Download");
                                if (!Directory.Exists(cacheFullName))
                                {
                                    Directory.CreateDirectory(cacheFullName);
                                }

                                // Each screenshot gets a new GUID file name, so a repeated
                                // completion never overwrites an earlier image.
                                string localthumbnailimagefilepath = Path.Combine(cacheFullName, $"{Guid.NewGuid()}.png");
                                await _mpegService?.GetScreenshotAsync(dowonloadingModel.FilePath, localthumbnailimagefilepath, 300, 200);

                                dowonloadingModel.LocalThumbnailImageFilePath = localthumbnailimagefilepath;
                            }
                        }
                        else
                        {
                            // Non-video tasks get a built-in default image instead of a
                            // screenshot.
                            dowonloadingModel.LocalThumbnailImageFilePath = "pack://application:,,,/SolreVio.Themes;component/Resources/images/MusicDefault.png";
                        }
                        // The same object moves into the completed list at position 0, so the
                        // newest task appears first, and is then removed from this list.
                        PublicViewModel.downloadCompletedViewModel.DowonloadCompleteds.Insert(0, dowonloadingModel);
                        PublicViewModel.downloaderViewModel.changeDotValue();
                        DowonloadingModels.Remove(dowonloadingModel);
                    }
                    // This runs whether or not the task succeeded, so the current state and
                    // progress are always saved.
                    UpdataViewMode(dowonloadingModel);
                });
        }

        #endregion 本地方法

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool savaDowonloading(DowonloadingModel model)
        {
            // This inserts a new history record. AddDowonloading reads that record back to learn
            // its id_index.
            DownloadHistoryModel downloadHistoryModel = model.DowonloadingModelToDownloadHistoryModel();

            return _videoDownloadSetting.SetDownLoaderHistory(downloadHistoryModel);
        }

        private void OnDownloadingModelsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The panels depend only on the count, so one check serves add, remove, replace and
            // reset events.
            if (DowonloadingModels.Count == 0)
            {
                BoderVisibility = Visibility.Visible;
                GridVisibility = Visibility.Collapsed;
            }
            else
            {
                BoderVisibility = Visibility.Collapsed;
                GridVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// The work runs in two passes over the list, then one Clear. Neither pass removes items,
        /// so indexing by position stays valid. Clear raises a single reset, and the handler then
        /// shows the empty border.
        /// </summary>
        public void DeleteAll()
        {
            if (DowonloadingModels.Count == 0)
            {
                Application.Current.ShowSolrevioMessgeBox(_("There are no objects to delete."), DialogBox.SolrevioMessgeType.About, false);
                return;
            }
            bool isDelLocalFile = false;
            if (!Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to delete all tasks from the downloading queue?"), ref isDelLocalFile))
            {
                return;
            }
            try
            {
                for (int i = 0; i < DowonloadingModels.Count; i++)
                {
                    // Local files are deleted here only when CancelTask returns false. When it
                    // returns true, cleanup is left to the queue, which is told isDelLocalFile.
                    if (!PublicViewModel.downloadQueue.CancelTask(DowonloadingModels[i].id_index, isDelLocalFile))
                    {
                        if (isDelLocalFile && !string.IsNullOrEmpty(DowonloadingModels[i].FilePath))
                        {
                            // For example, C:\d\clip.mp4 gives the folder C:\d and the pattern
                            // clip.*, which matches clip.mp4 and clip.mp4.part but not clip2.mp4.
                            var fielpathdirectory = Path.GetDirectoryName(DowonloadingModels[i].FilePath);
                            var fielnamewithoutextension = Path.GetFileNameWithoutExtension(DowonloadingModels[i].FilePath);
                            // Every file in the folder whose name is the task's file name followed
                            // by a dot is matched, so partial and side files with the same stem are removed
                            // as well.
                            string[] filenames = Directory.Exists(fielpathdirectory) ? Directory.GetFiles(fielpathdirectory, fielnamewithoutextension + ".*") : Array.Empty<string>();
                            foreach (var filename in filenames)
                            {
                                try
                                {
                                    // Each file is deleted in its own try, so one locked file does
                                    // not stop the others from being removed.
                                    File.Delete(filename);
                                    _logService.Info("Delete File success " + filename);
                                }
                                catch (Exception ex)
                                {
                                    _logService.Error($"Delete File failed --- {ex}");
                                }
                            }
                        }
                    }
                }
                // The second pass removes only the history records. The rows are dropped together
                // by the Clear that follows.
                for (int i = 0; i < DowonloadingModels.Count; i++)
                {
                    deletAlletask(DowonloadingModels[i], isDelLocalFile);
                }
                DowonloadingModels.Clear();
                _logService.Info("Delete All download Downloading task success.");
            }
            catch (Exception ex)
            {
                // An exception stops the remaining passes, so the list may not be cleared and some
                // records may remain.
                _logService.Error("Delete All download Downloading Error", ex);
            }
        }

        /// <summary>
        /// This is the single-task form of DeleteAll. It cancels the task, deletes matching local
        /// files only when the queue returns false, removes the history record and then removes the
        /// row.
        /// </summary>
        private void deletetask(DowonloadingModel dowonloadingModel, bool isDelLocalFile)
        {
            _logService.Info("media download task id:" + dowonloadingModel.Id + " stop begin.");

            //暂停下载
            if (!PublicViewModel.downloadQueue.CancelTask(dowonloadingModel.id_index, isDelLocalFile))//执行取消视频下载
            {
                //是否删除本地文件
                if (isDelLocalFile && !string.IsNullOrEmpty(dowonloadingModel.FilePath))
                {
                    var fielpathdirectory = Path.GetDirectoryName(dowonloadingModel.FilePath);
                    var fielnamewithoutextension = Path.GetFileNameWithoutExtension(dowonloadingModel.FilePath);
                    // The same stem.* pattern is used as in DeleteAll, and a missing folder yields
                    // no files.
                    string[] filenames = Directory.Exists(fielpathdirectory) ? Directory.GetFiles(fielpathdirectory, fielnamewithoutextension + ".*") : Array.Empty<string>();
                    foreach (var filename in filenames)
                    {
                        try
                        {
                            File.Delete(filename);
                            _logService.Info("Delete File success " + filename);
                        }
                        catch (Exception ex)
                        {
                            _logService.Error($"Delete File failed --- {ex}");
                        }
                    }
                }
            }

            DeleteViewMode(dowonloadingModel, isDelLocalFile);

            // Removing the row fires CollectionChanged, which updates the panels and the
            // downloader's command state.
            DowonloadingModels.Remove(dowonloadingModel);//ui
        }

        /// <summary>
        /// Only the history record is removed here. DeleteAll has already cancelled the task and
        /// deleted files, and it clears the rows afterwards.
        /// </summary>
        private void deletAlletask(DowonloadingModel dowonloadingModel, bool isDelLocalFile)
        {
            _logService.Info("media download task id:" + dowonloadingModel.Id + " stop begin.");

            DeleteViewMode(dowonloadingModel, isDelLocalFile);
        }
    }
}
