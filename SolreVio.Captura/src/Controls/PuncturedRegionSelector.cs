/*
 * A WPF control that lets the user drag out a rectangle over its own surface and shades everything
 * outside that rectangle by setting the four border thicknesses of the template's shade border.
 * Dragging works only while PuncturedEnable is true. A left press stores the start point, captures
 * the mouse and raises BeginPuncturedRegion. Each move clamps the pointer to the control, builds a
 * rectangle, writes it to PuncturedRegion and redraws the shading. Release frees the capture and
 * raises EndPuncturedRegion, while Escape raises CancelPuncturedRegion and sets a flag that blocks
 * later drags. Turning PuncturedEnable on attaches cross, size, magnifier and boundary adorners,
 * and turning it off removes them.
 */
namespace SolreVio.Captura.Controls
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;

    /// <summary>
    /// The template must supply both parts as Borders; the lookups below go through
    /// Template.FindName on every access, so they give null if a part is absent or of another type.
    /// </summary>
    [TemplatePart(Name = ShadeborderPartName, Type = typeof(Border))]
    [TemplatePart(Name = RectPartName, Type = typeof(Border))]
    public class PuncturedRegionSelector : Control
    {
        private const string ShadeborderPartName = "PART_ShadeBorder";
        private const string RectPartName = "PART_Rect";

        internal Border ShadeBorder => Template.FindName(ShadeborderPartName, this) as Border;
        internal Border RegionRect => Template.FindName(RectPartName, this) as Border;

        /// <summary>
        /// Region in the control's own coordinates. The default new Rect() has zero size but is not
        /// Rect.Empty, so HighlightRegion still acts on it and sets thicknesses of 0, 0,
        /// ActualWidth and ActualHeight.
        /// </summary>
        public static readonly DependencyProperty PuncturedRegionProperty = DependencyProperty.Register(
            "PuncturedRegion", typeof(Rect), typeof(PuncturedRegionSelector),
            new PropertyMetadata(new Rect(), PropertyChangedCallback));

        public Rect PuncturedRegion
        {
            get => (Rect)GetValue(PuncturedRegionProperty);
            set => SetValue(PuncturedRegionProperty, value);
        }

        public static readonly DependencyProperty PuncturedEnableProperty = DependencyProperty.Register(
            "PuncturedEnable", typeof(bool), typeof(PuncturedRegionSelector),
            new PropertyMetadata(false, PuncturedEnableChangedCallback));

        public bool PuncturedEnable
        {
            get => (bool)GetValue(PuncturedEnableProperty);
            set => SetValue(PuncturedEnableProperty, value);
        }

        /// <summary>
        /// Direct routing: only handlers attached to this control receive the begin, end and cancel
        /// events.
        /// </summary>
        public static readonly RoutedEvent BeginPuncturedRegionEvent =
              EventManager.RegisterRoutedEvent("BeginPuncturedRegion", RoutingStrategy.Direct,
                                               typeof(RoutedEventHandler), typeof(PuncturedRegionSelector));
        public event RoutedEventHandler BeginPuncturedRegion
        {
            add => AddHandler(BeginPuncturedRegionEvent, value);
            remove => RemoveHandler(BeginPuncturedRegionEvent, value);
        }

        public static readonly RoutedEvent EndPuncturedRegionEvent =
                  EventManager.RegisterRoutedEvent("EndPuncturedRegion", RoutingStrategy.Direct,
                                                   typeof(RoutedEventHandler), typeof(PuncturedRegionSelector));
        public event RoutedEventHandler EndPuncturedRegion
        {
            add => AddHandler(EndPuncturedRegionEvent, value);
            remove => RemoveHandler(EndPuncturedRegionEvent, value);
        }

        public static readonly RoutedEvent CancelPuncturedRegionEvent =
                  EventManager.RegisterRoutedEvent("CancelPuncturedRegion", RoutingStrategy.Direct,
                                                   typeof(RoutedEventHandler), typeof(PuncturedRegionSelector));
        public event RoutedEventHandler CancelPuncturedRegion
        {
            add => AddHandler(CancelPuncturedRegionEvent, value);
            remove => RemoveHandler(CancelPuncturedRegionEvent, value);
        }

        /// <summary>
        /// Redraws only once loaded, because the template parts and actual sizes are not ready
        /// before then; OnApplyTemplate draws the value held at that time.
        /// </summary>
        private static void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var selector = d as PuncturedRegionSelector;
            if (selector.IsLoaded) selector.HighlightRegion(selector.PuncturedRegion);
        }

        /// <summary>
        /// If the control is not yet under an adorner layer, both calls do nothing, and
        /// OnApplyTemplate adds the adorners later when the flag is still true.
        /// </summary>
        private static void PuncturedEnableChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var selector = d as PuncturedRegionSelector;
            if ((bool)e.NewValue)
            {
                selector.AddAdorners();
            }
            else
            {
                selector.RemoveAdorners();
            }
        }

        /// <summary>
        /// Focusable is forced on so the control can take keyboard focus and the Escape key binding
        /// can fire.
        /// </summary>
        static PuncturedRegionSelector()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PuncturedRegionSelector), new FrameworkPropertyMetadata(typeof(PuncturedRegionSelector)));
            FocusableProperty.OverrideMetadata(typeof(PuncturedRegionSelector), new FrameworkPropertyMetadata(true));
        }

        /// <summary>
        /// Marking the press handled keeps it from reaching elements inside the control. Mouse
        /// capture keeps moves and the release arriving here even when the pointer leaves the
        /// control. endPoint is reset so a click with no move yields no region.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            if (!PuncturedEnable || _canceled) return;
            BeginPuntured = true;
            startPoint = e.GetPosition(this);
            endPoint = null;
            e.Handled = true;
            CaptureMouse();
            RoutedEventArgs newEvent = new RoutedEventArgs(BeginPuncturedRegionEvent, this);
            RaiseEvent(newEvent);
        }

        /// <summary>
        /// Runs on every left release, whether or not a drag began: dragging stops, capture is
        /// released, and End is raised unless the control was canceled.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonUp(e);
            BeginPuntured = false;
            e.Handled = true;
            ReleaseMouseCapture();
            if (!_canceled)
            {
                RoutedEventArgs newEvent = new RoutedEventArgs(EndPuncturedRegionEvent, this);
                RaiseEvent(newEvent);
            }
        }

        /// <summary>
        /// Focus is taken on each move so Escape reaches the key binding without a click first.
        /// </summary>
        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            this.Focus();
            base.OnMouseMove(e);
            if (_canceled) return;
            if (BeginPuntured)
            {
                // Clamping keeps the end point, and so the region, inside the control's bounds.
                endPoint = PointInScope(e.GetPosition(this));
                var region = GetDraggingRegion();
                // A drag thinner than 0.1 in either direction gives null, which leaves the
                // previous region in place.
                if (region == null) return;
                PuncturedRegion = region.Value;
                HighlightRegion(PuncturedRegion);
            }
        }

        /// <summary>
        /// Adds the adorners if enabled, draws the current region, binds Escape with no modifiers
        /// to a private command that cancels, and attaches the boundary adorner to the region
        /// rectangle whatever PuncturedEnable is.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (PuncturedEnable)
            {
                AddAdorners();
            }
            HighlightRegion(PuncturedRegion);
            var command = new RoutedCommand("Escape", typeof(PuncturedRegionSelector));
            InputBindings.Add(new KeyBinding(command, Key.Escape, ModifierKeys.None));
            CommandBindings.Add(new CommandBinding(command, ExecutedRoutedEventHandler));
            AddBoundaryAdorner();
        }

        /// <summary>
        /// Nothing in this class clears _canceled, so after Escape every later press and move is
        /// ignored and End is no longer raised for this instance.
        /// </summary>
        private void ExecutedRoutedEventHandler(object sender, ExecutedRoutedEventArgs e)
        {
            _canceled = true;
            this.RaiseEvent(new RoutedEventArgs(CancelPuncturedRegionEvent, this));
        }

        /// <summary>
        /// new Rect(Point, Point) normalises the corners, so dragging up and to the left still
        /// works: start (100,80) and end (40,20) give X 40, Y 20, width 60, height 60.
        /// </summary>
        private Rect? GetDraggingRegion()
        {
            if (!this.startPoint.HasValue | !this.endPoint.HasValue) return null;
            Rect rect = new Rect(this.startPoint.Value, this.endPoint.Value);
            if (rect.Width < 0.1 || rect.Height < 0.1) return null;
            return rect;
        }

        /// <summary>
        /// Clamps each axis to 0 through the actual size: in a 200 by 150 control, (-5, 300)
        /// becomes (0, 150).
        /// </summary>
        private Point PointInScope(Point value)
        {
            return new Point(Math.Min(Math.Max(0, value.X), this.ActualWidth), Math.Min(Math.Max(0, value.Y), this.ActualHeight));
        }

        /// <summary>
        /// Each thickness is the gap between one side of the region and the matching edge of the
        /// shade border. Example: with an 800 by 600 border and region (100, 50, 200, 100), this
        /// gives Left 100, Top 50, Right 800 - 300 = 500 and Bottom 600 - 150 = 450. Negative gaps
        /// are raised to 0, and UpdateLayout applies the new layout at once.
        /// </summary>
        private void HighlightRegion(Rect rect)
        {
            if (rect.IsEmpty) return;
            ShadeBorder.BorderThickness = new Thickness
            {
                Left = Math.Max(rect.Left, 0),
                Top = Math.Max(rect.Top, 0),
                Right = Math.Max(ShadeBorder.ActualWidth - rect.Right, 0),
                Bottom = Math.Max(ShadeBorder.ActualHeight - rect.Bottom, 0)
            };
            this.UpdateLayout();
        }

        /// <summary>
        /// Reuses adorners of each type already attached to this control, then creates any that are
        /// missing. The size and boundary adorners are built on the region rectangle, and the cross
        /// and magnifier adorners on the control itself.
        /// </summary>
        private void AddAdorners()
        {
            var adornerLayer = AdornerLayer.GetAdornerLayer(this);
            if (adornerLayer != null)
            {
                var adorners = adornerLayer.GetAdorners(this)?.ToList();
                if (adorners != null)
                {
                    _crossAdorner = adorners.FirstOrDefault(t => t.GetType() == typeof(CrossAdorner)) as CrossAdorner;
                    _widthAndHeightAdorner = adorners.FirstOrDefault(t => t.GetType() == typeof(WidthAndHeightAdorner)) as WidthAndHeightAdorner;
                    _magnifierAdorner = adorners.FirstOrDefault(t => t.GetType() == typeof(MagnifierAdorner)) as MagnifierAdorner;
                    _boundaryDimensionAdorner = adorners.FirstOrDefault(t => t.GetType() == typeof(BoundaryDimensionAdorner)) as BoundaryDimensionAdorner;
                }
                if (_crossAdorner == null)
                {
                    _crossAdorner = new CrossAdorner(this);
                    adornerLayer.Add(_crossAdorner);
                }
                if (_widthAndHeightAdorner == null)
                {
                    _widthAndHeightAdorner = new WidthAndHeightAdorner(RegionRect);
                    adornerLayer.Add(_widthAndHeightAdorner);
                }
                if (_magnifierAdorner == null)
                {
                    _magnifierAdorner = new MagnifierAdorner(this);
                    adornerLayer.Add(_magnifierAdorner);
                }
                if (_boundaryDimensionAdorner == null)
                {
                    _boundaryDimensionAdorner = new BoundaryDimensionAdorner(RegionRect, false);
                    adornerLayer.Add(_boundaryDimensionAdorner);
                }
            }
        }

        /// <summary>
        /// Removes only the adorners held in the fields and clears each field, so the next
        /// AddAdorners creates fresh ones.
        /// </summary>
        private void RemoveAdorners()
        {
            var adornerLayer = AdornerLayer.GetAdornerLayer(this);
            if (adornerLayer != null)
            {
                if (_crossAdorner != null)
                {
                    adornerLayer.Remove(_crossAdorner);
                    _crossAdorner = null;
                }
                if (_widthAndHeightAdorner != null)
                {
                    adornerLayer.Remove(_widthAndHeightAdorner);
                    _widthAndHeightAdorner = null;
                }
                if (_magnifierAdorner != null)
                {
                    adornerLayer.Remove(_magnifierAdorner);
                    _magnifierAdorner = null;
                }
                if (_boundaryDimensionAdorner != null)
                {
                    adornerLayer.Remove(_boundaryDimensionAdorner);
                    _boundaryDimensionAdorner = null;
                }
            }
        }

        /// <summary>
        /// Searches the region rectangle's adorners for an existing boundary adorner before
        /// creating one, so repeated template application does not stack them.
        /// </summary>
        private void AddBoundaryAdorner()
        {
            var adornerLayer = AdornerLayer.GetAdornerLayer(this);
            if (adornerLayer != null)
            {
                var adorners = adornerLayer.GetAdorners(RegionRect)?.ToList();
                if (adorners != null)
                {
                    _boundaryDimensionAdorner = adorners.FirstOrDefault(t => t.GetType() == typeof(BoundaryDimensionAdorner)) as BoundaryDimensionAdorner;
                }
                if (_boundaryDimensionAdorner == null)
                {
                    _boundaryDimensionAdorner = new BoundaryDimensionAdorner(RegionRect, false);
                    adornerLayer.Add(_boundaryDimensionAdorner);
                }
            }
        }

        #region localvariables
        /// <summary>
        /// True from an accepted left press until any left release; readable from outside but set
        /// only here.
        /// </summary>
        public bool BeginPuntured { get; private set; } = false;
        /// <summary>
        /// Drag corners in control coordinates; endPoint stays null until the first move after a
        /// press.
        /// </summary>
        private Point? startPoint;
        private Point? endPoint;
        private CrossAdorner _crossAdorner;
        private WidthAndHeightAdorner _widthAndHeightAdorner;
        private MagnifierAdorner _magnifierAdorner;
        private BoundaryDimensionAdorner _boundaryDimensionAdorner;
        private bool _canceled = false;
        #endregion
    }
}
