/*
 * Defines an attached CornerRadius property that any DependencyObject can carry, defaulting to a
 * uniform radius of 2 when never set; the static Get/Set pair is the accessor pattern XAML uses
 * for attached properties.
 */
using System.Windows;

namespace SolreVio.Controls
{
    /// <summary>
    /// 控件圆角半径的属性处理类
    /// </summary>
    public static class CornerRadiusAssist
    {
        /// <summary>
        /// 设置控件圆角半径
        /// </summary>
        public static void SetCornerRadius(DependencyObject element, CornerRadius value)
        {
            element.SetValue(CornerRadiusProperty, value);
        }

        /// <summary>
        /// 获取控件圆角半径
        /// </summary>
        public static CornerRadius GetCornerRadius(DependencyObject element)
        {
            return (CornerRadius)element.GetValue(CornerRadiusProperty);
        }

        public static readonly DependencyProperty CornerRadiusProperty
            = DependencyProperty.RegisterAttached("CornerRadius", typeof(CornerRadius), typeof(CornerRadiusAssist)
                , new PropertyMetadata(new CornerRadius(2)));
    }
}
