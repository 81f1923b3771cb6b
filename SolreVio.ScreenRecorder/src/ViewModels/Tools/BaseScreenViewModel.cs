/*
 * Places a transparent overlay window over the primary screen, exposes bindable window and
 * selection-rectangle coordinates, and turns the selection into a pixel rectangle for recording.
 * The constructor sizes the window from the primary screen's pixel bounds. LoadView needs
 * DialogWindow to be assigned first and hooks Escape to close the window, and UnLoadView undoes
 * that. CaptureScreen is static and takes a still image of the primary screen without touching
 * instance state. GetSelectRect scales the Rect values back to pixels, trims them when not full
 * screen, and makes the size even.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls.DialogWindow;
using SolreVio.Controls.Helper;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Brush = System.Windows.Media.Brush;
using FrameworkElement = System.Windows.FrameworkElement;
using Image = System.Drawing.Image;
using Rectangle = System.Drawing.Rectangle;

namespace SolreVio.ScreenRecorder.ViewModels.Tools;

/// <summary>
/// Base for the capture overlay windows; window size is kept in device-independent units and
/// converted back to pixels only in GetSelectRect.
/// </summary>
public class BaseScreenViewModel : ObservableObject
{
    /// <summary>
    /// Holds the binding instance that LoadView created so that UnLoadView can remove that same
    /// object; it stays null until LoadView runs.
    /// </summary>
    private KeyBinding? _escapeCommand;
    private double _width;
    private double _height;
    private double _left;
    private double _top;

    #region 窗体

    private Brush? _background;
    private double _rectWidth;
    private double _rectHeight;
    private double _rectLeft;
    private double _rectTop;
    private bool _isEdit;
    private BitmapSource? _screenImage;

    public double Width
    {
        get => _width;
        set => SetProperty(ref _width, value);
    }

    public double Height
    {
        get => _height;
        set => SetProperty(ref _height, value);
    }

    public double Left
    {
        get => _left;
        set => SetProperty(ref _left, value);
    }

    public double Top
    {
        get => _top;
        set => SetProperty(ref _top, value);
    }

    public Brush? Background
    {
        get => _background;
        set => SetProperty(ref _background, value);
    }

    #endregion

    #region 区域框

    public double RectWidth
    {
        get => _rectWidth;
        set => SetProperty(ref _rectWidth, value);
    }

    public double RectHeight
    {
        get => _rectHeight;
        set => SetProperty(ref _rectHeight, value);
    }

    public double RectLeft
    {
        get => _rectLeft;
        set => SetProperty(ref _rectLeft, value);
    }

    public double RectTop
    {
        get => _rectTop;
        set => SetProperty(ref _rectTop, value);
    }

    #endregion

    public bool IsEdit
    {
        get => _isEdit;
        set => SetProperty(ref _isEdit, value);
    }

    public BitmapSource? ScreenImage
    {
        get => _screenImage;
        set => SetProperty(ref _screenImage, value);
    }

    /// <summary>
    /// Each read builds a new RelayCommand, so LoadView reads it once and keeps the result in the
    /// stored binding.
    /// </summary>
    public ICommand KeyEscapeCommand => new RelayCommand(KeyEscape);

    public DialogWindow? DialogWindow { get; set; }

    /// <summary>
    /// Chooses the GetSelectRect branch: true scales the Rect values as they are, false trims 4
    /// units from each side first.
    /// </summary>
    public bool IsFullScreen { get; set; }

    public BaseScreenViewModel()
    {
        Background = new SolidColorBrush(Colors.Transparent);

        var screen = System.Windows.Forms.Screen.PrimaryScreen;

        Left = 0;
        Top = 0;
        // Pixel bounds divided by the DPI scale; at 150% a 1920-pixel screen gives a 1280-unit
        // window.
        Width = screen!.Bounds.Width / DpiHelper.X;
        Height = screen.Bounds.Height / DpiHelper.Y;
    }

    public virtual void LoadView()
    {
        _escapeCommand = new KeyBinding(KeyEscapeCommand, Key.Escape, ModifierKeys.None);
        // Escape closes the overlay; UnLoadView removes this same binding, so LoadView must run
        // first.
        DialogWindow!.InputBindings.Add(_escapeCommand);
        // With Manual, the window opens at its Left and Top values (0, 0 from the constructor)
        // instead of at a system-chosen position.
        DialogWindow!.WindowStartupLocation = WindowStartupLocation.Manual;
    }

    public virtual void UnLoadView()
    {
        DialogWindow!.InputBindings.Remove(_escapeCommand!);
    }

    public virtual void KeyEscape()
    {
        DialogWindow!.Close();
    }

    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(IntPtr hObject);

    public static BitmapSource CaptureScreen()
    {
        // Only the primary screen is captured, copied from screen origin 0,0 at its full pixel
        // size, so other monitors are not included.
        var width = System.Windows.Forms.Screen.PrimaryScreen!.Bounds.Width;
        var height = System.Windows.Forms.Screen.PrimaryScreen!.Bounds.Height;

        using var image = new Bitmap(width, height);
        using (var g = Graphics.FromImage(image))
        {
            g.CopyFromScreen(0, 0, 0, 0, image.Size);
        }

        var hBitmap = image.GetHbitmap();
        // The BitmapSource holds its own copy of the pixels, so the GDI handle can be freed
        // straight after.
        var bitmapSource = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty,
            BitmapSizeOptions.FromEmptyOptions());
        // GetHbitmap creates a GDI object that the garbage collector does not release; without
        // this every capture leaks a handle.
        DeleteObject(hBitmap);

        return bitmapSource;

    }

    /// <summary>
    /// Multiplies by the same DPI factors the constructor divides by, turning device-independent
    /// units back into pixels; Math.Round then picks the nearest whole pixel.
    /// </summary>
    public Rectangle GetSelectRect()
    {
        Rectangle rect = new Rectangle();
        if (IsFullScreen)
        {
            // At 150% scale, a RectLeft of 100.3 becomes round(150.45) = 150 pixels.
            var x = (int)Math.Round(RectLeft * DpiHelper.X);
            var y = (int)Math.Round(RectTop * DpiHelper.Y);
            var width = (int)Math.Round(RectWidth * DpiHelper.X);
            var height = (int)Math.Round(RectHeight * DpiHelper.Y);

            rect = new Rectangle(x, y, width, height);
        }
        else
        {
            // Trims 4 units from every side before scaling. At 125%, RectLeft 10 gives round(14 *
            // 1.25) = 18, and RectWidth 200 gives round(192 * 1.25) = 240 pixels.
            var x = (int)Math.Round((RectLeft + 4) * DpiHelper.X);
            var y = (int)Math.Round((RectTop + 4) * DpiHelper.Y);
            var width = (int)Math.Round((RectWidth - 8) * DpiHelper.X);
            var height = (int)Math.Round((RectHeight - 8) * DpiHelper.Y);
            rect = new Rectangle(x, y, width, height);
        }
        // 矩形的宽度和高度需要是偶数，不然视频可能录制失败
        if (rect.Width % 2 != 0)
        {
            // An odd size loses one pixel from its right or bottom edge, so a width of 241 becomes
            // 240 and x stays the same.
            rect.Width -= 1;
        }
        if (rect.Height % 2 != 0)
        {
            rect.Height -= 1;
        }
        return rect;
    }
}
