using System.Windows;

namespace SolreVio.Controls.RangeSelector;

/// <summary>
/// 范围选择区域更改
/// </summary>
public delegate void RangeSelectorDelegate(Rect selectRect);
