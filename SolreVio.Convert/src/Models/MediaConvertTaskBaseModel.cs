/*
 * Tracks one media conversion job for UI binding: its status, progress, elapsed seconds, export
 * path, encode format and the identifiers mapped to the database. A one-second timer is stopped at
 * construction, and each tick after outside code starts it through ConvertTimer adds one to
 * ConvertSeconds. Generated property notifications then refresh the formatted strings. Changing
 * ConvertStatus also refreshes ConvertVisible and CancelConvertVisible, which are always opposite:
 * Startup and Converting show cancel and hide convert, and every other status does the reverse.
 * The generic subclass adds typed source and target info.
 */
using System.Threading;
using System.Timers;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Convert.Models.Audio;
using SolreVio.Convert.Models.Video;
using SolreVio.Convert.Services;
using SolreVio.Extensions;
using SolreVio.Models.Enums;
using SolreVio.WorkingStatusService.Models;
using Timer = System.Timers.Timer;

namespace SolreVio.Convert.Models;

/// <summary>
/// 文件信息
/// </summary>
public partial class MediaConvertTaskBaseModel : ObservableObject
{
    /// <summary>
    /// Fires every 1000 ms and repeats (AutoReset), so ConvertSeconds counts whole running seconds;
    /// after 90 ticks it is 90. With no SynchronizingObject set, Elapsed is raised on a thread-pool
    /// thread.
    /// </summary>
    private readonly Timer _convertTimer = new()
    {
        Interval = 1000,
        AutoReset = true,
        Enabled  = true
    };

    /// <summary>
    /// 是否编辑状态
    /// </summary>
    [ObservableProperty]
    private bool _isEdit;

    /// <summary>
    /// Formatted with "P2", so the value is a fraction: 0.4567 displays as about 45.67%.
    /// </summary>
    [ObservableProperty] [NotifyPropertyChangedFor(nameof(ConvertProgressFormatString))]
    private double _convertProgress;

    /// <summary>
    /// Both visibility properties depend only on this value, so setting it is what flips the
    /// convert and cancel buttons.
    /// </summary>
    [ObservableProperty] [NotifyPropertyChangedFor(nameof(ConvertVisible))] [NotifyPropertyChangedFor(nameof(CancelConvertVisible))]
    private ConvertStatus _convertStatus;

    [ObservableProperty] [NotifyPropertyChangedFor(nameof(ConvertSecondsFormatString))]
    private double _convertSeconds;

    #region 与数据库映射

    /// <summary>
    /// 定位标识
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// 数据库的Id
    /// </summary>
    public int DatabaseId { get; set; }

    /// <summary>
    /// 任务Id，用于记录数据库
    /// </summary>
    public string TaskId { get; set; }

    /// <summary>
    /// 进程Id
    /// </summary>
    public int ProcessId { get; set; }

    /// <summary>
    /// 源文件类型
    /// </summary>
    public FileType SourceFileType { get; set; }

    #endregion 与数据库映射

    /// <summary>
    /// 进度格式化
    /// </summary>
    public string ConvertProgressFormatString => ConvertProgress.ToString("P2");

    /// <summary>
    /// 转换秒数格式化
    /// </summary>
    public string ConvertSecondsFormatString => ConvertSeconds.ToTime();

    /// <summary>
    /// 转换计时器
    /// </summary>
    public Timer ConvertTimer => _convertTimer;

    [ObservableProperty]
    private ExportPathItemModel _exportPathModel;

    [ObservableProperty]
    private EncodeFormatItemModel _encodeFormatModel;

    /// <summary>
    /// 编辑之前的目标文件名
    /// </summary>
    public string BeforeEditTargetFileName { get; set; }

    /// <summary>
    /// 转换取消Token
    /// </summary>
    public CancellationTokenSource ConvertCancellationSource { get; set; }

    /// <summary>
    /// 删除全部的命令
    /// </summary>
    public IRelayCommand DeleteAllCommand { get; set; }

    /// <summary>
    /// 删除项的命令
    /// </summary>
    public IRelayCommand<MediaConvertTaskBaseModel> DeleteItemCommand { get; set; }

    public Visibility CancelConvertVisible
    {
        get
        {
            switch (ConvertStatus)
            {
                case ConvertStatus.Startup:
                case ConvertStatus.Converting:
                {
                    return Visibility.Visible;
                }

                default:
                {
                    return Visibility.Collapsed;
                }
            }
        }
    }

    public Visibility ConvertVisible
    {
        get
        {
            switch (ConvertStatus)
            {
                case ConvertStatus.Startup:
                case ConvertStatus.Converting:
                {
                    return Visibility.Collapsed;
                }

                default:
                {
                    return Visibility.Visible;
                }
            }
        }
    }

    /// <summary>
    /// 构造方法
    /// </summary>
    public MediaConvertTaskBaseModel()
    {
        _convertTimer.Elapsed += ConvertTimer_Elapsed;
        // The initializer sets Enabled = true, which starts the timer before this body runs; Stop
        // leaves it idle until a caller starts it. The handler is attached first, so a later Start
        // counts immediately.
        _convertTimer.Stop();
    }

    /// <summary>
    /// 计时
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ConvertTimer_Elapsed(object sender, ElapsedEventArgs e)
    {
        // The generated setter raises change for ConvertSecondsFormatString too, so the displayed
        // time follows each tick.
        ConvertSeconds++;
    }
}

public partial class MediaConvertTaskBaseModel<TSource, TTarget> : MediaConvertTaskBaseModel
    where TSource : MediaSourceInfoBaseModel
    where TTarget : MediaConvertInfoBaseModel
{
    /// <summary>
    /// Nullable because a task can exist before its source or target details are filled in.
    /// </summary>
    [ObservableProperty]
    private TSource? _sourceInfo;

    [ObservableProperty]
    private TTarget? _targetInfo;
}
