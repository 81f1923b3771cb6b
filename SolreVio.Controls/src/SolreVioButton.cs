/*
 * Extends Button with dependency properties for hover, pressed and disabled colours, a hover
 * shadow switch, corner radius and disabled opacity. The class only stores these values; nothing
 * in it reads them, so their visual effect depends on the style or template applied to the button.
 * Because they are dependency properties they can be set in XAML, bound, styled and animated.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SolreVio.Controls
{
    /// <summary>
    /// 按钮样式（公共）
    /// </summary>
    public class SolreVioButton : Button
    {
        /// <summary>
        /// 鼠标经过时的背景色,传入Transparent时,就不会触发事件
        /// </summary>
        public Brush HoverBackground
        {
            // Backed by HoverBackgroundProperty, so a value set here has local precedence over any
            // style setter for the same property.
            get { return (Brush)GetValue(HoverBackgroundProperty); }
            set { SetValue(HoverBackgroundProperty, value); }
        }
        /// <summary>
        /// 鼠标经过时的边框色
        /// </summary>
        public Brush HoverBorderBrush
        {
            get { return (Brush)GetValue(HoverBorderBrushProperty); }
            set { SetValue(HoverBorderBrushProperty, value); }
        }
        /// <summary>
        /// 鼠标经过时的文本色
        /// </summary>
        public Brush HoverForeground
        {
            get { return (Brush)GetValue(HoverForegroundProperty); }
            set { SetValue(HoverForegroundProperty, value); }
        }
        /// <summary>
        /// 鼠标经过时是否显示阴影
        /// </summary>
        public bool IsShowShadow
        {
            // Unboxed from the stored object; the registered default of false guarantees a bool is
            // always present.
            get { return (bool)GetValue(IsShowShadowProperty); }
            set { SetValue(IsShowShadowProperty, value); }
        }
        /// <summary>
        /// 鼠标按下时的背景色
        /// </summary>
        public Brush PressedBackground
        {
            get { return (Brush)GetValue(PressedBackgroundProperty); }
            set { SetValue(PressedBackgroundProperty, value); }
        }
        /// <summary>
        /// 鼠标按下时的边框色
        /// </summary>
        public Brush PressedBorderBrush
        {
            get { return (Brush)GetValue(PressedBorderBrushProperty); }
            set { SetValue(PressedBorderBrushProperty, value); }
        }
        /// <summary>
        /// 鼠标按下时的文本色
        /// </summary>
        public Brush PressedForeground
        {
            get { return (Brush)GetValue(PressedForegroundProperty); }
            set { SetValue(PressedForegroundProperty, value); }
        }

        /// <summary>
        /// 按钮是禁用状态时的背景色
        /// </summary>
        public Brush DisabledBackground
        {
            // The three Disabled brushes, like the Hover and Pressed ones, are plain storage;
            // which brush is shown for IsEnabled false is decided outside this class.
            get { return (Brush)GetValue(DisabledBackgroundProperty); }
            set { SetValue(DisabledBackgroundProperty, value); }
        }
        /// <summary>
        /// 按钮是禁用状态时的边框色
        /// </summary>
        public Brush DisabledBorderBrush
        {
            get { return (Brush)GetValue(DisabledBorderBrushProperty); }
            set { SetValue(DisabledBorderBrushProperty, value); }
        }
        /// <summary>
        /// 按钮是禁用状态时的文本色
        /// </summary>
        public Brush DisabledForeground
        {
            get { return (Brush)GetValue(DisabledForegroundProperty); }
            set { SetValue(DisabledForegroundProperty, value); }
        }

        /// <summary>
        /// 获取或设置Button的圆角
        /// </summary>
        public CornerRadius CornerRadius
        {
            // Returns this class's attached CornerRadiusProperty value, 4 unless set.
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
        /// <summary>
        /// 获取或设置Button的禁用透明度
        /// </summary>
        public double DisabledOpacity
        {
            // Paired with DisabledOpacityProperty; the property wrapper adds no validation or
            // coercion beyond the cast.
            get { return (double)GetValue(DisabledOpacityProperty); }
            set { SetValue(DisabledOpacityProperty, value); }
        }

        /// <summary>
        /// No DefaultStyleKey override is made, so the theme default style is the one keyed for
        /// Button.
        /// </summary>
        public SolreVioButton()
        { }

        /// <summary>
        /// Every brush property defaults to Brushes.Transparent, so an unset hover, pressed or
        /// disabled brush is a transparent brush rather than null.
        /// </summary>
        public static readonly DependencyProperty HoverBackgroundProperty =
            DependencyProperty.Register("HoverBackground", typeof(Brush), typeof(SolreVioButton), new PropertyMetadata(Brushes.Transparent));

        public static readonly DependencyProperty HoverBorderBrushProperty =
            DependencyProperty.Register("HoverBorderBrush", typeof(Brush), typeof(SolreVioButton), new PropertyMetadata(Brushes.Transparent));

        public static readonly DependencyProperty HoverForegroundProperty =
            DependencyProperty.Register("HoverForeground", typeof(Brush), typeof(SolreVioButton), new PropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// Defaults to false; a bool dependency property, so it can be bound or triggered on in a
        /// style.
        /// </summary>
        public static readonly DependencyProperty IsShowShadowProperty =
            DependencyProperty.Register("IsShowShadow", typeof(bool), typeof(SolreVioButton), new PropertyMetadata(false));

        public static readonly DependencyProperty PressedBackgroundProperty =
            DependencyProperty.Register("PressedBackground", typeof(Brush), typeof(SolreVioButton), new PropertyMetadata(Brushes.Transparent));

        public static readonly DependencyProperty PressedBorderBrushProperty =
            DependencyProperty.Register("PressedBorderBrush", typeof(Brush), typeof(SolreVioButton), new PropertyMetadata(Brushes.Transparent));

        public static readonly DependencyProperty PressedForegroundProperty =
            DependencyProperty.Register("PressedForeground", typeof(Brush), typeof(SolreVioButton), new PropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// Registered with RegisterAttached rather than Register, under the same name as
        /// CornerRadiusAssist's property but a separate owner, and with a default of 4 instead of
        /// 2; the instance property reads this one, not CornerRadiusAssist's.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.RegisterAttached("CornerRadius", typeof(CornerRadius), typeof(SolreVioButton)
                , new PropertyMetadata(new CornerRadius(4)));

        public static readonly DependencyProperty DisabledBackgroundProperty =
            DependencyProperty.Register("DisabledBackground", typeof(Brush), typeof(SolreVioButton), new PropertyMetadata(Brushes.Transparent));

        public static readonly DependencyProperty DisabledBorderBrushProperty =
            DependencyProperty.Register("DisabledBorderBrush", typeof(Brush), typeof(SolreVioButton), new PropertyMetadata(Brushes.Transparent));

        public static readonly DependencyProperty DisabledForegroundProperty =
            DependencyProperty.Register("DisabledForeground", typeof(Brush), typeof(SolreVioButton), new PropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// Defaults to 0.4; the getter casts the stored object to double, so values must be set as
        /// double, and the registration has no range check, so values outside 0 to 1 are stored as
        /// given.
        /// </summary>
        public static readonly DependencyProperty DisabledOpacityProperty =
            DependencyProperty.Register("DisabledOpacity", typeof(double), typeof(SolreVioButton), new PropertyMetadata(0.4));
    }
}
