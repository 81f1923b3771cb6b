/*
 * Keeps the in-memory list of media files queued for conversion, a cache of probed media info
 * keyed by record Id, and the stored history of conversions. AddFileAsync checks a file and probes
 * it through the FFmpeg service. It then derives size, duration, a numbered export name and a
 * thumbnail, and fills export settings through ReSetExportInfo before adding the record to the
 * list. Later changes to settings go through ReSetExportInfo, which recomputes the passed record
 * and copies the results onto the listed record with the same Id. History records are copied to
 * ExportRecordModel and inserted, read or deleted through the database service.
 */
using SolreVio.Convert.Models;
using SolreVio.Convert.Services.Common;
using SolreVio.Convert.Services.Extensions;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.Core.Wpf;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Extensions;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.FFmpegService.Models;
using SolreVio.GAService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Convert;
using SolreVio.Models.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SolreVio.ConfigService.Interfaces;

namespace SolreVio.Convert.Services.Services {
   internal   class ConvertRecordService : IConvertRecordService
    {
       /// <summary>
       /// Static, so every instance of the service locks on the same object.
       /// </summary>
       private static readonly object LockObject = new object();
        /// <summary>
        /// Records added through AddFileAsync and not yet deleted, kept in the order they were
        /// added; GetUnConvertRecordAsync takes the first.
        /// </summary>
        private readonly List<ConvertRecordModel> _convertRecords;
        private readonly IGAService _gAService;
        private readonly IFFMpegService _mpegService;
        private readonly AppConfigModel _appConfigModel;
        private readonly IConvertSettingService _convertSettingService;
        /// <summary>
        /// Probe results keyed by record Id, filled by AddFileAsync and GetMediaInfoAsync so that a
        /// cached record is not probed again.
        /// </summary>
        private readonly Dictionary<string, MediaModel> _mediaInfoDict;
        private readonly ILoggerService _loggerService;
        private readonly IDbService _dbService;
        public ConvertRecordService(IConvertSettingService convertSettingService, IGAService gAService, 
            IFFMpegService mpegService, IDbService dbService, ILogFactoryService loggerFactory, IConfigManagerService configManagerService)
        {
            _convertRecords = new List<ConvertRecordModel>();
            _gAService = gAService;
            _mpegService = mpegService;
            _dbService = dbService;
            // The logger is named after the runtime type of this service.
            _loggerService = loggerFactory.GetLogger(GetType());
            _convertSettingService = convertSettingService;
            var appConfigModel = configManagerService.GetAppConfigModel();
            // The app config is taken only when the config manager returns one; otherwise the
            // field stays null.
            if (appConfigModel!=null)
            {
                _appConfigModel = appConfigModel;
            }
            _mediaInfoDict = new Dictionary<string, MediaModel>();
        }

        /// <summary>
        ///     添加文件
        /// </summary>
        public async Task<Result<ConvertRecordModel>> AddFileAsync(string filePath)
        {
            _loggerService.Info($"start AddFileAsync:{filePath}");
            var result = Result.Create<ConvertRecordModel>();
            // A missing file returns a FileDoNotFile code before anything is probed.
            if (!File.Exists(filePath))
            {
                result = Result.Create<ConvertRecordModel>(((int) ErrorCode.FileDoNotFile).ToString(),
                    $"File does not file:{filePath}");
                return result;
            }

            // Unsupported files report their lowercase extension to the GA service, then return
            // FileNotSupported.
            if (!FileOperation.IsImport(filePath))
            {
                var extension = filePath.GetExtension().ToLower();
                _gAService.AddRecord(extension);
                result = Result.Create<ConvertRecordModel>(((int) ErrorCode.FileNotSupported).ToString(),
                    $"Unable to import an unsupported file:{filePath}");
                return result;
            }

            // Size, name and format come from the path, with the format kept as the extension in
            // uppercase.
            var materialModel = new ConvertRecordModel
            {
                SourceFileAddress = filePath,
                FileSize = filePath.GetFileSizeToKb(),
                FileFormat = filePath.GetExtension().ToUpper(),
                Name = filePath.GetFileName(),
                FileType = FileOperation.GetFileType(Path.GetExtension(filePath))
            };
            // A failed probe wraps the FFmpeg service's own code and message in an
            // FFmpegGetInfoError result.
            var mediaInfoResult = await _mpegService.GetMediaInfoAsync(filePath);
            if (!mediaInfoResult.IsSuccess)
            {
                return Result.Create<ConvertRecordModel>(((int) ErrorCode.FFmpegGetInfoError).ToString(),
                    $"error:{mediaInfoResult.Code},{mediaInfoResult.Message}");
            }

            var mediaInfo = mediaInfoResult.Data;
            // The probe is cached under the record Id so that GetMediaInfoAsync does not probe
            // this file again.
            if (materialModel.Id != null)
            {
                _mediaInfoDict[materialModel.Id] = mediaInfo;
            }

            // A video with no video stream, or with a non-positive duration, gets a second probe
            // for the duration alone.
            if (materialModel.FileType == FileType.Video && ((mediaInfo.VideoStream?.Duration ?? 0) <= 0))
            {
                var durationRs=await _mpegService.GetMediaDurationAsync(filePath);
                // The probed duration is applied only when a video stream exists, so a video
                // without one still fails the check below.
                if (durationRs.IsSuccess && mediaInfo.VideoStream != null)
                {
                    mediaInfo.VideoStream.Duration = durationRs.Data;
                    mediaInfo.VideoStream.Time = durationRs.Data.ToTime();
                }

                // If there is still no positive duration, the import stops with
                // ConvertOperationFail and the record is not listed.
                if ((mediaInfo.VideoStream?.Duration ?? 0) <= 0)
                {
                    _loggerService.Error($"import video file:{filePath} error duration is 0.0.");
                    result.Message = "video duration is 0.0.";
                    result.Code = ((int) ErrorCode.ConvertOperationFail).ToString();
                    return result;
                  
                }
            }

            // Audio files with a non-positive audio duration are refused in the same way.
            if (materialModel.FileType == FileType.Audio &&
                (mediaInfo.AudioStream.Duration <= 0 && mediaInfo.AudioStream.Duration <= 0))
            {
                _loggerService.Error($"import audio file:{filePath} error duration is 0.0.");
                result.Message = "audio duration is 0.0.";
                result.Code = ((int) ErrorCode.ConvertOperationFail).ToString();
                return result;
            }

            // Dimensions and duration come from the video stream when one exists.
            if (mediaInfo?.VideoStream != null)
            {
                materialModel.Width = mediaInfo.VideoStream.Width;
                materialModel.Height = mediaInfo.VideoStream.Height;
                materialModel.Duration = mediaInfo.VideoStream.Duration;
            }

            // For audio files, or for files without a video stream, the audio stream's bit rate,
            // duration and time are used, and they override any video duration.
            if (materialModel.FileType == FileType.Audio || mediaInfo?.VideoStream == null)
            {
                if (mediaInfo?.AudioStream != null)
                {
                    materialModel.BitRate = mediaInfo.AudioStream.BitRate;
                    materialModel.Duration = mediaInfo.AudioStream.Duration;
                    materialModel.Time = mediaInfo.AudioStream.Time;
                }
            }

            // Names already in the list get a count suffix. With two records named clip already
            // listed, the new one exports as clip(2); the first one gets no suffix.
            var repeatCount = GetConvertRecordsCount(materialModel.Name);
            var repeat = repeatCount == 0 ? "" : "(" + repeatCount + ")";
            materialModel.ExportFileName = $"{materialModel.Name}{repeat}";
            // Thumbnails go into a Convert subfolder of the cache folder, which is created on
            // demand, and each one takes a new GUID as its file name.
            if (_appConfigModel.CacheThumbImage != null)
            {
                var imagePath = Path.Combine(_appConfigModel.CacheThumbImage, "Convert");
                if (!Directory.Exists(imagePath))
                {
                    Directory.CreateDirectory(imagePath);
                }

                materialModel.ThumbImagePath = Path.Combine(imagePath, Guid.NewGuid().ToString() + ".png");
            }

            // A 300 by 200 screenshot is taken only for video files that have a video stream and a
            // thumbnail path.
            if (materialModel.FileType == FileType.Video)
            {
                if (mediaInfo?.VideoStream != null && materialModel.ThumbImagePath != null)
                {
                    await _mpegService.GetScreenshotAsync(filePath, materialModel.ThumbImagePath, 300, 200);
                }
            }

            result.Data = materialModel;
            // The export path and platform start from the current selection in the settings
            // service.
            materialModel.ExportPathItem = _convertSettingService.GetExportPathItem();
            materialModel.ExportConfigPlatformItem = _convertSettingService.GetExportConfigPlatformItem();

            // Export settings are computed before the record is added. If this throws,
            // ConvertOperationFail is returned with the exception message and the list is left
            // unchanged.
            try
            {
                ReSetExportInfo(materialModel, false);
            }
            catch (Exception e)
            {
                _loggerService.Error("AddFileAsync ReSetExportInfo error", e);
                result.Message = e.Message;
                result.Code = ((int) ErrorCode.ConvertOperationFail).ToString();
                return result;
            }
            _convertRecords.Add(materialModel);
            _loggerService.Info($"end AddFileAsync:{filePath}");
            return result;
        }
        /// <summary>
        /// 重新设置导出信息参数
        /// </summary>
        public ConvertRecordModel ReSetExportInfo(ConvertRecordModel convertRecord, bool isCreateFile = false)
        {
            // The export fields are recomputed on the passed record first; the listed record with
            // the same Id, if there is one, then receives them.
            SetExportInfo(convertRecord, isCreateFile);
            var old = _convertRecords.FirstOrDefault(s => s.Id == convertRecord.Id);
            if(old!=null)
            {
                // The platform and path items are replaced only when their Ids differ, so an equal
                // selection keeps the listed object instance.
                if (old.ExportConfigPlatformItem?.Id != convertRecord.ExportConfigPlatformItem?.Id)
                {
                    old.ExportConfigPlatformItem = convertRecord.ExportConfigPlatformItem;
                }
                if (old.ExportPathItem?.Id != convertRecord.ExportPathItem?.Id)
                {
                    old.ExportPathItem = convertRecord.ExportPathItem;
                }

                // The derived export values are always copied, whether or not they changed.
                old.ExportFileFormat = convertRecord.ExportFileFormat;
                old.ExportResolution = convertRecord.ExportResolution;
                old.ExportFileSize = convertRecord.ExportFileSize;
                old.ExportBitRate = convertRecord.ExportBitRate;
                old.ExportFileType = convertRecord.ExportFileType;
                old.ExportFilePath = convertRecord.ExportFilePath;
            }

            return convertRecord;
        }

        /// <summary>
        /// 根据导出转换配置设置导出信息
        /// </summary>
        private void SetExportInfo(ConvertRecordModel convertRecord, bool isCreateFile = false)
        {
       
            // A blank export format falls back to the source format. A platform item below
            // overrides it, and leaves it null when its TypeFormat is null.
            if (string.IsNullOrWhiteSpace(convertRecord.ExportFileFormat))
            {
                convertRecord.ExportFileFormat = convertRecord.FileFormat;
            }

            convertRecord.ExportDuration = convertRecord.Duration;
            if (convertRecord.ExportConfigPlatformItem!=null)
            {
                convertRecord.ExportFileFormat = convertRecord.ExportConfigPlatformItem.TypeFormat?.ToUpper();
                // The format item is rebuilt through GetConfigFormatItem rather than taken from
                // the record directly.
                var exportConfigItem = GetConfigFormatItem(convertRecord.ExportConfigPlatformItem);
                convertRecord.ExportResolution = exportConfigItem?.Resolution;
                // Bit rates that do not parse count as 0.
                var fileVideoBitRateCount = double.TryParse(exportConfigItem?.VideoBitRate, out var v) ? v : 0;
                var fileAudioBitRateCount = double.TryParse(exportConfigItem?.AudioBitRate, out var a) ? a : 0;
                var batRateCount = fileVideoBitRateCount + fileAudioBitRateCount;
                // The estimated size is the summed bit rates times the duration over 8, rounded to
                // two places. For example, 2000 video plus 128 audio with a duration of 10 gives
                // 2128 × 10 / 8 = 2660.
                convertRecord.ExportFileSize =
                    Math.Round((batRateCount * convertRecord.Duration / 8), 2);
                var audioBitRate = exportConfigItem?.AudioBitRate;
                if (exportConfigItem?.AudioBitRate!=null)
                {
                    // Here the unit is stripped first, so 128kbps becomes 128 and ExportBitRate
                    // becomes 128000. The size sum above parses the raw text, where such a suffix
                    // makes the audio part 0.
                    if (double.TryParse(audioBitRate?.ToLower().Replace("kbps", ""), out var bitRate))
                    {
                        convertRecord.ExportBitRate = bitRate * 1000;
                    }
                }

            
            }
            // SetConvertPath fills the export path and receives isCreateFile. The export file type
            // is then taken from that path's extension, and it is left as it was when the path is
            // blank.
            convertRecord.SetConvertPath(isCreateFile);
          
            if (!string.IsNullOrWhiteSpace(convertRecord.ExportFilePath))
            {

                convertRecord.ExportFileType = FileOperation.GetFileType(Path.GetExtension(convertRecord.ExportFilePath));
            }
        }

        public ExportConfigPlatformItemModel GetConfigFormatItem(
            ExportConfigPlatformItemModel exportConfigPlatformItem)
        {
            if (exportConfigPlatformItem == null)
            {
                return null;
            }
            // Each call returns a new item built with the settings service.
            return exportConfigPlatformItem.CreateNewItem(_convertSettingService);
        }
        /// <summary>
        ///     删除记录
        /// </summary>
        public bool DeleteRecord(ConvertRecordModel record, bool isDelLocalFile = false)
        {
            try
            {
                // The listed record is found by Id, so passing a copy of a record still removes
                // the listed instance.
                var queuedRecord = _convertRecords.FirstOrDefault(c => c.Id == record.Id);
                if (queuedRecord != null)
                {
                    _convertRecords.Remove(queuedRecord);
                }

                // Without isDelLocalFile only the list entry is removed, and the exported file
                // stays on disk.
                if (!isDelLocalFile)
                {
                    return true;
                }

                if (File.Exists(record.ExportFilePath))
                {
                    File.Delete(record.ExportFilePath);
                }

                return true;
            }
            catch (Exception e)
            {
                // Any failure is logged with the record's IdIndex and export path, and the method
                // returns false.
                _loggerService.Error($"DeleteRecord error:id={record.IdIndex},{record.ExportFilePath}", e);
                return false;
            }
        }
        /// <summary>
        ///     批量删除记录
        /// </summary>
        public bool DeleteRecords(bool isDelLocalFile = false, params ConvertRecordModel[] records)
        {
            try
            {
                // DeleteRecord catches its own errors, so a failing record does not stop the loop
                // and does not change the result.
                foreach (var convertRecord in records)
                {
                    DeleteRecord(convertRecord, isDelLocalFile);
                }

                return true;
            }
            catch (Exception e)
            {
                _loggerService.Error("DeleteRecordAsync", e);
                return false;
            }
        }
        /// <summary>
        ///     获取当前接入的历史转换记录
        /// </summary>
        public List<ConvertRecordModel> GetHistoryConvertRecords()
        {
            // History rows are read as ExportRecordModel with the newest IdIndex first, then
            // copied into ConvertRecordModel instances.
            return _dbService.Query<ExportRecordModel>().OrderByDescending(c=>c.IdIndex).Copy<List<ConvertRecordModel>>();
        }

        /// <summary>
        ///     新增一条转换记录
        /// </summary>
        public bool AddHistoryConvertRecord(ConvertRecordModel convertRecord)
        {
            // The record is stored as an ExportRecordModel copy. The IdIndex on that copy after
            // the insert is written back to the caller's record.
            var record = convertRecord.Copy<ExportRecordModel>();
            var re=_dbService.Insert(record);
            convertRecord.IdIndex= record.IdIndex;
            return re;
        }
        /// <summary>
        /// 获取未转换的记录
        /// </summary>
        public List<ConvertRecordModel> GetUnConvertRecords()
        {
            
            // Records count as waiting when their status is Default, ExportWaiting or
            // ConvertingWaiting.
            return _convertRecords.Where(c =>
                c.ConvertStatus == ConvertStatus.Default || c.ConvertStatus == ConvertStatus.ExportWaiting ||
                c.ConvertStatus == ConvertStatus.ConvertingWaiting).ToList();
        }
        /// <summary>
        ///  获取下一条未转换的记录
        /// </summary>
        public async Task<ConvertRecordModel> GetUnConvertRecordAsync()
        {
            // Returns the first listed record whatever its status, or null when the list is empty;
            // the method completes synchronously.
            var item = _convertRecords.FirstOrDefault();
            await Task.CompletedTask;
            return item;
        }
        /// <summary>
        ///     获取媒体信息
        /// </summary>
        public async Task<MediaModel> GetMediaInfoAsync(string recordId)
        {
            try
            {
                // A cached entry is returned without probing.
                if (_mediaInfoDict.TryGetValue(recordId, out var item))
                {
                    return item;
                }

                // An Id that is not in the list gives null and is not cached.
                var record = _convertRecords.FirstOrDefault(c => c.Id == recordId);
                if (record == null)
                {
                    return null;
                }

                if (record.SourceFileAddress != null)
                {
                    // The probe is waited on synchronously. A failed probe returns null without
                    // caching.
                    var mediaInfoResult = _mpegService.GetMediaInfoAsync(record.SourceFileAddress).Result;
                    if (!mediaInfoResult.IsSuccess)
                    {
                        return null;
                    }

                    item = mediaInfoResult.Data;
                }


                // Because of the null-propagating compare, the duration fallback runs only for a
                // video stream that exists and has a non-positive duration.
                if (record.FileType == FileType.Video && item?.VideoStream?.Duration <= 0 && record.SourceFileAddress != null)
                {
                    var durationRs = await _mpegService.GetMediaDurationAsync(record.SourceFileAddress);
                    if (durationRs.IsSuccess)
                    {
                        item.VideoStream.Duration = durationRs.Data;
                        item.VideoStream.Time = durationRs.Data.ToTime();
                    }
                  
                }

                // The result is cached even when it is null, which happens for a record with no
                // source address.
                _mediaInfoDict[recordId] = item;

                return item;
            }
            catch (Exception e)
            {
                // Exceptions are logged, and the method returns null.
                _loggerService.Error("GetMediaInfo:error:" + e.Message, e);
            }

            return null;
        }

        private int GetConvertRecordsCount(string fileName)
        {
            lock (LockObject)
            {
                // Counts the listed records with exactly this name while holding the shared lock.
                return _convertRecords.Count(c => c.Name == fileName);
            }
        }

        /// <summary>
        ///     批量删除历史记录
        /// </summary>
        public bool DeleteHistoryConvertRecords(bool isDelLocalFile = false, params ConvertRecordModel[] records)
        {
            try
            {
                _loggerService.Debug("delete history convert record list begin");
                // Each record is deleted on its own. DeleteHistoryConvertRecord catches its own
                // errors, so one failure does not stop the rest.
                foreach (var convertRecord in records)
                {
                    DeleteHistoryConvertRecord(convertRecord, isDelLocalFile);
                }
                _loggerService.Debug("delete history convert record list success");
                return true;

            }
            catch (Exception e)
            {
                _loggerService.Error("delete history convert record list error", e);
                return false;

            }
        }
        /// <summary>
        ///     删除转换记录
        /// </summary>
        /// <param name="isDelLocalFile">是否删除本地文件</param>
        private bool DeleteHistoryConvertRecord(ConvertRecordModel convertRecord, bool isDelLocalFile = false)
        {
            try
            {
                _loggerService.Debug(
                    $"delete history convert record id:{convertRecord.Id} delete local file:{isDelLocalFile} begin");
                // The database delete is given an ExportRecordModel copy of the record.
                var copyItem = convertRecord.Copy<ExportRecordModel>();
               _dbService.Delete(copyItem);

                // The exported file is deleted only when this is requested and the file exists.
                if (isDelLocalFile && File.Exists(copyItem.ExportFilePath))
                {
                    File.Delete(copyItem.ExportFilePath);
                }
                _loggerService.Debug(
                    $"delete history convert record id:{convertRecord.Id} delete local file:{isDelLocalFile} success");
                return true;
            }
            catch (Exception e)
            {
                _loggerService.Error("delete history convert record error.", e);
                return false;

            }
          
        }

        /// <summary>
        ///     获取转换记录的副本
        /// </summary>
        public List<ConvertRecordModel> GetConvertRecords()
        {
            // Returns a new list holding the same record instances. Callers can change this list
            // freely, but edits to a record also show in the service.
            return _convertRecords.ToList();
        }
    }
}
