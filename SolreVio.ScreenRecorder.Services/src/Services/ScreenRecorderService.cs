using SolreVio.DataBaseService.Interfaces;
using SolreVio.Extensions;
using SolreVio.GAService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.ScreenRecorder.Models.Enums;
using SolreVio.ScreenRecorder.Services.Extensions;
using SolreVio.ScreenRecorder.Services.Interfaces;
using SolreVio.ScreenRecorder.Services.RecorderCommunication;
using SolreVio.ScreenRecorder.Services.Utils;
using SolreVio.Models.ScreenRecorder;
using LorveNor.ScreenRecorder.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Timers;
using CommunityToolkit.Mvvm.DependencyInjection;
using Newtonsoft.Json;
using SolreVio.Models.Configs;
using SolreVio.ConfigService.Interfaces;
using SolreVio.ScreenRecorder.Models;

namespace SolreVio.ScreenRecorder.Services.Services
{
    class ScreenRecorderService : IScreenRecorderService
    {
        #region Field
        /// <summary>
        /// 硬件编码开关
        /// </summary>
        private bool _isTurnOffhardware = true;
        /// <summary>
        /// 是否启用硬件编码
        /// </summary>
        private bool _isHardwareEncodingEnabled = true;
        /// <summary>
        /// Server句柄
        /// </summary>
        private PipelineRecorderService _recorderService;
        /// <summary>
        /// 基本录制参数
        /// </summary>
        private ScreenRecordingOptions _baseScreenRecordingOptions;
        /// <summary>
        /// 录制参数
        /// </summary>
        private PipelineRecordingOptions _recorderOptions;
        /// <summary>
        /// 录制配置
        /// </summary>
        private ScreenRecordingSettingModel _recordingSettingModel;
        /// <summary>
        /// 录制时间
        /// </summary>
        private TimeSpan _recordingtimeSpan = new TimeSpan(0, 0, 0);
        /// <summary>
        /// 日志
        /// </summary>
        private ILoggerService _loggerService;
        /// <summary>
        /// 录制配置
        /// </summary>
        private ISettingService _settingService;
        /// <summary>
        /// 数据库
        /// </summary>
        private IDbService _dbService;
        /// <summary>
        /// 统计
        /// </summary>
        private readonly IGAService _gAService;
        /// <summary>
        /// 当前录制
        /// </summary>
        private CaptureRecordModel _currentCaptureRecord;
        /// <summary>
        /// 进度计时器
        /// </summary>
        private System.Timers.Timer _progressTimer;
        /// <summary>
        /// 配置文件
        /// </summary>
        private AppConfigModel _appConfigModel;
        /// <summary>
        /// Whether the save after the recorder completes reports to TimerAction; StopRecorder turns it off
        /// </summary>
        private bool _isCompleteCallBack = true;
        /// <summary>
        /// 计时器回调
        /// FFmpegErrorType: 录制状态
        /// CaptureRecordModel: 当前录制文件
        /// string: 当前录制时间或错误信息
        /// </summary>
        public Action<FFmpegErrorType, CaptureRecordModel, string> TimerAction { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScreenRecorderService(ILogFactoryService logFactory, ISettingService settingService, IDbService dbService, IConfigManagerService configManagerService)
        {
            _dbService = dbService;
            _loggerService = logFactory.GetLogger(GetType());
            _settingService = settingService;
            var appConfigModel = configManagerService.GetAppConfigModel();
            if (appConfigModel != null)
            {
                _appConfigModel = appConfigModel;
            }
            this._gAService = Ioc.Default.GetService<IGAService>();
        }
        #endregion

        #region Method Public
        public CaptureRecordModel StartRecorder(ScreenRecordingOptions options)
        {
            _loggerService.Info("screen service start record.");
            _baseScreenRecordingOptions = options;
            _recordingSettingModel = this._settingService.GetSettings();
            //create new CaptureRecordModel
            _currentCaptureRecord = new CaptureRecordModel();
            // Format name is stored upper case while the file extension is lower case, e.g. "MP4"
            // and "20240101_120000.mp4" style names.
            _currentCaptureRecord.FormatName = _recordingSettingModel.OutPutFormat.ToUpper();
            // File names have one-second resolution, so two starts within the same second get the
            // same path.
            string filename = $"{DateTime.Now.ToString("yyyyMMdd_HHmmss")}.{_recordingSettingModel.OutPutFormat.ToLower()}";
            _currentCaptureRecord.FilePath = Path.Combine(_recordingSettingModel.OutPutFolder, filename);
            _currentCaptureRecord.Resolution = $"{_baseScreenRecordingOptions.RegionRect.Width}x{_baseScreenRecordingOptions.RegionRect.Height}";
            _loggerService.Info($"screen size x:{options.RegionRect.X},y:{options.RegionRect.Top},w:{options.RegionRect.Size.Width},h:{options.RegionRect.Size.Height}");
            _recorderOptions = this.CreateRecorderOptions(options, _recordingSettingModel);
            _recorderOptions.FilePath = _currentCaptureRecord.FilePath;
            // Any previous pipeline is killed before a new one replaces it, so only one recorder
            // writes at a time.
            _recorderService?.KillRecording();
            _recorderService = new PipelineRecorderService(this.Rec_OnStatusChanged, this.Rec_OnRecordingComplete, this.Rec_OnRecordingFailed);
            _isCompleteCallBack = true;
            _loggerService.Info("screen service start .--" + _currentCaptureRecord.FilePath);
            // The path must be set on the options before Start, since the pipeline writes to it.
            _recorderService.Start(_recorderOptions);
            // Elapsed time is reset after Start; the status callback may already have started the
            // timer, which only adds seconds on its ticks.
            _recordingtimeSpan = new TimeSpan(0, 0, 0);
            // Time with "00:00:00" tells the caller recording began with zero elapsed time.
            TimerAction?.Invoke(FFmpegErrorType.Time, _currentCaptureRecord, _recordingtimeSpan.ToString(@"hh\:mm\:ss"));
            return _currentCaptureRecord;
        }

        /// <summary>
        /// Continue
        /// </summary>
        public void Continue()
        {
            _loggerService.Info("screen service continue.");
            _recorderService?.Resume();
        }

        public void Paused()
        {
            _loggerService.Info("screen service paused.");
            _recorderService?.Pause();
        }
        public void StopRecorder()
        {
            _loggerService.Info("screen service stop.");
            // Finishes the pipeline; the save runs once the recorder reports the file complete,
            // without invoking TimerAction because the caller stopped it.
            _isCompleteCallBack = false;
            _recorderService?.CompleteRecode();
            StopTimer();
        }

        /// <summary>
        /// Get Capture Records
        /// </summary>
        public List<CaptureRecordModel> GetCaptureRecords(string sortName, string sortTypeName, string keyword = "")
        {
            this._loggerService.Info("screen service get capture records begin.");
            List<CaptureRecordModel> list = new List<CaptureRecordModel>();
            string sortType = string.Empty;
            // Unknown sort names fall back to creation time, then file name.
            switch (sortName)
            {
                case "Duration":
                    // Any sort direction other than "Ascending" sorts descending.
                    sortType = sortTypeName == "Ascending" ? "Duration asc" : "Duration desc";
                    break;
                case "Size":
                    sortType = sortTypeName == "Ascending" ? "Size asc" : "Size desc";
                    break;
                case "Date":
                    sortType = sortTypeName == "Ascending" ? "CreateTime asc" : "CreateTime desc";
                    break;
                default:
                    sortType = sortTypeName == "Ascending" ? "CreateTime,FileName asc" : "CreateTime,FileName desc";
                    break;
            }
            // An empty filter string queries all rows.
            list = this._dbService.Query<CaptureRecordModel>("", sortType);
            //kw filter
            if (!string.IsNullOrEmpty(keyword))
            {
                // Keyword match is a case-insensitive substring on the file name without
                // extension.
                list = list.Where(t => Path.GetFileNameWithoutExtension(t.FilePath).ToLower().Contains(keyword.ToLower())).ToList();
            }
            // GenerateThumImagePath
            list.ForEach((t) =>
            {
                // Thumbnail paths are recomputed from the current file name rather than read from
                // the database.
                t.ThumImagePath = GenerateThumImagePath(t);
            });
            this._loggerService.Info($"screen service get capture records finished.data count:{list.Count}");
            return list;
        }

        /// <summary>
        /// Del Capture Record
        /// </summary>
        public void DelCaptureRecord(bool isDelLocalFile = false, params CaptureRecordModel[] recordModel)
        {
            this._loggerService.Info("screen service delete records begin.data:" + JsonConvert.SerializeObject(recordModel));
            // Works on a copy so the caller's models are not touched while deleting.
            var list = recordModel.Copy<List<CaptureRecordModel>>();
            foreach (var item in list)
            {
                // The database row is removed even when file deletion fails; file errors are only
                // logged per item.
                this._dbService.Delete<CaptureRecordModel>(item);
                if (isDelLocalFile)
                {
                    try
                    {
                        if (File.Exists(item.ThumImagePath))
                        {
                            File.Delete(item.ThumImagePath);
                        }
                        if (File.Exists(item.FilePath))
                        {
                            File.Delete(item.FilePath);
                        }
                    }
                    catch (Exception ex)
                    {
                        this._loggerService.Error("screen service delete records error:" + item.FilePath, ex);
                    }
                }
            }
            this._loggerService.Info("screen service delete records success.");
        }
        /// <summary>
        /// Update Capture Record
        /// </summary>
        public bool UpdateCaptureRecord(CaptureRecordModel captureRecord, string fileName)
        {
            this._loggerService.Info("screen service update records begin.");
            string initFileName = captureRecord.FilePath;
            try
            {
                var extension = Path.GetExtension(captureRecord.FilePath);
                var dirPath = Path.GetDirectoryName(captureRecord.FilePath);
                // The new name keeps the old folder and extension; fileName is passed without
                // extension.
                captureRecord.FilePath = Path.Combine(dirPath, fileName + extension);
                // A missing source file still counts as success; only the stored path changes.
                if (File.Exists(initFileName))
                {
                    File.Move(initFileName, captureRecord.FilePath);
                }
                // The database is updated after the file move, so a failed move leaves the row
                // at the old path.
                this._dbService.Update<CaptureRecordModel>(captureRecord);
                this._loggerService.Info($"screen service update records success:{initFileName}->{captureRecord.FilePath}");
                return true;
            }
            catch (Exception ex)
            {
                captureRecord.FilePath = initFileName;
                this._loggerService.Error($"error:{initFileName},{fileName},IndexId:{captureRecord.IdIndex}", ex);
                return false;
            }
        }
        #endregion
        #region Method Private

        /// <summary>
        /// Add Capture Record
        /// </summary>
        private void AddCaptureRecord(CaptureRecordModel captureRecordModel)
        {
            if (string.IsNullOrWhiteSpace(captureRecordModel.ThumImagePath))
            {
                captureRecordModel.ThumImagePath = GenerateThumImagePath(captureRecordModel);
            }
            this._dbService.Insert<CaptureRecordModel>(captureRecordModel);
        }

        /// <summary>
        /// GenerateThumImagePath
        /// </summary>
        private string GenerateThumImagePath(CaptureRecordModel captureRecordModel)
        {
            var name = Path.GetFileNameWithoutExtension(captureRecordModel.FilePath);
            name += ".png";
            // Thumbnails live in the cache folder, named after the recording with a .png
            // extension, e.g. "a.mp4" gives "a.png".
            return Path.Combine(this._appConfigModel.CacheThumbImage, name);
        }

        /// <summary>
        /// 停止计时器
        /// </summary>
        private void StopTimer()
        {
            _progressTimer?.Stop();
        }

        /// <summary>
        /// 录制结束
        /// </summary>
        private void RecordingComplete(bool isCallBack)
        {
            // Empty placeholder handed to callbacks on every path that does not save a record.
            CaptureRecordModel currentCaptureRecord = new();
            try
            {
                if (_currentCaptureRecord == null)
                {
                    this._loggerService.Error("RecordingComplete _currentCaptureRecord equal null");
                    if (isCallBack)
                    {
                        // On early returns the Errorr callback fires here and then Tips fires
                        // again in finally when isCallBack is true.
                        TimerAction?.Invoke(FFmpegErrorType.Errorr, currentCaptureRecord, String.Empty);
                    }
                    return;
                }
                if (!File.Exists(_currentCaptureRecord.FilePath))
                {
                    if (isCallBack)
                    {
                        TimerAction?.Invoke(FFmpegErrorType.Errorr, currentCaptureRecord, String.Empty);
                    }
                    _loggerService.Info("RecordingComplete this._currentCaptureRecord.FilePath is not Exists,path:" + _currentCaptureRecord.FilePath);
                    return;
                }
                //break Recording while idIndex >0,it's saved
                if (_currentCaptureRecord.IdIndex > 0)
                {
                    if (isCallBack)
                    {
                        TimerAction?.Invoke(FFmpegErrorType.Errorr, currentCaptureRecord, String.Empty);
                    }
                    _loggerService.Info($"RecordingComplete saved = true ,idindex={_currentCaptureRecord.IdIndex},{_currentCaptureRecord.FilePath}");
                    return;
                }
                FileInfo fileInfo = new FileInfo(_currentCaptureRecord.FilePath);
                // Files under 1 KB are treated as empty output and not saved; finally still
                // reports Tips when called back.
                if (fileInfo.Length < 1024)
                {
                    _loggerService.Info($"RecordingComplete size < 1024,size:{fileInfo.Length},{_currentCaptureRecord.FilePath}");
                    return;
                }
                // Size is stored in megabytes, e.g. 5,242,880 bytes gives 5.0.
                _currentCaptureRecord.Size = (fileInfo.Length / 1024.0) / 1024.0;
                _currentCaptureRecord.CreateTime = DateTime.Now.ToTimestamp();
                currentCaptureRecord = _currentCaptureRecord.Copy<CaptureRecordModel>();
                // Cleared before insert so a later completion call cannot save the same recording
                // again.
                _currentCaptureRecord = null;
                this.AddCaptureRecord(currentCaptureRecord);
            }
            catch (Exception ex)
            {
                this._loggerService.Error($"RecordingComplete Error-------------{ex}");
            }
            finally
            {
                if (isCallBack)
                {
                    TimerAction?.Invoke(FFmpegErrorType.Tips, currentCaptureRecord, String.Empty);
                }
                currentCaptureRecord = null;
                // Reports the elapsed time on every completion, saved or not.
                this._gAService.AddRecord("mt_duration=" + this._recordingtimeSpan.ToString(@"hh\:mm\:ss"));
            }
        }

        /// <summary>
        /// 创建录制配置
        /// </summary>
        private PipelineRecordingOptions CreateRecorderOptions(ScreenRecordingOptions screenRecordingOptions, ScreenRecordingSettingModel screenRecordingSetting)
        {
            PipelineRecordingOptions result = new PipelineRecordingOptions();
            result.IsHardwareEncodingEnabled = _isHardwareEncodingEnabled;
            result.RegionRect = screenRecordingOptions.RegionRect;
            result.OutputVolume = screenRecordingOptions.OutputVolume;
            result.InputVolume = screenRecordingOptions.InputVolume;
            result.DisplayIndex = screenRecordingOptions.DisplayIndex;
            var videoBitRate = screenRecordingSetting.GetVideoBitRate();
            //if is more than 2k 
            if (ScopeLimitUtil.GetInstance.IsMoreThan2K)
            {
                if (screenRecordingSetting.Quality > 2)
                {
                    videoBitRate += 2;
                }
                else
                {
                    videoBitRate += 1;
                }
            }

            result.VideoBitRate = videoBitRate;
            result.FrameRate = screenRecordingSetting.FrameRate;
            return result;
        }

        /// <summary>
        /// 状态改变
        /// </summary>
        private void Rec_OnStatusChanged(RecordingStatusEventArgs e)
        {
            switch (e.Status)
            {
                case RecorderStatus.Recording:
                    // The timer is created once per service and reused across pauses and restarts.
                    if (_progressTimer == null)
                    {
                        // One-second interval; each tick adds exactly one second, so elapsed time
                        // counts ticks, not wall-clock time.
                        _progressTimer = new System.Timers.Timer(1000);
                        _progressTimer.Elapsed += _progressTimer_Tick;
                    }
                    _progressTimer.Start();
                    break;
                case RecorderStatus.Idle:
                case RecorderStatus.Finishing:
                    break;
                case RecorderStatus.Paused:
                    _progressTimer?.Stop();
                    break;
            }
        }
        /// <summary>
        /// 计时器回调
        /// </summary>
        private void _progressTimer_Tick(object sender, EventArgs e)
        {
            _recordingtimeSpan = _recordingtimeSpan.Add(TimeSpan.FromSeconds(1));
            // Runs on a timer thread; assumes a current record exists while the timer is running.
            _currentCaptureRecord.Duration = _recordingtimeSpan.TotalSeconds;
            TimerAction?.Invoke(FFmpegErrorType.Time, _currentCaptureRecord, _recordingtimeSpan.ToString(@"hh\:mm\:ss"));
            // A RecordingDuration of 0 means no limit; otherwise recording stops once the seconds
            // reach it.
            if (_recordingSettingModel.RecordingDuration != 0 && _recordingtimeSpan.TotalSeconds >= _recordingSettingModel.RecordingDuration)
            {
                _recorderService?.CompleteRecode();
                StopTimer();
            }
        }

        /// <summary>
        /// 录制结束
        /// </summary>
        private void Rec_OnRecordingComplete(RecordingCompleteEventArgs e)
        {
            // The recorder has finished writing the file, so it is saved before the caller is told.
            RecordingComplete(_isCompleteCallBack);
            TimerAction?.Invoke(FFmpegErrorType.CreateRecordingFileComplete, _currentCaptureRecord, "");

        }

        /// <summary>
        /// 录制失败
        /// </summary>
        private void Rec_OnRecordingFailed(RecordingFailedEventArgs e)
        {
            try
            {
                _loggerService.Error("Rec_OnRecordingFailed:" + e?.FilePath, new Exception(e?.Error));
                //关闭硬件编码
                if (e.Error.Contains("disabling hardware encoding may improve stability") && _isTurnOffhardware)
                {
                    _isTurnOffhardware = false;
                    _isHardwareEncodingEnabled = false;
                    _loggerService.Info($"Turn Off Hardware,Restart Recording-------------");
                    StopTimer();
                    // The partial file is deleted before restarting, since the restart can reuse
                    // the same path.
                    if (File.Exists(_recorderOptions.FilePath))
                    {
                        File.Delete(_recorderOptions.FilePath);
                    }
                    // Restarts with the original options; hardware encoding now stays off for
                    // later recordings of this instance.
                    StartRecorder(_baseScreenRecordingOptions);
                }
                else
                {
                    StopTimer();
                    _recorderService?.KillRecording();
                    // RecordingComplete saves what was written without calling back, so the failure
                    // is reported once, below; it clears the current record once it saves, so the
                    // Errorr callback may receive null.
                    RecordingComplete(false);
                    TimerAction?.Invoke(FFmpegErrorType.Errorr, _currentCaptureRecord, e.Error);
                }
            }
            catch (Exception ex)
            {
                _loggerService.Error($"Rec_OnRecordingFailed Error-------------{ex}");
            }
        }
        #endregion
    }
}
