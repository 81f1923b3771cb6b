using System.Windows;

namespace SolreVio.Controls.RangeSelector;

/// <summary>
/// 游标的方向
/// </summary>
enum ThumbDirections
{
    /// <summary>
    /// 左上端
    /// </summary>
    LeftTop,
    /// <summary>
    /// 左边中央
    /// </summary>
    LeftCenter,
    /// <summary>
    /// 左下端
    /// </summary>
    LeftBottom,
    /// <summary>
    /// 右上端
    /// </summary>
    RightTop,
    /// <summary>
    /// 右边中央
    /// </summary>
    RightCenter,
    /// <summary>
    /// 右下端
    /// </summary>
    RightBottom,
    /// <summary>
    /// 顶部中央
    /// </summary>
    TopCenter,
    /// <summary>
    /// 底部中央
    /// </summary>
    BottomCenter
}
