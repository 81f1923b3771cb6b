/*
 * A WPF control that places a template rectangle on a canvas at the position and size held in
 * PickerRegion, and keeps PickerRegion in step when that rectangle is moved or resized. Data flows
 * both ways: a change to the property moves the rectangle through HighlightRegion, and
 * CanvasAssist Moved or Resized events read the rectangle back into the property and raise
 * PickerRegionChanged. A boundary dimension adorner is shown while IsDisplayBoundary is true, and
 * the ScopeBoundaryEnable value is passed on to it.
 */
namespace SolreVio.Captura.Controls
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Shapes;

    /// <summary>
    /// The part must be a Rectangle inside a Canvas, since its position is read and written through
    /// Canvas.Left and Canvas.Top.
    /// </summary>
    [TemplatePart(Name = RectPartName, Type = typeof(Rectangle))]
    public class RegionPicker : Control
    {
        private const string RectPartName = "PART_Rect";

        internal Rectangle RectPart => Template.FindName(RectPartName, this) as Rectangle;

        public static readonly DependencyProperty IsDisplayBoundaryProperty = DependencyProperty.Register(
            "IsDisplayBoundary", typeof(bool), typeof(RegionPicker), new PropertyMetadata(true, DisplayBoundaryPropertyChangedCallback));

        public bool IsDisplayBoundary
        {
            get => (bool)GetValue(IsDisplayBoundaryProperty);
            set => SetValue(IsDisplayBoundaryProperty, value);
        }

        /// <summary>
        /// Defaults to Rect.Empty, so the rectangle is not placed until a region is set.
        /// </summary>
        public static readonly DependencyProperty PickerRegionProperty = DependencyProperty.Register(
            "PickerRegion", typeof(Rect), typeof(RegionPicker), new PropertyMetadata(Rect.Empty, PropertyChangedCallback));

        public Rect PickerRegion
        {
            get => (Rect)GetValue(PickerRegionProperty);
            set => SetValue(PickerRegionProperty, value);
        }

        public static readonly DependencyProperty ResizeEnableProperty = DependencyProperty.Register(
            "ResizeEnable", typeof(bool), typeof(RegionPicker), new PropertyMetadata(true));

        public bool ResizeEnable
        {
            get => (bool)GetValue(ResizeEnableProperty);
            set => SetValue(ResizeEnableProperty, value);
        }

        public static readonly DependencyProperty ScopeBoundaryEnableProperty = DependencyProperty.Register(
            "ScopeBoundaryEnable", typeof(bool), typeof(RegionPicker), new PropertyMetadata(true, ScopeBoundaryEnablePropertyChangedCallback));

        public bool ScopeBoundaryEnable
        {
            get => (bool)GetValue(ScopeBoundaryEnableProperty);
            set => SetValue(ScopeBoundaryEnableProperty, value);
        }

        /// <summary>
        /// Bubble routing lets ancestors of the picker handle region changes.
        /// </summary>
        public static readonly RoutedEvent PickerRegionChangedEvent =
                  EventManager.RegisterRoutedEvent("PickerRegionChanged", RoutingStrategy.Bubble,
                                                   typeof(RoutedEventHandler), typeof(PuncturedRegionSelector));
        public event RoutedEventHandler PickerRegionChanged
        {
            add => AddHandler(PickerRegionChangedEvent, value);
            remove => RemoveHandler(PickerRegionChangedEvent, value);
        }

        /// <summary>
        /// Repositions the rectangle only once loaded; before that, OnApplyTemplate draws the
        /// current value.
        /// </summary>
        private static void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = d as RegionPicker;
            if (picker.IsLoaded) picker.HighlightRegion();
        }

        private static void DisplayBoundaryPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = d as RegionPicker;
            if ((bool)e.NewValue)
            {
                picker.AddBoundaryAdorner();
            }
            else
            {
                picker.RemoveBoundaryAdorner();
            }
        }

        /// <summary>
        /// Pushes the new value into an existing adorner and redraws it. If no adorner exists yet,
        /// AddBoundaryAdorner applies the current value when it creates one.
        /// </summary>
        private static void ScopeBoundaryEnablePropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = d as RegionPicker;
            if (picker._boundaryDimensionAdorner != null)
            {
                picker._boundaryDimensionAdorner.ScopeBoundaryEnable = (bool)e.NewValue;
                picker._boundaryDimensionAdorner.InvalidateVisual();
            }
        }

        /// <summary>
        /// Sets default minimum width and height of 100.
        /// </summary>
        static RegionPicker()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RegionPicker), new FrameworkPropertyMetadata(typeof(RegionPicker)));
            MinHeightProperty.OverrideMetadata(typeof(RegionPicker), new FrameworkPropertyMetadata(100.0d));
            MinWidthProperty.OverrideMetadata(typeof(RegionPicker), new FrameworkPropertyMetadata(100.0d));
        }

        /// <summary>
        /// These handlers do not receive events already marked handled, because AddHandler is
        /// called without handledEventsToo.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            HighlightRegion();
            if (IsDisplayBoundary)
            {
                AddBoundaryAdorner();
            }
            this.AddHandler(CanvasAssist.MovedEvent, new RoutedEventHandler(CanvasAssistHandler));
            this.AddHandler(CanvasAssist.ResizedEvent, new RoutedEventHandler(CanvasAssistHandler));
        }

        /// <summary>
        /// sender is the element the handler was attached to, so the exact type check passes only
        /// when this instance is a RegionPicker and not a subclass. The new region comes from the
        /// rectangle's canvas offsets and size, and setting it makes the property callback write
        /// the same values back.
        /// </summary>
        private void CanvasAssistHandler(object sender, RoutedEventArgs e)
        {
            if (sender.GetType() == typeof(RegionPicker))
            {
                PickerRegion = new Rect(Canvas.GetLeft(RectPart), Canvas.GetTop(RectPart), RectPart.Width, RectPart.Height);
                //raise an event
                this.RaiseEvent(new RoutedEventArgs(PickerRegionChangedEvent, this));
            }
        }

        /// <summary>
        /// Reuses a boundary adorner already on this control, otherwise creates one on the
        /// rectangle with the current ScopeBoundaryEnable value.
        /// </summary>
        private void AddBoundaryAdorner()
        {
            var adornerLayer = AdornerLayer.GetAdornerLayer(this);
            if (adornerLayer != null)
            {
                var adorners = adornerLayer.GetAdorners(this)?.ToList();
                if (adorners != null)
                {
                    _boundaryDimensionAdorner = adorners.FirstOrDefault(t => t.GetType() == typeof(BoundaryDimensionAdorner)) as BoundaryDimensionAdorner;
                }
                if (_boundaryDimensionAdorner == null)
                {
                    _boundaryDimensionAdorner = new BoundaryDimensionAdorner(RectPart, true);
                    _boundaryDimensionAdorner.ScopeBoundaryEnable = ScopeBoundaryEnable;
                    adornerLayer.Add(_boundaryDimensionAdorner);
                }
            }
        }

        /// <summary>
        /// If the field is null, looks up an existing adorner before removing it. The field is
        /// cleared even when no adorner layer is found.
        /// </summary>
        private void RemoveBoundaryAdorner()
        {
            var adornerLayer = AdornerLayer.GetAdornerLayer(this);
            if (adornerLayer != null)
            {
                if (_boundaryDimensionAdorner == null)
                {
                    var adorners = adornerLayer.GetAdorners(this)?.ToList();
                    if (adorners != null)
                    {
                        _boundaryDimensionAdorner = adorners.FirstOrDefault(t => t.GetType() == typeof(BoundaryDimensionAdorner)) as BoundaryDimensionAdorner;
                    }
                }
                if (_boundaryDimensionAdorner != null)
                {
                    adornerLayer.Remove(_boundaryDimensionAdorner);
                }
            }
            _boundaryDimensionAdorner = null;
        }

        /// <summary>
        /// Copies the region straight onto the rectangle: (10, 20, 300, 200) sets Canvas.Left 10,
        /// Canvas.Top 20, Width 300 and Height 200. An empty region leaves the rectangle as it is.
        /// </summary>
        private void HighlightRegion()
        {
            if (PickerRegion.IsEmpty) return;
            Canvas.SetLeft(RectPart, PickerRegion.X);
            Canvas.SetTop(RectPart, PickerRegion.Y);
            RectPart.Width = PickerRegion.Width;
            RectPart.Height = PickerRegion.Height;
            this.UpdateLayout();
        }

        #region localvariables

        private BoundaryDimensionAdorner _boundaryDimensionAdorner;

        #endregion
    }
}
