/*
 * Shows a round magnifier that follows the mouse over the adorned element. The magnifier is filled
 * by a VisualBrush that paints a small area of that same element around the pointer. The adorner
 * keeps one Canvas holding the ellipse in its own VisualCollection, exposes it through the
 * visual-child overrides, and stretches it over the whole adorner in ArrangeOverride. It stays
 * collapsed until the first mouse move over the element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
namespace SolreVio.Captura.Controls
{
    public class MagnifierAdorner : Adorner
    {
        private VisualCollection _visuals;
        private Canvas _layout;
        private VisualBrush _vBrush;
        private Ellipse _magnifierEllipse;
        public MagnifierAdorner(UIElement adornerElement) : base(adornerElement)
        {
            _visuals = new VisualCollection(this);
            IsHitTestVisible = false;
            Visibility = Visibility.Collapsed;
            // A 30x30 Viewbox in absolute element coordinates is stretched over the whole ellipse.
            // At 100x100 that enlarges the area about 3.3 times.
            _vBrush = new VisualBrush()
            { ViewboxUnits = BrushMappingMode.Absolute, Viewbox = new Rect(0, 0, 30, 30), ViewportUnits = BrushMappingMode.RelativeToBoundingBox,Viewport=new Rect(0, 0, 1, 1), Visual = adornerElement };

            _magnifierEllipse = new Ellipse() { Width = 100, Height = 100, Fill = _vBrush, Stroke = Brushes.Red, StrokeThickness = 1 };
            _layout = new Canvas() { IsHitTestVisible = false };
            _layout.Children.Add(_magnifierEllipse);
            _visuals.Add(_layout);
            adornerElement.PreviewMouseMove += new MouseEventHandler(AdornerElement_PreviewMouseMove);
        }


        /// <summary>
        /// Centres the Viewbox on the pointer. It then places the ellipse's top-left corner at the
        /// pointer, unless that would cross the right or bottom edge.
        /// </summary>
        private void AdornerElement_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            Visibility = Visibility.Visible;
            Point point = e.MouseDevice.GetPosition(AdornedElement);
            var rect = _vBrush.Viewbox;
            var halfWidth = rect.Width / 2;
            var halfHeight = rect.Height / 2;
            // For a pointer at (200,150) the Viewbox becomes (185,135,30,30).
            rect.X = point.X - halfWidth;
            rect.Y = point.Y - halfHeight;
            _vBrush.Viewbox = rect;
            var size = AdornedElement.RenderSize;
            // With width 400 and X 350, 350+100 exceeds 400, so the ellipse is pinned at left 300.
            if (point.X + _magnifierEllipse.Width > size.Width)
                Canvas.SetLeft(_magnifierEllipse, size.Width - _magnifierEllipse.Width);
            else
                Canvas.SetLeft(_magnifierEllipse, point.X);
            if (point.Y + _magnifierEllipse.Height > size.Height)
                Canvas.SetTop(_magnifierEllipse, size.Height - _magnifierEllipse.Height);
            else
                Canvas.SetTop(_magnifierEllipse, point.Y);
        }

        /// <summary>
        /// Exposing the collection lets WPF render and lay out the hosted canvas.
        /// </summary>
        protected override int VisualChildrenCount => _visuals.Count;

        protected override Visual GetVisualChild(int index) => _visuals[index];

        protected override Size ArrangeOverride(Size finalSize)
        {
            _layout.Arrange(new Rect(finalSize));
            return base.ArrangeOverride(finalSize);
        }
    }
}
