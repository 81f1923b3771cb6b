using SolreVio.ConfigService.Interfaces;
using SolreVio.Convert.Models;
using SolreVio.Convert.Services.Common;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.Core.Wpf;
using SolreVio.Extensions;
using SolreVio.FFmpegService.Helpers;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.FFmpegService.Models;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Enums;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MediaFileType = SolreVio.FFmpegService.Enums.FileType;

namespace SolreVio.Convert.Services.Services
{
    /// <summary>
    /// The conversion engine: imports files through the record service, runs ffmpeg for each
    /// record with at most SystemConfigModel.ConvertTaskCount conversions at once, and reports
    /// every change through the events, keyed by the record's Id.
    /// </summary>
    internal class ConvertService : IConvertService
    {
        public event ConvertChangedDelegate? ConvertChanged;
        public event ConvertCreatedDelegate? ConvertCreated;
        public event ConvertAddFilesComplete? ConvertAddFilesComplete;

        private static readonly Regex TimeRegex = new Regex(@"time=\s*(\d+):(\d+):(\d+(?:\.\d+)?)", RegexOptions.Compiled);

        private readonly IConvertRecordService _convertRecordService;
        private readonly IFFMpegService _ffmpegService;
        private readonly IConfigManagerService _configManagerService;
        private readonly ILoggerService _loggerService;

        /// <summary>
        /// Conversions of this run by record Id, waiting or running.
        /// </summary>
        private readonly ConcurrentDictionary<string, ConvertJob> _jobs = new ConcurrentDictionary<string, ConvertJob>();
        private readonly Queue<ConvertJob> _waitingJobs = new Queue<ConvertJob>();
        private readonly object _queueLock = new object();
        private int _runningCount;

        public ConvertService(IConvertRecordService convertRecordService, IFFMpegService ffmpegService,
            IConfigManagerService configManagerService, ILogFactoryService logFactoryService)
        {
            _convertRecordService = convertRecordService;
            _ffmpegService = ffmpegService;
            _configManagerService = configManagerService;
            _loggerService = logFactoryService.GetLogger(GetType());
        }

        #region add files

        /// <summary>
        /// Adds the files one after another off the calling thread. Every file raises ConvertCreated
        /// with its index, a failed one too (its Data holds at least the source path), and the batch
        /// ends with ConvertAddFilesComplete, also when it was cancelled.
        /// </summary>
        public Task AddFilesAsync(CancellationToken cancelToken = default, params string[] filePaths)
        {
            return Task.Run(async () =>
            {
                for (var index = 0; index < filePaths.Length; index++)
                {
                    if (cancelToken.IsCancellationRequested)
                    {
                        break;
                    }

                    var filePath = filePaths[index];
                    Result<ConvertRecordModel> result;
                    try
                    {
                        result = await _convertRecordService.AddFileAsync(filePath);
                    }
                    catch (Exception e)
                    {
                        _loggerService.Error($"add file error:{filePath}", e);
                        result = Result.Create<ConvertRecordModel>(ErrorConsts.AddFileError.ToString(), e.Message);
                    }

                    result.Data ??= new ConvertRecordModel
                    {
                        SourceFileAddress = filePath,
                        Name = Path.GetFileNameWithoutExtension(filePath),
                        ConvertStatus = ConvertStatus.Fail
                    };
                    ConvertCreated?.Invoke(result, index);
                }

                ConvertAddFilesComplete?.Invoke();
            });
        }

        /// <summary>
        /// Starts adding the folder's supported files, its subfolders included, and returns how
        /// many there are.
        /// </summary>
        public int OpenFolder(string dirPath, CancellationToken cancelToken = default)
        {
            if (string.IsNullOrWhiteSpace(dirPath) || !Directory.Exists(dirPath))
            {
                return 0;
            }

            var files = Directory.EnumerateFiles(dirPath, "*", SearchOption.AllDirectories)
                .Where(FileOperation.IsImport).ToArray();
            if (files.Length == 0)
            {
                return 0;
            }

            _ = AddFilesAsync(cancelToken, files);
            return files.Length;
        }

        #endregion

        #region records

        public List<ConvertRecordModel> GetHistoryConvertRecords()
        {
            return _convertRecordService.GetHistoryConvertRecords();
        }

        /// <summary>
        /// A record that is still converting is stopped before it leaves the queue.
        /// </summary>
        public bool DeleteRecord(bool isDelLocalFile = false, params ConvertRecordModel[] records)
        {
            CancelConvert(records);
            return _convertRecordService.DeleteRecords(isDelLocalFile, records);
        }

        public bool DeleteHistoryRecord(bool isDelLocalFile = false, params ConvertRecordModel[] records)
        {
            return _convertRecordService.DeleteHistoryConvertRecords(isDelLocalFile, records);
        }

        public List<ConvertRecordModel> GetConvertRecords()
        {
            return _convertRecordService.GetConvertRecords();
        }

        public ExportConfigPlatformItemModel? GetConfigFormatItem(ExportConfigPlatformItemModel exportConfigPlatformItem)
        {
            return _convertRecordService.GetConfigFormatItem(exportConfigPlatformItem);
        }

        /// <summary>
        /// Queued records that are not converting take the new folder.
        /// </summary>
        public bool SetExportPath(ExportPathModel exportPathModel)
        {
            if (exportPathModel == null)
            {
                return false;
            }

            foreach (var record in IdleRecords())
            {
                record.ExportPathItem = exportPathModel;
                _convertRecordService.ReSetExportInfo(record);
            }

            return true;
        }

        public bool SetConvertExportName(string convertRecordId, string exportName)
        {
            var record = _convertRecordService.GetConvertRecords().FirstOrDefault(r => r.Id == convertRecordId);
            if (record == null || string.IsNullOrWhiteSpace(exportName))
            {
                return false;
            }

            record.ExportFileName = exportName;
            _convertRecordService.ReSetExportInfo(record);
            return true;
        }

        /// <summary>
        /// Sets the format of one record; the caller's record gets the new export details too.
        /// </summary>
        public void SetExportConfigPlatformItem(ConvertRecordModel convertRecordModel,
            ExportConfigPlatformItemModel exportConfigPlatformItem)
        {
            if (convertRecordModel == null || exportConfigPlatformItem == null)
            {
                return;
            }

            convertRecordModel.ExportConfigPlatformItem = exportConfigPlatformItem;
            _convertRecordService.ReSetExportInfo(convertRecordModel);
        }

        /// <summary>
        /// Sets the format of every queued record that is not converting.
        /// </summary>
        public void SetExportConfigPlatformItem(ExportConfigPlatformItemModel exportConfigPlatformItem)
        {
            if (exportConfigPlatformItem == null)
            {
                return;
            }

            foreach (var record in IdleRecords())
            {
                record.ExportConfigPlatformItem = exportConfigPlatformItem;
                _convertRecordService.ReSetExportInfo(record);
            }
        }

        private IEnumerable<ConvertRecordModel> IdleRecords()
        {
            return _convertRecordService.GetConvertRecords().Where(r => !_jobs.ContainsKey(r.Id));
        }

        #endregion

        #region convert

        /// <summary>
        /// Queues the records and returns at once: each record gets its TaskId, its
        /// CancellationTokenSource and its final export path (reserved on disk) before this returns.
        /// A record already queued or converting is cancelled and queued again.
        /// </summary>
        public void Convert(params ConvertRecordModel[] convertRecords)
        {
            foreach (var record in convertRecords.Where(r => r != null))
            {
                if (_jobs.TryGetValue(record.Id, out var oldJob))
                {
                    oldJob.Cancellation.Cancel();
                }

                record.TaskId = Guid.NewGuid().ToString();
                record.CancellationTokenSource = new CancellationTokenSource();
                record.FfmpegExitedCode = null;
                record.ProcessId = 0;
                record.ConvertStatus = ConvertStatus.Waiting;
                try
                {
                    _convertRecordService.ReSetExportInfo(record, true);
                }
                catch (Exception e)
                {
                    _loggerService.Error($"convert set export info error id:{record.Id}", e);
                }

                var job = new ConvertJob(record);
                _jobs[record.Id] = job;
                // Cancelling through the record's token source (the view keeps it) also stops it.
                job.Cancellation.Token.Register(() => StopJob(job));
                lock (_queueLock)
                {
                    _waitingJobs.Enqueue(job);
                }
            }

            StartWaitingJobs();
        }

        /// <summary>
        /// Stops the conversion of each record, waiting or running; its ffmpeg process is stopped.
        /// </summary>
        public void CancelConvert(params ConvertRecordModel[] records)
        {
            foreach (var record in records.Where(r => r?.Id != null))
            {
                if (_jobs.TryGetValue(record.Id, out var job))
                {
                    job.Cancellation.Cancel();
                }
            }
        }

        private int GetConvertTaskCount()
        {
            var count = _configManagerService.GetSystemConfigModel()?.ConvertTaskCount ?? 1;
            return count > 0 ? count : 1;
        }

        private void StartWaitingJobs()
        {
            var startJobs = new List<ConvertJob>();
            lock (_queueLock)
            {
                var taskCount = GetConvertTaskCount();
                while (_runningCount < taskCount && _waitingJobs.Count > 0)
                {
                    var job = _waitingJobs.Dequeue();
                    _runningCount++;
                    startJobs.Add(job);
                }
            }

            foreach (var job in startJobs)
            {
                Task.Run(async () =>
                {
                    try
                    {
                        await RunJobAsync(job);
                    }
                    catch (Exception e)
                    {
                        _loggerService.Error($"convert error id:{job.Record.Id}", e);
                    }
                    finally
                    {
                        _jobs.TryRemove(new KeyValuePair<string, ConvertJob>(job.Record.Id, job));
                        lock (_queueLock)
                        {
                            _runningCount--;
                        }

                        StartWaitingJobs();
                    }
                });
            }
        }

        private async Task RunJobAsync(ConvertJob job)
        {
            var record = job.Record;
            if (job.Cancellation.IsCancellationRequested)
            {
                Finish(job, ConvertStatus.Cancel, null);
                return;
            }

            record.ConvertStatus = ConvertStatus.Converting;
            RaiseChanged(Result.Create<ConvertRecordModel>(), record, 0);

            var content = CreateContent(record);
            content.FileName = job.ExportFilePath;
            var duration = record.ExportDuration > 0 ? record.ExportDuration : record.Duration;
            var exited = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
            var stopwatch = Stopwatch.StartNew();
            try
            {
                await _ffmpegService.ConvertMediaAsync(content, (type, value) =>
                {
                    switch (type)
                    {
                        case FFmpegCallbackType.Process:
                            if (int.TryParse(value, out var processId))
                            {
                                record.ProcessId = processId;
                                job.ProcessId = processId;
                                // A cancel that came before the process was known stops it now.
                                if (job.Cancellation.IsCancellationRequested)
                                {
                                    StopJob(job);
                                }
                            }

                            break;
                        case FFmpegCallbackType.ProcessMessage:
                            var progress = GetProgress(value, duration);
                            if (progress >= 0 && !job.Cancellation.IsCancellationRequested)
                            {
                                RaiseChanged(Result.Create<ConvertRecordModel>(), record, progress);
                            }

                            break;
                        case FFmpegCallbackType.Exited:
                            exited.TrySetResult(value);
                            break;
                    }
                });
                await Task.WhenAny(exited.Task, Task.Delay(5000));
            }
            catch (Exception e)
            {
                _loggerService.Error($"ffmpeg convert error id:{record.Id}", e);
                exited.TrySetResult(null);
            }

            stopwatch.Stop();
            record.FfmpegExitedCode = exited.Task.IsCompleted ? exited.Task.Result : null;
            record.ConvertSeconds = Math.Round(stopwatch.Elapsed.TotalSeconds);
            record.ConvertRunTimeText = record.ConvertSeconds.ToTime();

            if (job.Cancellation.IsCancellationRequested)
            {
                Finish(job, ConvertStatus.Cancel, null);
                return;
            }

            var exportFileInfo = new FileInfo(job.ExportFilePath ?? string.Empty);
            if (record.FfmpegExitedCode == "0" && exportFileInfo.Exists && exportFileInfo.Length > 0)
            {
                Finish(job, ConvertStatus.Success, null);
                return;
            }

            Finish(job, ConvertStatus.Fail,
                Result.Create<ConvertRecordModel>(ErrorConsts.ErrorCodeConvertError.ToString(),
                    $"ffmpeg exited with code:{record.FfmpegExitedCode}"));
        }

        /// <summary>
        /// Sets the end status and reports it; a success is saved to the history first, so the
        /// reported record carries its database index. A cancelled or failed conversion leaves no
        /// output file behind.
        /// </summary>
        private void Finish(ConvertJob job, ConvertStatus status, Result<ConvertRecordModel>? result)
        {
            var record = job.Record;
            // A run that a new Convert of the same record replaced ends without a report.
            var superseded = _jobs.TryGetValue(record.Id, out var currentJob) && currentJob != job;
            // Ended: a delete or cancel that the report leads to has nothing left to stop.
            _jobs.TryRemove(new KeyValuePair<string, ConvertJob>(record.Id, job));
            if (!superseded)
            {
                record.ConvertStatus = status;
            }

            if (status == ConvertStatus.Success)
            {
                record.ExportFileSize = job.ExportFilePath.GetFileSizeToKb();
                if (!_convertRecordService.AddHistoryConvertRecord(record))
                {
                    _loggerService.Error($"add history convert record error id:{record.Id}");
                }

                RaiseChanged(Result.Create<ConvertRecordModel>(), record, 1);
                return;
            }

            try
            {
                if (File.Exists(job.ExportFilePath))
                {
                    File.Delete(job.ExportFilePath);
                }
            }
            catch (Exception e)
            {
                _loggerService.Error($"delete unfinished file error:{job.ExportFilePath}", e);
            }

            if (!superseded)
            {
                RaiseChanged(result ?? Result.Create<ConvertRecordModel>(), record, -1);
            }
        }

        private void StopJob(ConvertJob job)
        {
            if (job.ProcessId <= 0)
            {
                return;
            }

            try
            {
                _ffmpegService.StopProcess(job.ProcessId);
            }
            catch (Exception e)
            {
                _loggerService.Error($"stop ffmpeg process error id:{job.ProcessId}", e);
            }
        }

        private void RaiseChanged(Result<ConvertRecordModel> result, ConvertRecordModel record, double progress)
        {
            result.Data = record;
            ConvertChanged?.Invoke(result, progress);
        }

        /// <summary>
        /// Reads ffmpeg's "time=00:00:01.50" from a progress line as a fraction of the duration;
        /// -1 when the line has none.
        /// </summary>
        private static double GetProgress(string line, double duration)
        {
            if (string.IsNullOrEmpty(line) || duration <= 0)
            {
                return -1;
            }

            var match = TimeRegex.Match(line);
            if (!match.Success)
            {
                return -1;
            }

            var seconds = int.Parse(match.Groups[1].Value) * 3600
                          + int.Parse(match.Groups[2].Value) * 60
                          + double.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture);
            return Math.Min(1, seconds / duration);
        }

        /// <summary>
        /// Builds the ffmpeg request from the record and the codec values of its format preset.
        /// </summary>
        private ExportMovieContentModel CreateContent(ConvertRecordModel record)
        {
            var content = new ExportMovieContentModel
            {
                ResourceFile = record.SourceFileAddress,
                SourceFileAddress = record.SourceFileAddress,
                FileType = ToMediaFileType(record.ExportFileType),
                SourceFileType = ToMediaFileType(record.FileType),
                SourceWidth = record.Width,
                SourceHeight = record.Height,
                ThumbImagePath = record.ThumbImagePath
            };

            var item = record.ExportConfigPlatformItem == null
                ? null
                : _convertRecordService.GetConfigFormatItem(record.ExportConfigPlatformItem);
            if (item == null)
            {
                return content;
            }

            content.Video.Encoder = item.VideoDecoder;
            content.Video.FrameRate = item.FameRate;
            content.Video.BitRate = item.VideoBitRate;
            content.Video.Resolution = item.Resolution;
            var size = item.Resolution?.ToLower().Split('x');
            if (size is { Length: 2 } && int.TryParse(size[0], out _) && int.TryParse(size[1], out _))
            {
                content.Video.Width = size[0];
                content.Video.Height = size[1];
            }
            else
            {
                // No size in the preset: the source size is kept.
                content.Video.Width = null;
                content.Video.Height = null;
            }

            // A preset saved without audio converts without an audio stream.
            if (string.IsNullOrEmpty(item.AudioDecoder))
            {
                content.Audio = null;
                return content;
            }

            content.Audio.Encoder = item.AudioDecoder;
            content.Audio.Channel = item.AudioChannel;
            content.Audio.SampleRate = item.AudioSmpRate;
            content.Audio.BitRate = item.AudioBitRate;
            return content;
        }

        private static MediaFileType ToMediaFileType(FileType fileType)
        {
            return fileType switch
            {
                FileType.Video => MediaFileType.Composite,
                FileType.Audio => MediaFileType.Audio,
                FileType.Picture => MediaFileType.Picture,
                _ => MediaFileType.None
            };
        }

        #endregion

        private class ConvertJob
        {
            public ConvertJob(ConvertRecordModel record)
            {
                Record = record;
                Cancellation = record.CancellationTokenSource!;
                ExportFilePath = record.ExportFilePath;
            }

            public ConvertRecordModel Record { get; }

            /// <summary>
            /// The output this job writes, kept apart from the record, which a later run may reuse.
            /// </summary>
            public string? ExportFilePath { get; }

            public CancellationTokenSource Cancellation { get; }

            public int ProcessId { get; set; }
        }
    }
}
