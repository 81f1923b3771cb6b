using SolreVio.ScreenRecorder.Models;
using LorveNor.ScreenRecorder.Models;
using System.Collections.Generic;

namespace SolreVio.ScreenRecorder.Services.Interfaces;

/// <summary>
/// 操作录屏配置
/// </summary>
public interface ISettingService
{
    /// <summary>
    /// 获取全屏录制默认设置
    /// </summary>
    /// <returns></returns>
    ScreenRecordingOptions GetFullScreenDefaultOptions();
    /// <summary>
    /// 获取局部录制默认设置
    /// </summary>
    /// <returns></returns>
    ScreenRecordingOptions GetSelectRegionDefaultOptions();
    /// <summary>
    /// 获取配置
    /// </summary>
    /// <returns></returns>
    ScreenRecordingSettingModel GetSettings();
    /// <summary>
    /// 获取默认配置
    /// </summary>
    /// <returns></returns>
    ScreenRecordingSettingModel GetDefaultSettings();

    /// <summary>
    /// 设置保存
    /// </summary>
    /// <param name="screenRecording"></param>
    bool SettingsSaved(ScreenRecordingSettingModel screenRecording);

    /// <summary>
    /// 获取视频帧率
    /// </summary>
    /// <returns></returns>
    int[] GetVideoFrameRates();
    /// <summary>
    /// 视频画质
    /// </summary>
    /// <returns></returns>
    Dictionary<string, int> GetVideoQualities();
    /// <summary>
    /// 获取热键
    /// </summary>
    /// <returns></returns>
    List<HotkeyModel> GetDefaultHotKeys();
    /// <summary>
    /// 注册快捷键
    /// </summary>
    /// <param name="screenRecordingSetting"></param>
    void RegisterHotKeys(ScreenRecordingSettingModel screenRecordingSetting);
    /// <summary>
    /// 取消注册快捷键
    /// </summary>
    /// <param name="screenRecordingSetting"></param>
    void UnregisterHotKeys(ScreenRecordingSettingModel screenRecordingSetting);
}
