using SolreVio.Models.ScreenRecorder;
using SolreVio.ScreenRecorder.Models.Enums;
using LorveNor.ScreenRecorder.Models;

namespace SolreVio.ScreenRecorder.Services.Interfaces;

public interface IScreenRecorderService
{
    /// <summary>
    /// Called with an error type, the current record and a message.
    /// </summary>
    Action<FFmpegErrorType, CaptureRecordModel, string> TimerAction { get; set; }
    /// <summary>
    /// 开始录制
    /// </summary>
    /// <param name="options"></param>
    CaptureRecordModel StartRecorder(ScreenRecordingOptions options);
    /// <summary>
    /// 停止录制
    /// </summary>
    void StopRecorder();
    /// <summary>
    /// 暂停录制
    /// </summary>
    void Paused();
    /// <summary>
    /// 继续录制
    /// </summary>
    void Continue();

    /// <summary>
    /// Sorting uses the given sort name and sort type name; an empty keyword means no filtering.
    /// </summary>
    List<CaptureRecordModel> GetCaptureRecords(string sortName, string sortTypeName, string keyword = "");
    /// <summary>
    /// 删除录制记录
    /// </summary>
    /// <param name="isDelLocalFile">是否删除本地的文件</param>
    /// <param name="recordModel">录制记录对象</param>
    void DelCaptureRecord(bool isDelLocalFile = false, params CaptureRecordModel[] recordModel);
    /// <summary>
    /// Renames a record to fileName and returns whether it succeeded.
    /// </summary>
    bool UpdateCaptureRecord(CaptureRecordModel captureRecord, string fileName);
}
