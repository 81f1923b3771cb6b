/*
 * Runs video downloads through a FIFO queue and lets only a set number of them be active at once.
 * EnqueueDownload marks the work as waiting, queues it and calls StartNextDownload.
 * StartNextDownload dequeues tasks while the active list is below SlimCount, and each finished
 * task removes itself from the list and calls StartNextDownload again. downAction connects the
 * downloader's callback to the shared DowonloadingModel, saves it through
 * PublicViewModel.downloadingViewModel and reports working status. CancelTask finds a task in the
 * queue or in the active list and cancels it, and application exit cancels every active task.
 */
using SolreVio.ConfigService.Interfaces;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Downloader.Models;
using SolreVio.Downloader.Model;
using SolreVio.Downloader.Services.Common;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.WorkingStatusService.ITF;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.WorkingStatusService.Models;

namespace SolreVio.Downloader
{
    /// <summary>
    /// 下载队列
    /// </summary>
    public class DownloadQueue
    {
        #region 字段

        private readonly ILoggerService _logService;
        /// <summary>
        /// Both services are resolved from the Ioc container when the object is created, before the
        /// constructor body runs.
        /// </summary>
        private readonly IDbService _dbService = Ioc.Default.GetService<IDbService>();
        private readonly IConfigManagerService _configManagerService = Ioc.Default.GetService<IConfigManagerService>();
        private readonly IVideoDownloadSetting videoDownloadSetting;
        private readonly IWorkingStatusService? _workingStatusService;

        /// <summary>
        /// Waiting tasks in arrival order; only StartNextDownload takes entries out.
        /// </summary>
        private readonly ConcurrentQueue<DownloadTask> _taskQueue = new ConcurrentQueue<DownloadTask>();
        /// <summary>
        /// Guards dequeuing in StartNextDownload and lookups in FindTaskByIdIndex, so a task is
        /// never found halfway between the queue and the active list.
        /// </summary>
        private readonly object _lockObject = new object();
        /// <summary>
        /// Guards replacing SlimCount and _semaphore together in ChangeSlimCount.
        /// </summary>
        private readonly object _semaphorlockObject = new object();
        /// <summary>
        /// Guards _activeDownloads; where both locks are taken, _lockObject is always taken first.
        /// </summary>
        private readonly object _activeDownloadslockObject = new object();
        /// <summary>
        /// Upper bound on concurrent downloads, read from the system config (the default count when
        /// it has none).
        /// </summary>
        private int SlimCount = 0;
        /// <summary>
        /// Sized to SlimCount. It is rebuilt only when the configured count changes.
        /// </summary>
        private SemaphoreSlim _semaphore { get; set; }
        /// <summary>
        /// Tasks that have been started and whose download task has not yet finished; their number
        /// is compared with SlimCount to decide whether another task may start.
        /// </summary>
        private readonly List<DownloadTask> _activeDownloads = new List<DownloadTask>();

        #endregion

        //---------------------------------------------------------------------------------------------------------------
        public DownloadQueue()
        {
            _logService = Ioc.Default.GetService<ILogFactoryService>().GetLogger(GetType());
            _workingStatusService = Ioc.Default.GetService<IWorkingStatusService>();
            videoDownloadSetting = Ioc.Default.GetService<IVideoDownloadSetting>();
            // Runs after the logger is set because ChangeSlimCount logs the count it reads.
            ChangeSlimCount();
            // Registers the exit handler so that active downloads are cancelled when the host
            // application exits.
            _workingStatusService?.AddExitAction(ApplicationExitedAction);
        }

        /// <summary>
        /// 主程序退出
        /// </summary>
        private void ApplicationExitedAction()
        {
            try
            {
                // Works on a copy, because completion continuations remove entries from
                // _activeDownloads while the loop runs.
                var tempList = _activeDownloads.ToList();
                foreach (var downloadTask in tempList)
                {
                    try
                    {
                        // Passes false so the files of interrupted downloads stay on disk.
                        CancelTask(downloadTask.dowonloadingModel.id_index, false);
                    }
                    catch (Exception e)
                    {
                        _logService.Error($"Download module application exit cancel task error.", e);
                    }
                }
            }
            catch (Exception e)
            {
                _logService.Error($"Download module application exit error.", e);
            }
        }

        //---------------------------------------------------------------------------------------------------------------

        /// <summary>
        /// 改变队列下载数
        /// </summary>
        public void ChangeSlimCount()
        {
            // If the config service or its model is missing, the default count from
            // SettingInformation is kept.
            var systemConfigModel = _configManagerService?.GetSystemConfigModel();
            // Without a config the default count is used, so that downloads can still start.
            var configuredCount = new SettingInformation().OriginalMaxDownloadCount;
            if (systemConfigModel != null)
                configuredCount = systemConfigModel.DownloadTaskCount;
            if (configuredCount > 0) _logService.Info($"Downloader SemaphoreSlimCount Count:{configuredCount}");
            lock (_semaphorlockObject)
            {
                // Example: on the first call SlimCount is 0 and the config gives 3, so a semaphore
                // with 3 free slots is created. A later call that reads 3 again keeps the same
                // semaphore.
                if (configuredCount != SlimCount)
                {
                    SlimCount = configuredCount;
                    _semaphore = new SemaphoreSlim(SlimCount, SlimCount);
                }
            }

        }

        /// <summary>
        /// 添加下载解析任务到队列中
        /// </summary>
        public void EnqueueDownload(DowonloadingModel dowonloadingModel)
        {
            _logService.Info("download task enqueue." + dowonloadingModel.Url);
            _workingStatusService.PushWorking(new WorkingStatusModel()
            {

                WorkId = dowonloadingModel.UUID,
                Status = WorkingStatus.Waiting

            });
            var downloadTask = new DownloadTask
            { dowonloadingModel = dowonloadingModel };
            // A task whose id_index is already queued is not added a second time. The queued entry
            // gets a fresh, uncancelled token source instead, so a cancelled entry that is still
            // waiting runs again when it is dequeued. The new DownloadTask and its model are
            // dropped.
            var queuedTask = _taskQueue.FirstOrDefault(t => t.dowonloadingModel.id_index.Equals(dowonloadingModel.id_index));
            if (queuedTask != null)
            {
                queuedTask.CancellationTokenSource = new CancellationTokenSource();   
            }
            else
            {
                _taskQueue.Enqueue(downloadTask);
            }
            // Starts the task at once if a slot is free; otherwise it waits for a completion
            // continuation.
            StartNextDownload();
        }
        /// <summary>
        /// 是否有得任务正在下载
        /// </summary>
        /// <returns></returns>
        public bool GetDownloadIng()
        {
            bool has = false;
            lock (_activeDownloadslockObject)
            {
                // Cancelled tasks stay in the list until their download returns, so only tasks
                // whose token is not cancelled count as downloading.
                if (_activeDownloads.FirstOrDefault(s => !s.CancellationTokenSource.IsCancellationRequested) != null)
                    has = true;
            }
            return has;
        }

        //---------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// 每当你添加了一个新的下载任务到队列中时
        /// 或者当一个下载任务完成、失败或被取消时，都会触发它来开始下一个可用任务的下载。
        /// 确保了只要有空余的下载名额（_activeDownloads.Count < SlimCount），就会尝试开始一个新的下载，
        /// 无论这个调用是由新任务触发的还是因为其他任务的状态改变
        /// </summary>
        private void StartNextDownload()
        {
            DownloadTask nextTask;
            lock (_lockObject)
            {
                // Example: with SlimCount 2 and two active tasks, this returns. The next task runs
                // when a continuation removes a finished task and calls this method again.
                if (_taskQueue.Count() <= 0 || _activeDownloads.Count >= SlimCount)
                {
                    return;
                }
                if (_taskQueue.TryDequeue(out nextTask) )
                {
                    // A task cancelled while it waited is dropped here, and the recursive call
                    // moves on to the next one. Monitor locks are re-entrant, so the same thread
                    // takes _lockObject again.
                    if (nextTask.CancellationTokenSource.Token.IsCancellationRequested==false)
                    {
                        // The returned task is kept so that a continuation can be attached.
                        // StartDownload first waits on the semaphore, which is a second limit on
                        // concurrency next to the SlimCount check.
                        var downloadTaskAws = StartDownload(nextTask);
                        lock (_activeDownloadslockObject)
                        {
                            _activeDownloads.Add(nextTask);
                        }
                        // The continuation has no options, so it runs whether the download
                        // completed, faulted or was cancelled. Each finished task frees its place
                        // and starts the next one.
                        downloadTaskAws.ContinueWith(_ =>
                        {
                            lock (_activeDownloadslockObject)
                            {
                                _activeDownloads.Remove(nextTask);
                            }
                            // 任务完成后尝试开始下一个任务
                            StartNextDownload();
                        });
                    }
                    else
                    {
                        StartNextDownload();
                    }

                }
            }
        }

        /// <summary>
        /// Holds one semaphore slot for the whole download and gives it back in finally, even when
        /// the download throws.
        /// </summary>
        private async Task StartDownload(DownloadTask downloadTask)
        {
            try
            {
                // 等待获取信号量
                await _semaphore.WaitAsync();
                //启动下载
                await Download(downloadTask);
            }
            finally
            {
                //当前下载任务下载完成
                _semaphore.Release();
            }

        }
        /// <summary>
        /// Logs and swallows every exception, so the task awaited by StartDownload and its
        /// continuation always completes normally.
        /// </summary>
        private async Task Download(DownloadTask downloadTask)
        {
            try
            {
                await downAction(downloadTask);
            }
            catch (Exception e)
            {
                _logService.Error("Download Error." + downloadTask.dowonloadingModel.Url, e);
            }
        }
        /// <summary>
        /// 下载方法
        /// </summary>
        /// <param name="downloadTask"></param>
        /// <returns></returns>
        public async Task downAction(DownloadTask downloadTask)
        {
            // The model instance is shared with the downloading view model, so the changes below
            // show up there directly.
            var dowonloadingModel = downloadTask.dowonloadingModel;
            // Downloading is the marker used after the download: any callback that changes State
            // makes the deletion check below see a finished or failed task.
            dowonloadingModel.State = (int)DownloadState.Downloading;
            _workingStatusService?.ChangeWorkingStatus(dowonloadingModel.UUID, WorkingStatus.Working);
            downloadTask.videoDownload.downAction = (returnType, progress) =>
                {
                    if (returnType == ReturnType.down_normal)
                    {
                        // Progress only grows. Example: reports of 40 and then 35 leave Progress
                        // at 40.
                        var percentage = progress.percentage;
                        if (percentage > dowonloadingModel.Progress)
                        {
                            dowonloadingModel.Progress = percentage;
                        }
                    }
                    else if (returnType == ReturnType.info)
                    {
                        // An info report carries the output path. The file name is taken from that
                        // path and saved right away.
                        dowonloadingModel.FileName = Path.GetFileName(progress.Info);
                        dowonloadingModel.FilePath = progress.Info;
                        PublicViewModel.downloadingViewModel.UpdataToDatabase(dowonloadingModel);
                    }
                    //替换和截取都算完成状态
                    else if (returnType == ReturnType.down_success)
                    {
                        // Success sets State to 0 and forces Progress to 100, whatever the last
                        // progress report was.
                        dowonloadingModel.State = 0;
                        dowonloadingModel.Progress = 100;
                        //如果是有截取的，文件大小时间都可能改变，重新查询下，并更细数据库
                        if (progress.IsCropping)
                        {
                            try
                            {
                                _logService.Info("Download successful, data Size--" + dowonloadingModel.Size);
                                dowonloadingModel.Duration = progress.Newduration;
                                if (File.Exists(dowonloadingModel.FilePath))
                                {
                                    FileInfo fileInfo = new FileInfo(dowonloadingModel.FilePath);
                                    dowonloadingModel.Size = fileInfo.Length.ToString();
                                }

                            }
                            catch (Exception e)
                            {
                                _logService.Error("Download successful, data saved, partial conversion failed", e);
                            }
                        }
                        PublicViewModel.downloadingViewModel.UpdataToDatabase(dowonloadingModel, true);
                        _logService.Info("Download success." + downloadTask.dowonloadingModel.Url);
                        _workingStatusService?.ChangeWorkingStatus(dowonloadingModel.UUID, WorkingStatus.Finish);
                    }
                    else if (returnType == ReturnType.down_error)
                    {
                        // Failure sets State to 1. Like success, it is reported to the status
                        // service as Finish.
                        dowonloadingModel.State = 1;
                        PublicViewModel.downloadingViewModel.UpdataToDatabase(dowonloadingModel);
                        _logService.Info("Download error." + downloadTask.dowonloadingModel.Url);
                        _workingStatusService?.ChangeWorkingStatus(dowonloadingModel.UUID, WorkingStatus.Finish);
                    }
                };

            // Copies the fields the downloader needs out of the model, including FilePath, which
            // an earlier info callback may have set.
            var downloadparameter = new SolreVio.Downloader.Models.Downloadparameter()
            {
                VideoId = dowonloadingModel.Id,
                formatId = dowonloadingModel.Format_id,//mp4,360p
                videoPath = dowonloadingModel.FilePath,
                videUrl = dowonloadingModel.Url,
                duration = dowonloadingModel.Duration,
                IsPlayList = dowonloadingModel.IsPlayList,
                Audiobitrate = dowonloadingModel.Audiobitrate,
                SubtitlesCode = dowonloadingModel.SubtitlesCode,
                Ext = dowonloadingModel.Ext,
                Resolution = dowonloadingModel.Resolution,
                Id_index=dowonloadingModel.id_index,
                UUID=dowonloadingModel.UUID
            };

            //开始下载
            await downloadTask.videoDownload.Download(downloadparameter);

            ////如果当前任务已经是取消或者失败状态,且需要删除文件
            if (downloadTask.CancellationTokenSource.Token.IsCancellationRequested == true || dowonloadingModel.State != (int)DownloadState.Downloading)
            {
                // Files are deleted only when CancelTask asked for it. Example: for "clip.mp4" the
                // pattern is "clip.*", which also matches other files with the same base name,
                // such as "clip.webm".
                if (downloadTask.IsDelFile == true)
                {
                    //获取所有匹配的文件
                    string[] files = Directory.GetFiles(Path.GetDirectoryName(downloadTask.dowonloadingModel.FilePath), Path.GetFileNameWithoutExtension(downloadTask.dowonloadingModel.FilePath) + ".*");

                    foreach (string file in files)
                    {
                        // Each file gets its own try, so a file that cannot be deleted does not
                        // stop the others.
                        try
                        {
                            File.Delete(file);
                            _logService.Info("Delete File success " + file);
                        }
                        catch (Exception e)
                        {
                            _logService.Error($"Delete File failed --- {e}");
                        }
                    }
                }
            }
        }


        //---------------------------------------------------------------------------------------------------------------

        /// <summary>
        /// 取消任务
        /// </summary>
        /// <param name="id_index"></param>
        /// <param name="IdDelFIle"></param>
        /// <returns></returns>
        public bool CancelTask(int id_index, bool IdDelFIle = false)
        {
            // Returns true when a task with this id_index was found in the queue or in the active
            // list and was cancelled, false otherwise.
            var task = FindTaskByIdIndex(id_index);
            if (task != null)
            {
                _workingStatusService?.ChangeWorkingStatus(task.dowonloadingModel.UUID, WorkingStatus.Finish);
                // Set before Cancel so that downAction's check after the download sees the flag.
                task.IsDelFile = IdDelFIle;
                // A queued task is then skipped when it is dequeued; an active task has its
                // downloader told to stop.
                task.Cancel();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Searches the queue first and then the active list. It takes _lockObject and then
        /// _activeDownloadslockObject, the same order StartNextDownload uses.
        /// </summary>
        private DownloadTask? FindTaskByIdIndex(int id_index)
        {
            DownloadTask task = null;
            lock (_lockObject)
            {
                task = _taskQueue.FirstOrDefault(s => s.dowonloadingModel.id_index == id_index);
                if (task != null) return task;
                else
                {
                    lock (_activeDownloadslockObject)
                    {
                        task = _activeDownloads.Find(t => t.dowonloadingModel.id_index== id_index);

                    }
                }
            }
            return task;
        }
    }
    /// <summary>
    /// Pairs one model with its own cancellation source and its own IVideoDownload instance, which
    /// is resolved when the task is constructed.
    /// </summary>
    public class DownloadTask
    {
        public DowonloadingModel dowonloadingModel { get; set; }
        public CancellationTokenSource CancellationTokenSource { get; set; } = new CancellationTokenSource();
        public IVideoDownload videoDownload;
        public bool IsDelFile = false;
        public DownloadTask()
        {
            videoDownload = Ioc.Default.GetService<IVideoDownload>();
        }
        /// <summary>
        /// The token is checked when the task is dequeued and after the download returns.
        /// CancelDownload stops a download that is already running.
        /// </summary>
        public void Cancel()
        {
            CancellationTokenSource.Cancel();
            videoDownload.CancelDownload();
        }
    }
}
