/*
 * Runs a one-time check that screen recording works. StartTest reads the system config, records a
 * short clip into the configured save path, then disposes the recorder and deletes the clip. The
 * recorder reports its status through callbacks, and when it first reports Recording, the config
 * is saved with IsCheckScreenRecord set, so later StartTest calls return early. Because this class
 * is registered as a singleton, the latest recorder is kept in a field that StopTest can dispose
 * while a test is still running.
 */
using SolreVio.ConfigService.Interfaces;
using SolreVio.Extensions;
using SolreVio.LogService.Interfaces;
using SolreVio.ScreenRecorder.Services.Interfaces;
using SolreVio.ScreenRecorder.Services.RecorderCommunication;
using System;
using System.Threading.Tasks;

namespace SolreVio.ScreenRecorder.Services.Services
{
    public class ScreenRecordHelperService : IScreenRecordHelperService
    {
        private readonly IConfigManagerService _configManagerService;
        private readonly ILoggerService _logger;
        /// <summary>
        /// Latest recorder created by StartTest, or null until the first test starts; it is shared
        /// with StopTest so a test can be ended early.
        /// </summary>
        private PipelineRecorderService? _pipelineRecorderService;

        public ScreenRecordHelperService(IConfigManagerService configManagerService, ILogFactoryService logFactoryService)
        {
            _configManagerService = configManagerService;
            _logger = logFactoryService.GetCurrentClassLogger();
        }

        private void OnRecordingCompletedActionHandler(RecordingCompleteEventArgs args)
        {
        }

        private void OnRecordingFailedActionHandler(RecordingFailedEventArgs args)
        {
        }

        /// <summary>
        /// Only the Recording status counts as proof that recording works; every other status is
        /// ignored.
        /// </summary>
        private void OnStatusChangedActionHandler(RecordingStatusEventArgs args)
        {
            if (args.Status == RecorderStatus.Recording)
            {
                WriteHasTest();
            }
        }

        /// <summary>
        /// Saves the passed check. When there is no system config nothing is saved, so the next
        /// StartTest runs the test again.
        /// </summary>
        private void WriteHasTest()
        {
            var sysConfig = _configManagerService.GetSystemConfigModel();
            if (sysConfig is null)
            {
                return;
            }
            sysConfig.IsCheckScreenRecord = true;
            _configManagerService.SaveSystemConfigModel(sysConfig);
        }

        /// <summary>
        /// Returns to the caller at the first await, so callers can't wait for the test to finish;
        /// failures reach the caller only through the log written in the catch block.
        /// </summary>
        public async void StartTest()
        {
            try
            {
                var sysConfig = _configManagerService.GetSystemConfigModel();
                if (sysConfig is null)
                {
                    _logger.Error("screen record helper start test error:system config is null");
                    return;
                }
                if (string.IsNullOrEmpty(sysConfig.RecordSavePath))
                {
                    _logger.Error("screen record helper start test error:system config RecordSavePath is null");
                    return;
                }
                // Once a recording has been seen, the test doesn't run again unless this flag is
                // cleared in the config.
                if (sysConfig.IsCheckScreenRecord)
                {
                    _logger.Info("screen record helper start test is checked.");
                    return;
                }
                PipelineRecordingOptions pipelineRecordingOptions = new PipelineRecordingOptions();
                pipelineRecordingOptions.RegionRect = new System.Drawing.Rectangle(0, 0, 800, 600);
                pipelineRecordingOptions.VideoBitRate = 3;
                pipelineRecordingOptions.FrameRate = 30;
                // A new GUID for each run gives a unique file name, so a clip left over from an
                // earlier run is never overwritten.
                pipelineRecordingOptions.FilePath = System.IO.Path.Combine(sysConfig.RecordSavePath, Guid.NewGuid().ToString() + ".mp4");
                this._pipelineRecorderService = new PipelineRecorderService(OnStatusChangedActionHandler, OnRecordingCompletedActionHandler, OnRecordingFailedActionHandler);
                _logger.Info("screen service start .data:" + pipelineRecordingOptions.ToJson());
                this._pipelineRecorderService.Start(pipelineRecordingOptions);
                // Lets the recorder run for 3000 ms before it is disposed and the clip is removed.
                await Task.Delay(3000);
                this._pipelineRecorderService?.Dispose();
                // The clip exists only to show that recording works, so it is deleted; the Exists
                // check skips deletion when no file was written.
                if (System.IO.File.Exists(pipelineRecordingOptions.FilePath))
                {
                    System.IO.File.Delete(pipelineRecordingOptions.FilePath);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("screen record helper start test error.", ex);
            }
            finally
            {
                // Also runs when setup or deletion throws, so the recorder is disposed on every
                // path once it has been created.
                this._pipelineRecorderService?.Dispose();
            }
        }

        /// <summary>
        /// Ends a running test early by disposing the recorder; does nothing if no test has been
        /// started.
        /// </summary>
        public void StopTest()
        {
            try
            {
                this._pipelineRecorderService?.Dispose();
            }
            catch (Exception ex)
            {
                _logger.Error("screen record helper stop test error.", ex);
            }
        }
    }
}
