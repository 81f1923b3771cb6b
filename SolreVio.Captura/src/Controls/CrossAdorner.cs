/*
 * Draws red crosshair lines through the mouse position over the adorned element, following its
 * PreviewMouseMove events and redrawing on each one.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System;

namespace SolreVio.Captura.Controls
{
    public class CrossAdorner : Adorner
    {
        private Point _point;
        private Pen _solidPen;
        public CrossAdorner(UIElement adornerElement) : base(adornerElement)
        {
            // Not hit-testable, so clicks and moves pass through to the adorned element
            // underneath.
            this.IsHitTestVisible = false;
            adornerElement.PreviewMouseMove += new MouseEventHandler(AdornerElement_PreviewMouseMove);
            _solidPen = new Pen(new SolidColorBrush(Colors.Red), 1);
        }

        private void AdornerElement_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // Taken relative to the adorned element, the same space OnRender draws in.
            _point = e.GetPosition(AdornedElement);
            InvalidateVisual();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Size size = AdornedElement.RenderSize;
            // Both coordinates are clamped to the element's bounds: with width 400, an X of -5
            // draws at 0 and an X of 500 at 400. Before any move the point is (0,0), so the lines
            // lie on the top and left edges.
            drawingContext.DrawLine(_solidPen, new Point(0, Math.Min(Math.Max(_point.Y, 0), size.Height)), new Point(size.Width, Math.Min(Math.Max(_point.Y, 0), size.Height)));
            drawingContext.DrawLine(_solidPen, new Point(Math.Min(Math.Max(_point.X, 0), size.Width), 0), new Point(Math.Min(Math.Max(_point.X, 0), size.Width), size.Height));
            base.OnRender(drawingContext);
        }
    }
}
