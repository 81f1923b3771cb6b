/*
 * Draws a dashed red rectangle around an adorned element and, optionally, four thick L-shaped
 * corner ticks, keeping them inside the screen area given by ScopeLimitUtil. The constructor
 * builds the shapes once into a VisualCollection. On every arrange pass the boundary is computed
 * in the element's local coordinates: it is widened by stroke plus half a unit on each side,
 * capped to the scope size, and pulled in at left and top when it would start outside the scope on
 * screen. The ticks are then placed at the boundary's corners, shifted one stroke width outward,
 * and moved back when ScopeBoundaryEnable is set and the shift crosses a scope edge. Hit testing
 * is turned off for the adorner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using SolreVio.Captura.CapturaBase;

namespace SolreVio.Captura.Controls
{
    public class BoundaryDimensionAdorner : Adorner
    {
        /// <summary>
        /// Holds the child shapes in drawing order; VisualChildrenCount and GetVisualChild expose
        /// it to WPF, so a shape not added here is not rendered.
        /// </summary>
        private VisualCollection _visuals;

        private Rectangle _boundaryRect;

        /// <summary>
        /// Corner tick shapes, created only when TickEnable is true; otherwise they stay null and
        /// ArrangeOverrideTicksRect must not run.
        /// </summary>
        private Polyline _leftToppolyline, _rightToppolyline, _leftBottompolyline, _rightbottompolyline;

        /// <summary>
        /// Width of the dashed stroke, also used as the outward offset of the boundary and of each
        /// tick.
        /// </summary>
        private double _strokeThickness = 1.0;

        private double _tickThickness = 4.0;

        /// <summary>
        /// Length of each arm of a corner tick, in device-independent units.
        /// </summary>
        private double _tickWidth = 30.0;

        /// <summary>
        /// Set only in the constructor; changing it later would not add or remove the tick shapes,
        /// which InitializeComponent creates once.
        /// </summary>
        public bool TickEnable { get; private set; }

        /// <summary>
        /// When false, ticks are still offset outward but are not pulled back inside the scope.
        /// </summary>
        public bool ScopeBoundaryEnable { get; set; } = true;

        public BoundaryDimensionAdorner(FrameworkElement adornerElement, bool tickEnable = true)
            : base(adornerElement)
        {
            _visuals = new VisualCollection(this);
            TickEnable = tickEnable;
            // TickEnable is assigned before this call because InitializeComponent reads it to
            // decide whether to create the ticks.
            InitializeComponent();
            IsHitTestVisible = false;
        }

        protected override int VisualChildrenCount => _visuals.Count;

        protected override Visual GetVisualChild(int index) => _visuals[index];

        protected override Size ArrangeOverride(Size finalSize)
        {
            // The boundary is recomputed on every arrange pass, so changes to the element's size
            // or screen position appear on the next layout pass.
            var boundaryRect = ArrangeOverrideBoundarySize();

            _boundaryRect.Arrange(boundaryRect);

            if (TickEnable)
            {
                ArrangeOverrideTicksRect(boundaryRect);
            }
            return base.ArrangeOverride(finalSize);
        }

        /// <summary>
        /// Creates the dashed boundary (3-unit dash, 3-unit gap) and, when enabled, four polylines
        /// whose corner point is the local origin with both arms running inward along the boundary,
        /// e.g. the top-right tick goes from (-30,0) to (0,0) to (0,30).
        /// </summary>
        private void InitializeComponent()
        {
            var brush = Brushes.Red;
            _boundaryRect = new Rectangle()
            {
                Stroke = brush,
                StrokeDashArray = new DoubleCollection(new List<double>() {3,3}),
                StrokeThickness = _strokeThickness,
            };

            _visuals.Add(_boundaryRect);

            if (TickEnable)
            {
                _leftToppolyline = new Polyline()
                {
                    Stroke = brush,
                    StrokeThickness = _tickThickness,
                    Points = new PointCollection(new List<Point>(){new Point(_tickWidth, 0), new Point(0, 0), new Point(0, _tickWidth)}),
                };

                _rightToppolyline = new Polyline()
                {
                    Stroke = brush,
                    StrokeThickness = _tickThickness,
                    Points = new PointCollection(new List<Point>() { new Point(-_tickWidth, 0), new Point(0, 0), new Point(0, _tickWidth) }),
                };

                _leftBottompolyline = new Polyline()
                {
                    Stroke = brush,
                    StrokeThickness = _tickThickness,
                    Points = new PointCollection(new List<Point>() { new Point(0, -_tickWidth), new Point(0, 0), new Point(_tickWidth, 0) }),
                };

                _rightbottompolyline = new Polyline()
                {
                    Stroke = brush,
                    StrokeThickness = _tickThickness,
                    Points = new PointCollection(new List<Point>() { new Point(0, -_tickWidth), new Point(0, 0), new Point(-_tickWidth, 0) }),
                };

                _visuals.Add(_leftToppolyline);
                _visuals.Add(_rightToppolyline);
                _visuals.Add(_leftBottompolyline);
                _visuals.Add(_rightbottompolyline);
            }
        }

        /// <summary>
        /// Example: a 200x100 element with stroke 1 and border 0.5 gives a 203x103 rectangle at
        /// (-1.5,-1.5), unless the scope width or height is smaller, in which case that dimension
        /// is cut to the scope size.
        /// </summary>
        private Rect ArrangeOverrideBoundarySize()
        {
            double border = 0.5;
            var adornedElementRect = AdornedElement.RenderSize;

            var finalRectSize = new Size(adornedElementRect.Width + (_strokeThickness + border) * 2, adornedElementRect.Height + (_strokeThickness + border) * 2);
            finalRectSize.Width = Math.Min(finalRectSize.Width, ScopeLimitUtil.ScopeWidth);
            finalRectSize.Height = Math.Min(finalRectSize.Height, ScopeLimitUtil.ScopeHeight);

            // The corner is tested in screen coordinates because the scope limits are screen
            // values; only left and top overflow are corrected here, while right and bottom are
            // limited only by the size cap.
            var finalRectLocation = new Point(-(_strokeThickness + border), -(_strokeThickness + border));
            var screenLocation = AdornedElement.PointToScreen(finalRectLocation);
            // The test uses screen coordinates. When the point is outside, the local position is
            // set to the scope's left or top edge, converted back to local coordinates.
            if (screenLocation.X < ScopeLimitUtil.ScopeLeft)
            {
                finalRectLocation.X = AdornedElement.PointFromScreen(new Point(ScopeLimitUtil.ScopeLeft, screenLocation.Y)).X;
            }
            if (screenLocation.Y < ScopeLimitUtil.ScopeTop)
            {
                finalRectLocation.Y = AdornedElement.PointFromScreen(new Point(screenLocation.X, ScopeLimitUtil.ScopeTop)).Y;
            }

            return new Rect(finalRectLocation, finalRectSize);
        }

        /// <summary>
        /// Each tick is arranged in a rectangle with the boundary's size but with its origin at a
        /// corner, so the polyline's origin lands on that corner; the corner is first moved one
        /// stroke width outside the boundary so the thick L sits just outside the dashed line.
        /// </summary>
        private void ArrangeOverrideTicksRect(Rect boundaryRect)
        {
            var leftTopLoaction = boundaryRect.Location;
            var originLeftTopLocation = new Point(leftTopLoaction.X - _strokeThickness, leftTopLoaction.Y - _strokeThickness);
            var originLeftTopScreenLocation = AdornedElement.PointToScreen(originLeftTopLocation);
            if (ScopeBoundaryEnable)
            {
                if (originLeftTopScreenLocation.X < ScopeLimitUtil.ScopeLeft)
                {
                    // Snaps the tick to the scope's left edge, converted to local coordinates,
                    // plus one stroke width inward.
                    originLeftTopLocation.X = AdornedElement.PointFromScreen(new Point(ScopeLimitUtil.ScopeLeft, originLeftTopScreenLocation.Y)).X + _strokeThickness;
                }
                if (originLeftTopScreenLocation.Y < ScopeLimitUtil.ScopeTop)
                {
                    originLeftTopLocation.Y = AdornedElement.PointFromScreen(new Point(originLeftTopScreenLocation.X, ScopeLimitUtil.ScopeTop)).Y + _strokeThickness;
                }
            }
            
            _leftToppolyline.Arrange(new Rect(originLeftTopLocation, boundaryRect.Size));

            var rightTopLoaction = boundaryRect.TopRight;
            var originRightTopLocation = new Point(rightTopLoaction.X + _strokeThickness, rightTopLoaction.Y - _strokeThickness);
            var originRightTopScreenLocation = AdornedElement.PointToScreen(originRightTopLocation);
            if (ScopeBoundaryEnable)
            {
                // On right or bottom overflow the outward offset is reversed instead: the tick
                // moves one stroke width inside the boundary corner, without converting the scope
                // edge to local coordinates.
                if (originRightTopScreenLocation.X > ScopeLimitUtil.ScopeLeft + ScopeLimitUtil.ScopeWidth)
                {
                    originRightTopLocation.X = rightTopLoaction.X - _strokeThickness;
                }
                if (originRightTopScreenLocation.Y < ScopeLimitUtil.ScopeTop)
                {
                    originRightTopLocation.Y = AdornedElement.PointFromScreen(new Point(originRightTopScreenLocation.X, ScopeLimitUtil.ScopeTop)).Y + _strokeThickness;
                }
            }
            _rightToppolyline.Arrange(new Rect(originRightTopLocation, boundaryRect.Size));

            var leftBottomLoaction = boundaryRect.BottomLeft;
            var originLeftBottomLocation = new Point(leftBottomLoaction.X - _strokeThickness, leftBottomLoaction.Y + _strokeThickness);
            var originLeftBottomScreenLocation = AdornedElement.PointToScreen(originLeftBottomLocation);
            if (ScopeBoundaryEnable)
            {
                if (originLeftBottomScreenLocation.X < ScopeLimitUtil.ScopeLeft)
                {
                    originLeftBottomLocation.X = AdornedElement.PointFromScreen(new Point(ScopeLimitUtil.ScopeLeft, originLeftBottomScreenLocation.Y)).X + _strokeThickness;
                }
                if (originLeftBottomScreenLocation.Y > ScopeLimitUtil.ScopeTop + ScopeLimitUtil.ScopeHeight)
                {
                    originLeftBottomLocation.Y = leftBottomLoaction.Y - _strokeThickness;
                }
            }
            _leftBottompolyline.Arrange(new Rect(originLeftBottomLocation, boundaryRect.Size));

            var rightBottomLoaction = boundaryRect.BottomRight;
            var originRightBottomLocation = new Point(rightBottomLoaction.X + _strokeThickness, rightBottomLoaction.Y + _strokeThickness);
            var originRightBottomScreenLocation = AdornedElement.PointToScreen(originRightBottomLocation);
            if (ScopeBoundaryEnable)
            {
                if (originRightBottomScreenLocation.X > ScopeLimitUtil.ScopeLeft + ScopeLimitUtil.ScopeWidth)
                {
                    originRightBottomLocation.X = rightBottomLoaction.X - _strokeThickness;
                }
                if (originRightBottomScreenLocation.Y > ScopeLimitUtil.ScopeTop + ScopeLimitUtil.ScopeHeight)
                {
                    originRightBottomLocation.Y = rightBottomLoaction.Y - _strokeThickness;
                }
            }
            _rightbottompolyline.Arrange(new Rect(originRightBottomLocation, boundaryRect.Size));
        }
    }
}
