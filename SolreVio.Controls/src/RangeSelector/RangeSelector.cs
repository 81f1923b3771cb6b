/*
 * Templated control that draws a resizable selection rectangle on a Canvas, with an AdornerView
 * supplying the drag handles. The rectangle's position and size are held in the RectLeft, RectTop,
 * RectWidth and RectHeight dependency properties. Every change, whether from applying the template
 * or from the adorner's ChangedCallBack, goes through SetProperty, which clamps the values, moves
 * the rectangle, raises SelectRectChanged and repositions the size label and the state panel. The
 * adorner is created on Loaded, and while the left button is held, mouse moves show the selection
 * size in device pixels.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using SolreVio.Controls.Helper;
using SolreVio.LogService.Interfaces;

using CommunityToolkit.Mvvm.DependencyInjection;

using NGettext;

namespace SolreVio.Controls.RangeSelector
{


    /// <summary>
    /// 截屏框
    /// </summary>
    [TemplatePart(Name = RectName, Type = typeof(System.Windows.Shapes.Rectangle))]
    [TemplatePart(Name = CanvasName, Type = typeof(Canvas))]
    public class RangeSelector : UserControl
    {
        /// <summary>
        /// Resolved when the type is initialized, so the Ioc container must already hold an
        /// ILogFactoryService before the first RangeSelector is created.
        /// </summary>
        private static readonly ILoggerService Logger = Ioc.Default.GetService<ILogFactoryService>().GetCurrentClassLogger();
        const string RectName = "PART_RectBox";

        /// <summary>
        /// Template parts are looked up on every access. Each is null until a template containing
        /// it has been applied, or when the part is not of the cast type.
        /// </summary>
        private Border RectBox => GetTemplateChild(RectName) as Border;

        const string CanvasName = "PART_Canvas";

        public Canvas Canvas => GetTemplateChild(CanvasName) as Canvas;

        const string StateControlName = "PART_StateControl";

        Border? StateControl => GetTemplateChild(StateControlName) as Border;

        const string BoderSizeRegion = "PART_BoderSize";

        Border? _boderSize => GetTemplateChild(BoderSizeRegion) as Border;

        const string TextBlockbodeSizeText = "PART_bodeSizeText";

        TextBlock? _bodeSizeText => GetTemplateChild(TextBlockbodeSizeText) as TextBlock;

        private AdornerLayer? _adornerLayer;

        private AdornerView? _adornerView;

        /// <summary>
        /// 选取最小范围
        /// </summary>
        private Rect _minRect;

        public RangeSelector()
        {
            Loaded += RangeSelector_Loaded;
            // Left and top may not go below 0, and width and height not below 100; SetProperty
            // uses these as lower bounds only.
            _minRect = new Rect(0, 0, 100, 100);
        }

        public event RangeSelectorDelegate? SelectRectChanged;

        /// <summary>
        /// 装饰器
        /// </summary>
        internal AdornerView? AdornerView => _adornerView;


        public static readonly DependencyProperty RectWidthProperty =
            DependencyProperty.Register("RectWidth", typeof(double), typeof(RangeSelector),
                new PropertyMetadata(default(double)));

        /// <summary>
        /// LengthConverter lets XAML give a unit string such as "2in", or "Auto", which becomes NaN
        /// and is then replaced by the 100 minimum in SetProperty.
        /// </summary>
        [TypeConverter(typeof(LengthConverter))]
        public double RectWidth
        {
            get => (double)GetValue(RectWidthProperty);
            set => SetValue(RectWidthProperty, value);
        }

        public static readonly DependencyProperty RectHeightProperty =
            DependencyProperty.Register("RectHeight", typeof(double), typeof(RangeSelector),
                new PropertyMetadata(default(double)));

        [TypeConverter(typeof(LengthConverter))]
        public double RectHeight
        {
            get => (double)GetValue(RectHeightProperty);
            set => SetValue(RectHeightProperty, value);
        }

        public static readonly DependencyProperty RectLeftProperty =
            DependencyProperty.Register("RectLeft", typeof(double), typeof(RangeSelector),
                new PropertyMetadata(default(double)));

        public double RectLeft
        {
            get => (double)GetValue(RectLeftProperty);
            set => SetValue(RectLeftProperty, value);
        }

        public static readonly DependencyProperty RectTopProperty =
            DependencyProperty.Register("RectTop", typeof(double), typeof(RangeSelector),
                new PropertyMetadata(default(double)));

        public double RectTop
        {
            get => (double)GetValue(RectTopProperty);
            set => SetValue(RectTopProperty, value);
        }

        /// <summary>
        /// The default value is a single empty Style shared by every instance that does not set its
        /// own.
        /// </summary>
        public static readonly DependencyProperty ThumbStyleProperty = DependencyProperty.Register("ThumbStyle",
            typeof(Style), typeof(RangeSelector),
            new PropertyMetadata(new Style()));

        public Style ThumbStyle
        {
            get => (Style)GetValue(ThumbStyleProperty);
            set => SetValue(ThumbStyleProperty, value);
        }

        public static readonly DependencyProperty CenterThumbStyleProperty = DependencyProperty.Register(
            "CenterThumbStyle", typeof(Style),
            typeof(RangeSelector),
            new PropertyMetadata(new Style()));

        public Style CenterThumbStyle
        {
            get => (Style)GetValue(CenterThumbStyleProperty);
            set => SetValue(CenterThumbStyleProperty, value);
        }

        /// <summary>
        /// Passed to the AdornerView only when it is created on Loaded; later changes are not
        /// forwarded to it.
        /// </summary>
        public static readonly DependencyProperty ThumbOffSetProperty = DependencyProperty.Register(
            "ThumbOffSet", typeof(double),
            typeof(RangeSelector),
            new PropertyMetadata(default(double)));

        public double ThumbOffSet
        {
            get => (double)GetValue(ThumbOffSetProperty);
            set => SetValue(ThumbOffSetProperty, value);
        }

        public static readonly DependencyProperty IsEditProperty = DependencyProperty.Register(
            "IsEdit", typeof(bool),
            typeof(RangeSelector),
            new PropertyMetadata(true, IsEditChangedCallback));


        public bool IsEdit
        {
            get => (bool)GetValue(IsEditProperty);
            set => SetValue(IsEditProperty, value);
        }

        public static readonly DependencyProperty IsSelectRegionProperty = DependencyProperty.Register(
            "IsSelectRegion", typeof(bool),
            typeof(RangeSelector),
            new PropertyMetadata(false, IsSelectRegionChangedCallback));

        public bool IsSelectRegion
        {
            get => (bool)GetValue(IsSelectRegionProperty);
            set => SetValue(IsSelectRegionProperty, value);
        }


        private static void IsSelectRegionChangedCallback(DependencyObject sender,
            DependencyPropertyChangedEventArgs args)
        {
            // Clearing the local Visibility lets the template's value apply again, undoing the
            // Hidden set by SetProperty. Setting the property to false changes nothing until the
            // next SetProperty call.
            if (sender is RangeSelector range && range.StateControl is not null && (bool)args.NewValue)
                range.StateControl.ClearValue(VisibilityProperty);
        }

        private static void IsEditChangedCallback(DependencyObject sender,
            DependencyPropertyChangedEventArgs args)
        {
            var range = sender as RangeSelector;
            if (range == null)
                return;


            // Before Loaded there is no adorner; InitAdornerView copies IsEdit when it creates
            // one.
            if (range.AdornerView == null)
                return;

            var newValue = (bool)args.NewValue;
            range.AdornerView.IsEdit = newValue;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Runs the current property values, possibly 0 or NaN, through the clamping, so a
            // control with nothing set starts as a 100 by 100 box at 0,0.
            SetProperty(RectLeft, RectTop, RectWidth, RectHeight);
        }

        private void RangeSelector_Loaded(object sender, RoutedEventArgs e)
        {
            // Old adorners are removed first, because Loaded fires again each time the control
            // re-enters the tree and would otherwise stack a second set of handles.
            InitAdornerLayer();

            InitAdornerView();

           
        }

        /// <summary>
        /// A tunnelling preview handler, so it also sees moves that child elements such as the
        /// thumbs go on to handle.
        /// </summary>
        protected override void OnPreviewMouseMove(System.Windows.Input.MouseEventArgs e)
        {
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {

                var position = e.GetPosition(Canvas);

                _boderSize!.Visibility = Visibility.Visible;
                // Shows the box size minus 8, scaled to device pixels: a 208 by 108 box at scale
                // 1.25 reads "250 x 125".
                _bodeSizeText!.Text = $"{(int)((RectBox.Width - 8) * DpiHelper.X)} x {(int)((RectBox.Height - 8) * DpiHelper.Y)}";
            }

            if (e.LeftButton == System.Windows.Input.MouseButtonState.Released)
            {
                _boderSize!.Visibility = Visibility.Collapsed;
            }
        }

        private void InitAdornerLayer()
        {
            _adornerLayer = AdornerLayer.GetAdornerLayer(RectBox);
            var adorners = _adornerLayer.GetAdorners(RectBox);
            if (adorners != null && adorners.Any())
            {
                adorners.ToList().ForEach(it =>
                {
                    _adornerLayer.Remove(it);
                });
            }
        }

        private void InitAdornerView()
        {
            //左上、右下拉伸点
            _adornerView = new AdornerView(RectBox, ThumbStyle, CenterThumbStyle, ThumbOffSet)
            {
                ChangedCallBack = SetProperty
            };
            //添加到视图上
            _adornerLayer.Add(_adornerView);
            _adornerView.IsEdit = IsEdit;
            // Taken once from the control's size at load; resizing the control afterwards does not
            // update it here.
            _adornerView.ParentRect = new Rect(0, 0, ActualWidth, ActualHeight);
        }

        private void SetProperty(double left, double top, double width, double height)
        {
            
            // Example: (-5, NaN, 40, 300) becomes (0, 0, 100, 300). Only lower bounds are applied,
            // so nothing here keeps the box inside the canvas.
            if (double.IsNaN(left) || left < _minRect.Left)
                left = _minRect.Left;
            if (double.IsNaN(top) || top < _minRect.Top)
                top = _minRect.Top;
            if (double.IsNaN(width) || width < _minRect.Width)
                width = _minRect.Width;
            if (double.IsNaN(height) || height < _minRect.Height)
                height = _minRect.Height;

            RectLeft = left;
            RectTop = top;
            RectWidth = width;
            RectHeight = height;

            SetRectBox(RectLeft, RectTop, RectWidth, RectHeight);

            //每次结束时传回下值
            OnSelectRectChanged(new Rect(left, top, width, height));
            if (_boderSize is not null)
            {
                // The size label sits 35 above the box when there is room, otherwise 6 inside its
                // top edge: a box at top 100 puts the label at 65, and one at top 20 puts it at
                // 26.
                if (Canvas.GetTop(RectBox) > 35)
                {
                    Canvas.SetTop(_boderSize, Canvas.GetTop(RectBox) - 35);
                }
                else
                {
                    Canvas.SetTop(_boderSize, Canvas.GetTop(RectBox) + 6);
                }

                Canvas.SetLeft(_boderSize, Canvas.GetLeft(RectBox) + 6);
            }

            if (StateControl is not null)
            {
                var isShowIn = false;
                var stateControlHeight = StateControl.Height;

                double stateControlY = 0;
                // Room below is the primary screen height in device-independent units, minus the
                // box's bottom, minus a 15 gap. At scale 1.0 on a 1080-pixel screen, top 900,
                // height 150 and a 40-high panel leave 15, which is too little. Top 900 is at
                // least 55, so the panel goes above the box at 845.
                if (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height / DpiHelper.Y - RectBox.Height - top - 15 < stateControlHeight)
                {
                    // With no room above either, the panel is pinned 15 from the top and centred
                    // on the screen instead of being aligned to the box.
                    if (top < stateControlHeight + 15)
                    {
                        stateControlY = 15;
                        Canvas.SetTop(StateControl, stateControlY);
                        isShowIn = true;
                    }
                    else
                    {
                        stateControlY = top - stateControlHeight - 15;
                        Canvas.SetTop(StateControl, stateControlY);
                    }
                }
                else
                {
                    // There is enough room, so the panel sits 15 below the box's bottom edge.
                    stateControlY = top + RectBox.Height + 15;
                    Canvas.SetTop(StateControl, stateControlY);
                }

                double stateControlX = 0;
                if (isShowIn)
                {
                    stateControlX = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / DpiHelper.X / 2 - StateControl.Width / 2;
                }
                else
                {
                    // Aligns the panel's right edge with the box's right edge.
                    stateControlX = Canvas.GetLeft(RectBox) + RectBox.Width - StateControl.Width;

                }

                Canvas.SetLeft(StateControl, stateControlX);

            }

            // Runs on every call, so the panel stays hidden while IsSelectRegion is false. Hidden
            // keeps its layout space, and the IsSelectRegion callback clears it again.
            if (IsSelectRegion == false)
            {
                StateControl.Visibility = Visibility.Hidden;
            }
        }

        private void SetRectBox(double left, double top, double width, double height)
        {
            // Position comes from the dependency properties, which SetProperty has just set to
            // these same values.
            RectBox.Width = width;
            RectBox.Height = height;

            Canvas.SetLeft(RectBox, RectLeft);
            Canvas.SetTop(RectBox, RectTop);
        }

        private void OnSelectRectChanged(Rect selectRect)
        {
            // Subscribers receive the clamped rectangle, not the raw values passed into
            // SetProperty.
            if (SelectRectChanged == null) return;

            SelectRectChanged(selectRect);
        }
    }
}
