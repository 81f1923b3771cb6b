/*
 * Hosts the overlay window used to pick a recording area and then frame it. It conducts two
 * screens: RegionSelectorViewModel tracks the window or region under the mouse, and
 * RecordScopeViewModel draws the border of the chosen area. RegionPicker switches to the selector
 * and waits on a TaskCompletionSource that the selector's end or cancel callbacks complete.
 * ShowRecordScope then activates the scope screen and opens the window if it is not already open.
 * SelectedRect holds the chosen area in device pixels, and RecorderState messages from the event
 * aggregator adjust the border while recording.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.CapturaCore;
using SolreVio.Captura.Service;
using Stylet;
using StyletIoC;

namespace SolreVio.Captura.ViewModels.Tools
{
    /// <summary>
    /// 覆盖层业务视图模型
    /// </summary>
    public class OverLayViewModel : Conductor<BaseToolViewModel>, IHandle<RecorderState>
    {
        // ioc 容器
        private IContainer _container;
        // 全局事件订阅容器
        private IEventAggregator _eventAggregator;
        // 全局窗口管理
        private IWindowManager _windowManager;
        // 录制范围管理
        private RecordScopeViewModel _regionPickerViewModel;
        // 区域选择
        private RegionSelectorViewModel _regionSelectorViewModel;
        // 用于接收操作任务的完成状态
        private TaskCompletionSource<bool> _pickerTaskCompletionSource;
        // 选择录屏区域的模式
        private VideoPickerMode _pickerMode;

        /// <summary>
        /// 录制范围管理
        /// </summary>
        public RecordScopeViewModel RegionPickerViewModel
        {
            get
            {
                // The instance is resolved once and reused. The RegionChanged handler hooked in
                // the constructor therefore stays on the same scope screen that ShowRecordScope
                // activates later.
                if (_regionPickerViewModel == null) _regionPickerViewModel = _container.Get<RecordScopeViewModel>();
                return _regionPickerViewModel;
            }
        }

        /// <summary>
        /// 区域选择
        /// </summary>
        public RegionSelectorViewModel RegionSelectorViewModel
        {
            get
            {
                // Resolved on first use and kept, so the callbacks set in RegionPicker stay on the
                // instance that is activated.
                if (_regionSelectorViewModel == null) _regionSelectorViewModel = _container.Get<RegionSelectorViewModel>();
                return _regionSelectorViewModel;
            }
        }

        /// <summary>
        /// 全局窗口管理
        /// </summary>
        public IWindowManager WindowManager
        {
            get
            {
                if (_windowManager == null) _windowManager = _container.Get<IWindowManager>();
                return _windowManager;
            }
        }

        /// <summary>
        /// 全局事件订阅容器
        /// </summary>
        public IEventAggregator EventAggregator
        {
            get
            {
                if (_eventAggregator == null) _eventAggregator = _container.Get<IEventAggregator>();
                return _eventAggregator;
            }
        }

        /// <summary>
        /// 日志管理
        /// </summary>
        private readonly Stylet.Logging.ILogger _logger = Stylet.Logging.LogManager.GetLogger(typeof(CapturaBootstrapper));
        /// <summary>
        /// 选中区域大小
        /// </summary>
        public Rectangle SelectedRect { get; private set; }

        /// <summary>
        /// 构造 OverLayViewModel 类的一个新实例
        /// </summary>
        /// <param name="container">ioc 容器</param>
        public OverLayViewModel(IContainer container)
        {
            _container = container;
            // Subscribing routes RecorderState messages to Handle. OnClose removes the
            // subscription.
            EventAggregator.Subscribe(this); // 订阅 Handle
            // The handler converts the scope's region from WPF units to pixels. For example, with
            // Dpi.X at 1.25, an X of 101 becomes 126.25, which rounds to 126.
            RegionPickerViewModel.RegionChanged += () =>
            {
                SelectedRect = new Rectangle(
                    (int)Math.Round(RegionPickerViewModel.RegionRect.X * Dpi.X),
                    (int)Math.Round(RegionPickerViewModel.RegionRect.Y * Dpi.Y),
                    (int)Math.Round(RegionPickerViewModel.RegionRect.Width * Dpi.X),
                    (int)Math.Round(RegionPickerViewModel.RegionRect.Height * Dpi.Y));
            };
        }

        /// <summary>
        /// 选项卡切换时触发
        /// </summary>
        /// <param name="newItem"></param>
        /// <param name="closePrevious"></param>
        protected override void ChangeActiveItem(BaseToolViewModel newItem, bool closePrevious)
        {
            base.ChangeActiveItem(newItem, closePrevious);
            // When newItem is null, the window title becomes null.
            DisplayName = newItem?.DisplayName; // 切换窗体名称
        }

        /// <summary>
        /// 视图模型关闭时触发
        /// </summary>
        protected override void OnClose()
        {
            base.OnClose();
            // Unsubscribing stops Handle from running after the overlay has closed.
            EventAggregator.Unsubscribe(this);// 取消订阅 Handle
        }

        /// <summary>
        /// 视图隐藏，调用关闭方法结束程序
        /// </summary>
        /// <param name="parameter"></param>
        public void EscapeCommand(object parameter) => RequestClose();


        /// <summary>
        /// 获取窗体句柄
        /// </summary>
        /// <returns></returns>
        public IntPtr WindowHandler()
        {
            // Returns zero while no view is attached. RegionPicker uses this handle to leave the
            // overlay's own window out of detection.
            if (View != null)
                return new WindowInteropHelper(Window.GetWindow(View)).Handle;
            return IntPtr.Zero;
        }

        /// <summary>
        /// 显示选中区域
        /// </summary>
        /// <param name="videoPickerMode">选择模式</param>
        /// <param name="onlySelect">是否只进行侦测</param>
        /// <param name="predicate">侦测参数</param>
        /// <returns></returns>
        public async Task<bool> RegionPicker(VideoPickerMode videoPickerMode, bool onlySelect, Predicate<IWindow> predicate = null)
        {
            // The mode is stored because Handle later uses it to decide whether to show the border
            // in Screen mode.
            _pickerMode = videoPickerMode;
            // Each call creates a new source. A source from an earlier call that was never
            // completed is simply replaced.
            _pickerTaskCompletionSource = new TaskCompletionSource<bool>(); // 订阅操作完成后的返回状态
            // 侦测屏幕区域，直接用整个屏幕
            if (videoPickerMode == VideoPickerMode.Screen)
            {
                // 操作完成后得到状态
                _pickerTaskCompletionSource.TrySetResult(true);
                // Screen mode completes the source at once with true. It takes the primary
                // screen's pixel rectangle, which SetSelectedRegion converts to WPF units, and
                // resizing stays off because the mode is not Region.
                RegionSelectorViewModel.SetSelectedRegion(RegionSelectorViewModel.SelectedScreen.Rectangle);

                // 显示录屏边框   
                ShowRecordScope(RegionSelectorViewModel.RegionRect, videoPickerMode == VideoPickerMode.Region);
            }
            // 侦测窗口
            else
            {
                // 侦测结束，松开鼠标
                RegionSelectorViewModel.EndPunctured = () =>
                {
                    // On mouse release the pick succeeds and the border is shown. Resizing is
                    // allowed only in Region mode.
                    _pickerTaskCompletionSource.TrySetResult(true);
                    // 显示方框
                    ShowRecordScope(RegionSelectorViewModel.RegionRect, videoPickerMode == VideoPickerMode.Region);
                };
                // 取消侦测，按下右键
                RegionSelectorViewModel.CancelPunctured = () =>
                {
                    // On right-click the pick fails, and the overlay goes back to the scope
                    // screen.
                    _pickerTaskCompletionSource.TrySetResult(false); // 操作返回false
                    ChangeActiveItem(RegionPickerViewModel, true);// 切换回RegionPickerViewModel
                };

                // 进行窗口侦测
                ActivateItem(RegionSelectorViewModel);
                // 最小化方便用户操作窗口
                if (View != null)
                    (View as Window).WindowState = WindowState.Minimized;

                // 侦测区域
                RegionSelectorViewModel.PickerRegion(videoPickerMode, onlySelect,
                    w => predicate?.Invoke(w) ?? w.Handle != WindowHandler());

                // 还原主窗口
                if (View != null)
                    (View as Window).WindowState = WindowState.Normal;
            }

            // PickerRegion only sets up detection and then returns; the result arrives when a
            // callback completes the source. Without a caller predicate, detection skips the
            // overlay's own window by comparing window handles.
            var result = await _pickerTaskCompletionSource.Task;

            // 操作完成后，清除事件订阅
            RegionSelectorViewModel.EndPunctured = null;
            // Clearing the callbacks stops later selector events from touching a source that has
            // already finished.
            RegionSelectorViewModel.CancelPunctured = null;

            // True means an area was chosen; false means the user cancelled.
            return result;
        }

        /// <summary>
        /// 显示录屏边框
        /// </summary>
        /// <param name="region"></param>
        /// <param name="reSetSizeEnable"></param>
        public void ShowRecordScope(Rect region, bool reSetSizeEnable)
        {
            // Activating the scope screen with closePrevious true closes the selector screen.
            ChangeActiveItem(RegionPickerViewModel, true);
            RegionPickerViewModel.RegionRect = region;
            RegionPickerViewModel.ShowBoundary = true;
            RegionPickerViewModel.ResizeEnable = reSetSizeEnable;
            // The region is converted to pixels the same way as in the RegionChanged handler, so
            // SelectedRect matches the border that is drawn.
            SelectedRect = new Rectangle(
                (int)Math.Round(region.X * Dpi.X),// 根据屏幕dpi获取得到真实区域
                (int)Math.Round(region.Y * Dpi.Y),
                (int)Math.Round(region.Width * Dpi.X),
                (int)Math.Round(region.Height * Dpi.Y));
            // The chosen pixel rectangle is logged each time the border is shown.
            _logger.Info("Show Recorder Scope >>>>>>>>" + SelectedRect.ConvertToString());
            // The window is opened only when needed; an overlay that is already active is left as
            // it is.
            ShowWindow();
        }

        /// <summary>
        /// 接收消息通知
        /// </summary>
        /// <param name="message"></param>
        public void Handle(RecorderState message)
        {
            // 不是NotRecording则关闭SetSize功能
            if (message != RecorderState.NotRecording)
            {
                // While the recorder is in any state other than NotRecording, the border cannot be
                // resized and the scope boundary is off. The border stays hidden in Screen mode.
                RegionPickerViewModel.ResizeEnable = false;
                RegionPickerViewModel.ShowBoundary = _pickerMode != VideoPickerMode.Screen; // 全屏幕模式不显示边框
                RegionPickerViewModel.ScopeBoundaryEnable = false;
            }
            else
            {
                // When recording stops, the border is hidden.
                RegionPickerViewModel.ShowBoundary = false;
            }
        }

        /// <summary>
        /// 跨ViewModel窗体显示，检查没有渲染再显示窗体避免异常
        /// </summary>
        private void ShowWindow()
        {
            // IsActive is false until the window manager has shown this screen, so the window is
            // opened only once.
            if (!IsActive)
            {
                WindowManager.ShowWindow(this);
            }
        }
    }
}
