/*
 * Clips a WebView2 control's native window to a rounded outline matching a WPF CornerRadius. The
 * public extension builds an empty GDI region, CombineCorners ORs twelve shapes into it in device
 * pixels, and the result is applied to the control's window handle with SetWindowRgn. Nothing
 * happens while the handle is zero, and sizes come from ActualWidth and ActualHeight, so the call
 * needs a control that has been laid out.
 */
using Microsoft.Web.WebView2.Wpf;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Interop;

namespace SolreVio.VideoConverter.Extensions;

public static class WebView2Extension
{
    /// <summary>
    /// Win32 combine mode for CombineRgn that makes the destination the union of both source
    /// regions.
    /// </summary>
    const int RGN_OR = 2;
    // 导入用于将窗口设置为圆形的 Windows API
    [DllImport("gdi32.dll")]
    static extern nint CreateRoundRectRgn(int left, int top, int right, int bottom, int ellipseWidth, int ellipseHeight);
    // 导入用于设置窗口的区域的 Windows API
    [DllImport("gdi32.dll")]
    static extern int CombineRgn(nint hrgnDest, nint hrgnSrc1, nint hrgnSrc2, int fnCombineMode);
    /// <summary>
    /// Limits where the window is drawn and hit-tested to the given region; coordinates are
    /// relative to the window's own top-left corner.
    /// </summary>
    [DllImport("user32.dll")]
    static extern int SetWindowRgn(nint hWnd, nint hRgn, bool bRedraw);
    [DllImport("gdi32.dll")]
    static extern bool DeleteObject(nint hObject);
    /// <summary>
    /// 设置WebView2圆角
    /// </summary>
    /// <param name="cornerRadius"></param>
    public static void CornerRadius(this WebView2 webView, CornerRadius cornerRadius)
    {
        var hwnd = webView.Handle;
        var width = webView.ActualWidth;
        var height = webView.ActualHeight;
        // Without a native window there is nothing to clip, so the call is a no-op.
        if (hwnd == nint.Zero)
            return;
        // An all-zero rectangle gives an empty region that the union below grows shape by shape.
        var region = CreateRoundRectRgn(0, 0, 0, 0, 0, 0);
        // Passed by ref because the region handle is both the destination and the first source of
        // every CombineRgn call.
        CombineCorners(ref region, webView, cornerRadius);
        // True makes the window repaint at once with the new outline.
        SetWindowRgn(hwnd, region, true);
        DeleteObject(region);
    }

    private static void CombineCorners(ref nint baseRegion, WebView2 webView, CornerRadius _cornerRadius)
    {
        // WPF sizes are device-independent units while GDI regions use physical pixels, so every
        // value is scaled here.
        var dpiInfo = VisualTreeHelper.GetDpi(webView);
        var width = (int)(webView.ActualWidth * dpiInfo.DpiScaleX);
        var height = (int)(webView.ActualHeight * dpiInfo.DpiScaleY);
        // CornerRadius is a struct, so scaling the parameter leaves the caller's value untouched;
        // all four radii use the horizontal scale.
        _cornerRadius.TopLeft *= dpiInfo.DpiScaleX;
        _cornerRadius.TopRight *= dpiInfo.DpiScaleX;
        _cornerRadius.BottomRight *= dpiInfo.DpiScaleX;
        _cornerRadius.BottomLeft *= dpiInfo.DpiScaleX;
        // One extra device pixel lets neighbouring rectangles overlap at the centre lines so no
        // seam is left between them.
        var padding = (int)(1 * dpiInfo.DpiScaleX);

        // The first four entries are 2r by 2r round rectangles with a 2r ellipse, i.e. full
        // circles tucked into each corner; the other eight have zero ellipse and are plain
        // rectangles. For example, at scale 1.5 with a 133.33 by 100 control and TopLeft 10, width
        // is 200, height is 150, r is 15, padding is 1, so the circle is (0,0,30,30) and the
        // rectangles (15,0,101,75) and (0,15,100,76) fill the top-left quarter outside it. Note
        // the int cast binds before the multiply, so r = 7.5 gives 14, not 15.
        foreach (var item in new[]
                               {
                                   (left:0,                                  top:0,                                    right:(int)_cornerRadius.TopLeft * 2,     bottom:(int)_cornerRadius.TopLeft * 2,     ellipseW: (int)_cornerRadius.TopLeft * 2,     ellipseH: (int)_cornerRadius.TopLeft * 2),
                                   (left:width - (int)_cornerRadius.TopRight * 2,     top:0,                                right:width,                              bottom:(int)_cornerRadius.TopRight * 2,    ellipseW: (int)_cornerRadius.TopRight * 2,    ellipseH: (int)_cornerRadius.TopRight * 2),
                                   (left:width - (int)_cornerRadius.BottomRight * 2,  top:height - (int)_cornerRadius.BottomRight * 2, right:width,                              bottom:height,                             ellipseW: (int)_cornerRadius.BottomRight * 2, ellipseH: (int)_cornerRadius.BottomRight * 2),
                                   (left:0,                                  top:height - (int)_cornerRadius.BottomLeft * 2,  right:(int)_cornerRadius.BottomLeft * 2,  bottom:height,                             ellipseW: (int)_cornerRadius.BottomLeft * 2,  ellipseH: (int)_cornerRadius.BottomLeft * 2),
                                   (left:(int)_cornerRadius.TopLeft,                  top:0,                                right:width / 2 + padding,                bottom:height / 2,                         ellipseW: 0,                                  ellipseH: 0),
                                   (left:0,                                           top:(int)_cornerRadius.TopLeft,         right:width / 2,                          bottom:height / 2 + padding,               ellipseW: 0,                                  ellipseH: 0),
                                   (left:width - (int)_cornerRadius.TopRight,         top:0,                                right:width / 2,                          bottom:height / 2,                         ellipseW: 0,                                  ellipseH: 0),
                                   (left:width + padding,                    top:(int)_cornerRadius.TopRight,        right:width / 2,                          bottom:height / 2 + padding,               ellipseW: 0,                                  ellipseH: 0),
                                   (left:width + padding,                    top:height - (int)_cornerRadius.BottomRight, right:width / 2 + padding,            bottom:height / 2,                         ellipseW: 0,                                  ellipseH: 0),
                                   (left:width - (int)_cornerRadius.BottomRight,      top:height + padding,                   right:width / 2,                          bottom:height / 2,                         ellipseW: 0,                                  ellipseH: 0),
                                   (left:0,                                           top:height - (int)_cornerRadius.BottomLeft, right:width / 2 + padding,            bottom:height / 2,                         ellipseW: 0,                                  ellipseH: 0),
                                   (left:(int)_cornerRadius.BottomLeft,               top:height + padding,                   right:width / 2 + padding,                bottom:height / 2,                         ellipseW: 0,                                  ellipseH: 0),
                               }.Select((c, i) => (c, i)))
        {
            var region2 = CreateRoundRectRgn(item.c.left, item.c.top, item.c.right, item.c.bottom, item.c.ellipseW, item.c.ellipseH);
            // Each shape is unioned into the running region, so order does not affect the final
            // outline.
            CombineRgn(baseRegion, baseRegion, region2, RGN_OR);
            // CombineRgn copies the shape into the destination, so the temporary region can be
            // freed right away.
            DeleteObject(region2);
        }
    }
}
