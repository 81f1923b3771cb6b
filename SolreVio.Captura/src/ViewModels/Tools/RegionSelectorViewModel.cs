/*
 * Drives the area-picking screen. PickerRegion creates a PickRegionService for the chosen mode and
 * paints a screenshot as the background. Mouse moves ask the service for the area under the
 * pointer and store it in RegionRect. Mouse release and right-click end detection through
 * EndPunctured or CancelPunctured, which OverLayViewModel sets. RegionRect is kept in WPF units:
 * SetSelectedRegion divides pixel rectangles by Dpi, and GetRegionOfPixel multiplies them back.
 */
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.CapturaCore;
using SolreVio.Captura.Service;
using StyletIoC;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SolreVio.Captura.ViewModels.Tools
{
    /// <summary>
    /// 区域选择
    /// </summary>
    public class RegionSelectorViewModel : BaseToolViewModel
    {
        // ioc容器
        private readonly IContainer _container;
        // 平台实例
        private IPlatformServices _platformServices;
        // 用于判断是否需要选择区域进行截取图片的逻辑
        private bool isPunctured = false;
        // 选中区域大小
        private Rect _regionRect;
        // 选中区域监控模式
        private PickRegionService _pickRegionService;
        // 窗体背景
        private System.Windows.Media.Brush _backgroundBrush;
        // 是否进行侦测操作
        private bool _puncturedEnable;

        // 结束侦测时的事件
        public Action EndPunctured;
        // 取消侦测时的事件
        public Action CancelPunctured;

        /// <summary>
        /// 平台实例
        /// </summary>
        public IPlatformServices PlatformServices
        {
            get
            {
                // Resolved on first use, when PickerRegion builds the pick service.
                if (_platformServices == null) _platformServices = _container.Get<IPlatformServices>();
                return _platformServices;
            }
        }

        /// <summary>
        /// 选中的区域大小
        /// </summary>
        public Rect RegionRect
        {
            get => _regionRect;
            set => SetAndNotify(ref _regionRect, value);
        }

        /// <summary>
        /// 选中的屏幕
        /// </summary>
        public IScreen SelectedScreen => ScreenWrapper.GetPrimaryScreen();

        /// <summary>
        /// 选中的窗口
        /// </summary>
        public IWindow SelectedWindow => _pickRegionService?.SelectedWindow;

        /// <summary>
        /// 窗体背景
        /// </summary>
        public System.Windows.Media.Brush BackgroundBrush
        {
            get => _backgroundBrush;
            set => SetAndNotify(ref _backgroundBrush, value);
        }

        /// <summary>
        /// 是否开始侦测操作
        /// </summary>
        public bool PuncturedEnable
        {
            get => _puncturedEnable;
            set => SetAndNotify(ref _puncturedEnable, value);
        }

        /// <summary>
        /// 构造 RegionSelectorViewModel 类的一个新实例
        /// </summary>
        /// <param name="container"></param>
        public RegionSelectorViewModel(IContainer container)
        {
            // Only the container is kept here. Services are resolved later, when they are needed.
            _container = container;
        }

        /// <summary>
        /// 鼠标在窗体中移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PreviewMouseMove(object sender, EventArgs e)
        {
            // 不满足侦测操作的条件则跳出
            if (isPunctured || _pickRegionService == null) return;
            // 进行区域侦测
            var rectangle = _pickRegionService?.GetPickerRegion();
            // 如果监测的结果发生修改，修改RegionRect
            if (rectangle.HasValue)
            {
                // Tracking happens only after PickerRegion has created the service, and it stops
                // once BeginPuncturedRegion or CancelPuncturedRegion has set isPunctured.
                // SetSelectedRegion ignores areas that have not changed.
                SetSelectedRegion(rectangle.Value);
            }
        }

        /// <summary>
        /// 开始侦测区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void BeginPuncturedRegion(object sender, EventArgs e)
        {
            // This freezes the detected area, so mouse moves after the press no longer change it.
            isPunctured = true;
        }

        /// <summary>
        /// 结束侦测区域(鼠标按键松开)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void EndPuncturedRegion(object sender, EventArgs e)
        {
            // Clamps the area: X and Y are at least 2, and the width and height are at least the
            // minimum area size but no more than the scope size minus 4. For example, if
            // ScopeWidth were 1920, a width of 1920 would become 1916.
            var margin = 2;
            RegionRect = new Rect
            {
                X = Math.Max(RegionRect.X, margin),
                Y = Math.Max(RegionRect.Y, margin),
                Width = Math.Min(Math.Max(RegionRect.Width, ScopeLimitUtil.AreaMinWidth),
                    ScopeLimitUtil.ScopeWidth - 2 * margin),
                Height = Math.Min(Math.Max(RegionRect.Height, ScopeLimitUtil.AreaMinHeight),
                    ScopeLimitUtil.ScopeHeight - 2 * margin)
            };
            // The callback runs after clamping, so OverLayViewModel frames the adjusted rectangle.
            EndPunctured?.Invoke();
        }

        /// <summary>
        /// 取消侦测区域(右键)
        /// </summary>
        public void CancelPuncturedRegion()
        {
            // The empty rectangle marks "nothing chosen". Setting isPunctured stops mouse moves
            // from picking a new area.
            RegionRect = Rect.Empty;
            isPunctured = true;
            // 按下右键退出
            CancelPunctured?.Invoke();
        }

        /// <summary>
        /// 设置选中区域大小
        /// </summary>
        /// <param name="value"></param>
        public void SetSelectedRegion(Rectangle value)
        {
            // Converts pixels to WPF units. For example, an X of 150 with Dpi.X at 1.5 becomes
            // 100.
            var rect = new Rect
            {
                X = value.X / Dpi.X,
                Y = value.Y / Dpi.Y,
                Width = value.Width / Dpi.X,
                Height = value.Height / Dpi.Y
            };

            // Skipping an equal rectangle avoids raising a change notification on every mouse move
            // over the same window.
            if (rect.Equals(RegionRect)) return;
            RegionRect = rect;
        }

        /// <summary>
        /// 获取相对于像素的区域
        /// </summary>
        /// <returns></returns>
        public Rectangle GetRegionOfPixel()
        {
            // Both branches return the result of GenerateRegionOfPixel. Invoke blocks until that
            // method has run on the dispatcher's thread.
            if (System.Windows.Threading.Dispatcher.CurrentDispatcher.CheckAccess())
            {
                return GenerateRegionOfPixel();
            }
            else
            {
                return System.Windows.Threading.Dispatcher.CurrentDispatcher
                    .Invoke(() => GenerateRegionOfPixel());
            }
        }

        /// <summary>
        /// 进行窗口侦测
        /// </summary>
        /// <param name="videoPickerMode"></param>
        /// <param name="onlySelect"></param>
        /// <param name="predicate"></param>
        public void PickerRegion(VideoPickerMode videoPickerMode,bool onlySelect, Predicate<IWindow> predicate = null)
        {
            // When onlySelect is true, PuncturedEnable is set to false. Resetting isPunctured lets
            // mouse tracking start again, and the new service replaces any earlier one, so
            // SelectedWindow reflects the latest pick.
            PuncturedEnable = !onlySelect;
            isPunctured = false;
            _pickRegionService = new PickRegionService(PlatformServices, videoPickerMode, predicate);
            // 设置背景
            Setbackground();
        }

        /// <summary>
        /// 截取屏幕快照做背景
        /// </summary>
        public void Setbackground()
        {      
            // The snapshot bitmap is disposed once the brush is built.
            using (var bitmap = GetScreenSnapshot())
            {
                // GetHbitmap creates a GDI bitmap handle that the caller must free. The finally
                // block frees it even if building the image source throws.
                var hBitmap = bitmap.GetHbitmap();
                try
                {
                    BackgroundBrush = new ImageBrush
                    {
                        ImageSource = Imaging.CreateBitmapSourceFromHBitmap(
                            hBitmap, 
                            IntPtr.Zero, 
                            Int32Rect.Empty, 
                            BitmapSizeOptions.FromEmptyOptions())
                    };
                }
                finally
                {
                    DeleteObject(hBitmap);
                }
            }
        }

        /// <summary>
        /// Imported only to free the GDI handle made in Setbackground.
        /// </summary>
        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// 生成区域
        /// </summary>
        /// <returns></returns>
        private Rectangle GenerateRegionOfPixel()
        {
            // Rect.Empty holds infinite values, so it is returned as Rectangle.Empty instead of
            // being scaled and rounded.
            if (RegionRect.IsEmpty) return Rectangle.Empty;
            return new Rectangle(
                      (int)Math.Round(RegionRect.X * Dpi.X),
                      (int)Math.Round(RegionRect.Y * Dpi.Y),
                      (int)Math.Round(RegionRect.Width * Dpi.X),
                      (int)Math.Round(RegionRect.Height * Dpi.Y));
        }

        /// <summary>
        /// 获取屏幕快照用于做背景
        /// </summary>
        /// <returns></returns>
        private Bitmap GetScreenSnapshot()
        {
            // These bounds are used unscaled, both as the bitmap size and as the screen location
            // to copy from.
            var bounds = ScopeLimitUtil.GetInstance.ScopeBoundsWithOutDPI;
            var scaledArea = new Bitmap(bounds.Width,bounds.Height);
            using (Graphics graphics = Graphics.FromImage(scaledArea))
            {
                // Copies the screen area that starts at bounds.Location into the bitmap, starting
                // at its top-left corner.
                graphics.CopyFromScreen(bounds.Location, System.Drawing.Point.Empty, bounds.Size, CopyPixelOperation.SourceCopy);
                graphics.Flush();
            }
            // The caller owns the bitmap and must dispose it, which Setbackground does with a
            // using block.
            return scaledArea;
        }

        /// <summary>
        /// 视图加载完成时触发
        /// </summary>
        protected override void OnViewLoaded()
        {
            // The base handler runs first. View is attached by now, so focus can be set on it.
            base.OnViewLoaded();
            // 获取焦点
            View.Focus();
        }
    }
}
