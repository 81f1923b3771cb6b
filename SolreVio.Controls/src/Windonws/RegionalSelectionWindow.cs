/*
 * Shows a selection window over a canvas where the user drags out a rectangle with the left mouse
 * button, then reports or copies the chosen region. Pressing the button fixes the start point and
 * places the size label, moving with it held stretches the selection border and updates the label,
 * and releasing reports the border's interior through action and closes the window. Escape reports
 * a cancelled result through action and closes; the Complete button instead renders the canvas,
 * crops it to the last selection and puts that image on the clipboard. A GDI routine can copy the
 * primary screen into an ImageSource, and on load the window switches to software rendering.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using SolreVio.Controls.Helper;
using Image = System.Windows.Controls.Image;
using Size = System.Windows.Size;

namespace SolreVio.Controls.Windonws
{
    /// <summary>
    /// The named parts come from the template of the default style set in the static constructor;
    /// OnApplyTemplate looks them up by these names.
    /// </summary>
    [TemplatePart(Name = CanvasTemplateName, Type = typeof(Canvas))]
    [TemplatePart(Name = RectangleLeftTemplateName, Type = typeof(Rectangle))]
    [TemplatePart(Name = RectangleTopTemplateName, Type = typeof(Rectangle))]
    [TemplatePart(Name = RectangleRightTemplateName, Type = typeof(Rectangle))]
    [TemplatePart(Name = RectangleBottomTemplateName, Type = typeof(Rectangle))]
    [TemplatePart(Name = BorderTemplateName, Type = typeof(Border))]
    [TemplatePart(Name = WrapPanelTemplateName, Type = typeof(WrapPanel))]
    [TemplatePart(Name = ButtonSaveTemplateName, Type = typeof(Button))]
    [TemplatePart(Name = ButtonCancelTemplateName, Type = typeof(Button))]
    [TemplatePart(Name = ButtonCompleteTemplateName, Type = typeof(Button))]
    public class RegionalSelectionWindow : Window
    {
        private const string CanvasTemplateName = "PART_Canvas";
        private const string BoderSizeRegion = "PART_BoderSize";
        private const string RectangleLeftTemplateName = "PART_RectangleLeft";
        private const string RectangleTopTemplateName = "PART_RectangleTop";
        private const string RectangleRightTemplateName = "PART_RectangleRight";
        private const string RectangleBottomTemplateName = "PART_RectangleBottom";
        private const string BorderTemplateName = "PART_Border";
        private const string WrapPanelTemplateName = "PART_WrapPanel";
        private const string ButtonSaveTemplateName = "PART_ButtonSave";
        private const string ButtonCancelTemplateName = "PART_ButtonCancel";
        private const string ButtonCompleteTemplateName = "PART_ButtonComplete";
        private const string TextBlockbodeSizeText = "PART_bodeSizeText";

        private Canvas _canvas;
        private TextBlock _bodeSizeText;
        private Rectangle _rectangleLeft;
        private Rectangle _rectangleTop;
        private Rectangle _rectangleRight;
        private Rectangle _rectangleBottom;
        private Border _border;
        private Border _boderSize;
        private WrapPanel _wrapPanel;
        private Button _buttonSave;
        private Button _buttonCancel;
        private Button _buttonComplete;

        /// <summary>
        /// Last selection in canvas coordinates, normalised from the start and end points;
        /// CutBitmap crops to it.
        /// </summary>
        private Rect rect;

        private Point pointStart;
        private Point pointEnd;

        private bool isMouseUp;

        /// <summary>
        /// Result callback: false with an empty point and size on Escape, true with the selection's
        /// position and size on left-button release.
        /// </summary>
        public Action<bool, Point, Size> action { get; set; }

        public Canvas Canvas => _canvas;

        /// <summary>
        /// Native GDI and user32 functions used by GetScreenCaptureAsImageSource to copy screen
        /// pixels into a bitmap.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest,
            int nWidth, int nHeight, IntPtr hdcSrc,
            int nXSrc, int nYSrc, int dwRop);

        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth,
            int nHeight);

        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteDC(IntPtr hdc);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        [DllImport("gdi32.dll")]
        private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// Raster operation for BitBlt that copies source pixels directly to the destination.
        /// </summary>
        private const int SRCCOPY = 0x00CC0020;

        /// <summary>
        /// Points the default style key at this type so the theme style and its template, which
        /// supplies the PART_ elements, are applied.
        /// </summary>
        static RegionalSelectionWindow()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RegionalSelectionWindow),
                new FrameworkPropertyMetadata(
                    typeof(RegionalSelectionWindow)));
        }

        public RegionalSelectionWindow()
        {
            KeyDown += Window_KeyDown;
            Loaded += Window_Loaded;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// The buttons are optional and only wired when found, but the canvas, the left rectangle,
        /// the border, the wrap panel and the size parts are used later without checks, so the
        /// template must provide them.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _canvas = GetTemplateChild(CanvasTemplateName) as Canvas;

            _rectangleLeft = GetTemplateChild(RectangleLeftTemplateName) as Rectangle;
            _rectangleTop = GetTemplateChild(RectangleTopTemplateName) as Rectangle;
            _rectangleRight = GetTemplateChild(RectangleRightTemplateName) as Rectangle;
            _rectangleBottom = GetTemplateChild(RectangleBottomTemplateName) as Rectangle;
            _border = GetTemplateChild(BorderTemplateName) as Border;
            _bodeSizeText = GetTemplateChild(TextBlockbodeSizeText) as TextBlock;
            _wrapPanel = GetTemplateChild(WrapPanelTemplateName) as WrapPanel;
            _boderSize = GetTemplateChild(BoderSizeRegion) as Border;

            _buttonSave = GetTemplateChild(ButtonSaveTemplateName) as Button;
            if (_buttonSave != null) _buttonSave.Click += _buttonSave_Click;
            _buttonCancel = GetTemplateChild(ButtonCancelTemplateName) as Button;
            if (_buttonCancel != null) _buttonCancel.Click += _buttonCancel_Click;
            _buttonComplete = GetTemplateChild(ButtonCompleteTemplateName) as Button;
            if (_buttonComplete != null) _buttonComplete.Click += _buttonComplete_Click;

            // The left rectangle takes the canvas's explicit Width and Height, which must be set
            // for this and for CutBitmap to get real numbers.
            _rectangleLeft.Width = _canvas.Width;
            _rectangleLeft.Height = _canvas.Height;
        }

        private void _buttonSave_Click(object sender, RoutedEventArgs e)
        {
        }

        private void _buttonComplete_Click(object sender, RoutedEventArgs e)
        {
            // Copies the cropped canvas image to the clipboard and closes; action is not invoked
            // on this path.
            Clipboard.SetImage(CutBitmap());
            Close();
        }

        private CroppedBitmap CutBitmap()
        {
            // Renders the canvas at 96 DPI at its declared size, then crops to rect with each
            // value truncated to an int; e.g. a rect at (10.7, 20.2) sized 100.9 x 50.5 crops (10,
            // 20, 100, 50).
            var renderTarget = new RenderTargetBitmap((int)_canvas.Width, (int)_canvas.Height, 96, 96, PixelFormats.Default);
            renderTarget.Render(_canvas);

            return new CroppedBitmap(renderTarget, new Int32Rect((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height));
        }

        private void _buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape reports a cancelled selection before closing, so the caller learns the window
        /// closed without a region.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                action?.Invoke(false, new Point(), new Size());
                Close();
            }
        }

        /// <summary>
        /// Only moves with the left button held change the selection; plain hover is ignored.
        /// </summary>
        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                var current = e.GetPosition(_canvas);
                MoveAllRectangle(current);
            }
        }

        /// <summary>
        /// Any left-button release reports and closes. The border's inner area is reported, moved
        /// in by 2 and shrunk by 4 with sizes floored at zero; e.g. a border at (100, 50) sized 204
        /// x 104 gives position (102, 52) and size 200 x 100.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            var position = new Point(Canvas.GetLeft(_border) + 2, Canvas.GetTop(_border) + 2);
            var size = new Size(Math.Max(0, _border.ActualWidth - 4), Math.Max(0, _border.ActualHeight - 4));
            action?.Invoke(true, position, size);
            Close();
        }

        /// <summary>
        /// Starts a new selection: hides the wrap panel, sets both points to the press position and
        /// resets rect to zero size there.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            if (!isMouseUp)
            {
                _wrapPanel.Visibility = Visibility.Hidden;
                pointStart = e.GetPosition(_canvas);
                pointEnd = pointStart;
                rect = new Rect( pointStart, pointEnd);

                // Places the size label 2 right of the start point and, if there is room, above it
                // with a gap of 2, else 2 below; e.g. with a 20-high label, a press at y 100 puts
                // it at 78 and a press at y 10 puts it at 12.
                var left = pointStart.X + 2;
                var top = pointStart.Y;

                if(top > _boderSize.ActualHeight)
                {
                    top = top - _boderSize.ActualHeight - 2;
                }else
                {
                    top += 2;
                }

                Canvas.SetLeft(_boderSize, left);
                Canvas.SetTop(_boderSize, top);
            }
        }

        /// <summary>
        /// A Rect built from two points normalises the corners, so dragging up or left from the
        /// start still gives a positive size with the origin at the top-left.
        /// </summary>
        private void MoveAllRectangle(Point current)
        {
            _boderSize.Visibility = Visibility.Visible;
            pointEnd = current;
            rect = new Rect(pointStart, pointEnd);
            // The label shows the inner size, 4 less than the border as on release, scaled by
            // DpiHelper; e.g. width 104 with DpiHelper.X at 1.5 reads 150.
            _bodeSizeText.Text = $"{(int)((rect.Width - 4) * DpiHelper.X)} x {(int)((rect.Height - 4) * DpiHelper.Y)}";
            _border.Height = rect.Height;
            _border.Width = rect.Width;
            Canvas.SetLeft(_border, rect.X);
            Canvas.SetTop(_border, rect.Y);
        }

        /// <summary>
        /// Copies the primary screen into a BitmapSource, sized from the screen's pixel bounds.
        /// </summary>
        private ImageSource GetScreenCaptureAsImageSource()
        {
            // Only the primary screen is copied, from its top-left corner, at the size its Bounds
            // report.
            int screenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int screenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

            // A DC for the whole screen is taken with a zero window handle, and the bitmap is made
            // compatible with it so BitBlt can copy straight across.
            var screenDC = GetDC(IntPtr.Zero);
            var memDC = CreateCompatibleDC(screenDC);

            var bmp = CreateCompatibleBitmap(screenDC, screenWidth, screenHeight);
            // Selecting the bitmap into the memory DC makes it the BitBlt destination; the
            // previous object is kept so it can be restored.
            var hOld = SelectObject(memDC, bmp);
            BitBlt(memDC, 0, 0, screenWidth, screenHeight, screenDC, 0, 0, SRCCOPY);
            // The conversion to a BitmapSource happens before the bitmap is deleted below.
            var image = Imaging.CreateBitmapSourceFromHBitmap(bmp, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            // Restoring the old object deselects the bitmap before DeleteObject; then the memory
            // DC is deleted and the screen DC released, in reverse order of acquisition.
            SelectObject(memDC, hOld);

            DeleteObject(bmp);
            DeleteDC(memDC);
            ReleaseDC(IntPtr.Zero, screenDC);


            return image;
        }

        /// <summary>
        /// Switches this window's composition target to software rendering; if the source is not an
        /// HwndSource nothing changes, and any exception is ignored so loading continues.
        /// </summary>
        private void Window_Loaded(object s, RoutedEventArgs e)
        {
            try
            {
                var source = PresentationSource.FromVisual(this) as HwndSource;
                var target = source?.CompositionTarget;
                if (target is not null)
                    target.RenderMode = RenderMode.SoftwareOnly;
            }
            catch (Exception)
            { }
        }
    }
}
