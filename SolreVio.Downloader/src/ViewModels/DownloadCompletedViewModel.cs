/*
 * Holds the list of finished downloads shown in the Completed tab and lets the user play, locate
 * or delete them. The constructor gets the logger and the download-settings service from the
 * default IoC container. It then subscribes to the collection so the downloader view model can
 * re-check its Delete All command, and loads saved history into the collection asynchronously.
 * Deleting one item or all of them first asks for confirmation, with an option to also remove the
 * media file and a sibling .srt file. The history record is then removed through the settings
 * service before the collection is updated, and failures are logged and shown in a message box.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls;
using SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Core.Wpf;
using SolreVio.Downloader.Convert;
using SolreVio.Downloader.Model;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Download;
using NGettext.Wpf;
using static NGettext.Wpf.Translation;

namespace SolreVio.Downloader.ViewModels
{
    public partial class DownloadCompletedViewModel : ObservableObject
    {
        private readonly ILoggerService logService;
        private readonly IVideoDownloadSetting videoDownloadSetting;

        public DownloadCompletedViewModel()
        {
            logService = Ioc.Default.GetService<ILogFactoryService>().GetLogger(GetType());
            videoDownloadSetting = Ioc.Default.GetService<IVideoDownloadSetting>();
            // Each add, remove or clear re-queries CanDeleteAll on the shared downloader view
            // model, so the Delete All button follows whether this list is empty. The
            // null-conditional call skips this while that view model is not yet published.
            DowonloadCompleteds.CollectionChanged += (_, _) =>
            {
                PublicViewModel.downloaderViewModel?.DelegateAllCommand.NotifyCanExecuteChanged();
            };
            // Called after the subscription, so items loaded from history also refresh the
            // command. Because the method is async void, the constructor returns before loading
            // finishes.
            GetDownLoaderHistory();
        }

        [ObservableProperty]
        private ObservableCollection<DowonloadingModel> dowonloadCompleteds = new();

        public async void GetDownLoaderHistory()
        {
            // Each returned history entry is copied field by field into a DowonloadingModel, the
            // type the list binds to.
            var listDownloadHistoryModel = await videoDownloadSetting.GetDownLoaderHistory(true);
            listDownloadHistoryModel.ForEach(model =>
            {
                DowonloadingModel dowonloadingModel = new DowonloadingModel
                {
                    IsoldHistory = model.IsoldHistory,
                    LocalThumbnailImageFilePath = model.LocalThumbnailImageFilePath,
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
                    id_index = model.IdIndex,
                    SubtitlesCode = model.subtitlesCode,
                    SubtitlesName = model.subtitlesName,
                    State = model.state,
                    Progress = model.progress,
                };
                // Entries are appended in the order the service returns them. Nothing here removes
                // duplicates, so a second call adds the history again.
                DowonloadCompleteds.Add(dowonloadingModel);
            });
        }

        [RelayCommand]
        public void Play(DowonloadingModel dowonloadingModel)
        {
            string filePath = dowonloadingModel.FilePath;
            // A file moved or deleted outside the app produces a message instead of a failed
            // launch.
            if (!File.Exists(filePath))
            {
                Application.Current.ShowSolrevioMessgeBox(_("File does not exist."));
                return;
            }
            FileSystem.openFile((filePath));
        }

        [RelayCommand]
        public void OpenPath(DowonloadingModel dowonloadingModel)
        {
            string filePath = dowonloadingModel.FilePath;
            if (!File.Exists(filePath))
            {
                Application.Current.ShowSolrevioMessgeBox(_("File does not exist."));
                return;
            }
            FileSystem.OpenFolder(filePath, false);
        }

        [RelayCommand]
        public void DeletePath(DowonloadingModel dowonloadingModel)
        {
            bool IsDeleteSource = false;
            // Returns false when the user declines, ending the method. The ref flag carries back
            // whether the user also chose to delete the source file.
            if (!Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to delete the task from the download queue?"), ref IsDeleteSource))
            {
                return;
            }
            var fileName = dowonloadingModel.FilePath;
            try
            {
                if (IsDeleteSource && File.Exists(dowonloadingModel.FilePath))
                {
                    File.Delete(dowonloadingModel.FilePath);
                    // Example: for C:\Videos\clip.mp4 this gives C:\Videos\clip.srt. The subtitle
                    // is only looked for when the media file itself existed.
                    var path = Path.Combine(Path.GetDirectoryName(dowonloadingModel.FilePath), Path.GetFileNameWithoutExtension(fileName)) + ".srt";
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }

                // Converted back to the stored model type so the settings service can remove the
                // matching history record.
                DownloadHistoryModel downloadHistoryModel = ModelConvert.DowonloadingModelToDownloadHistoryModel(dowonloadingModel);
                videoDownloadSetting.DeleteDownLoaderHistory(downloadHistoryModel);

                // Reached only if the file and history deletes did not throw. On an exception the
                // item stays in the list.
                DowonloadCompleteds.Remove(dowonloadingModel);
                logService.Info("Delete download Completed" + dowonloadingModel.FilePath);
            }
            catch (Exception ex)
            {
                logService.Error("Delete download Completed error.", ex);
                Application.Current.ShowSolrevioMessgeBox(_("Delete failed."));
            }
        }

        /// <summary>
        /// Not a command itself; DownloaderViewModel.DelegateAll calls it when the Completed tab is
        /// selected.
        /// </summary>
        public void DeleteAll()
        {
            if (DowonloadCompleteds.Count == 0)
            {
                Application.Current.ShowSolrevioMessgeBox(_("There are no objects to delete."), SolrevioMessgeType.Information);
                return;
            }

            bool IsDeleteSource = false;
            if (!Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to delete all tasks from the download queue?"), ref IsDeleteSource))
            {
                return;
            }
            try
            {
                logService.Info("Delete All download Completed task begin.");
                // Storage is cleared first. Only when that reports success are files deleted and
                // the list cleared, so a false result leaves both untouched.
                if (videoDownloadSetting.DeleteDownLoaderHistoryAll())
                {
                    if (IsDeleteSource)
                    {
                        // The loop only reads the collection; clearing happens after it, because
                        // changing a collection inside foreach throws.
                        foreach (var downloadTask in DowonloadCompleteds)
                        {
                            if (File.Exists(downloadTask.FilePath))
                            {
                                File.Delete(downloadTask.FilePath);
                                var path = Path.Combine(Path.GetDirectoryName(downloadTask.FilePath), Path.GetFileNameWithoutExtension(downloadTask.FilePath)) + ".srt";
                                if (File.Exists(path))
                                {
                                    File.Delete(path);
                                }
                            }
                        }
                    }
                    // Clearing raises a reset notification, which through the constructor's
                    // handler disables Delete All.
                    DowonloadCompleteds.Clear();
                }
                else
                {
                    Application.Current.ShowSolrevioMessgeBox(_("Delete All failed."));
                    logService.Error("Delete All download Completed task Error.");
                    return;
                }
                logService.Info("Delete All download Completed task success.");
            }
            catch (Exception ex)
            {
                // If a file delete throws after storage was cleared, the collection keeps its
                // items until it is reloaded.
                logService.Error("Delete All download Completed task error.", ex);
                Application.Current.ShowSolrevioMessgeBox(_("Delete All failed."));
            }

        }
    }
}
