/*
 * Overlays a ResizeChrome on the adorned element and makes the element the chrome's DataContext.
 * The chrome is the adorner's only visual child, and ArrangeOverride sizes it to the full adorner.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace SolreVio.Captura.Controls
{
    public class ResizeAdorner : Adorner
    {
        private VisualCollection _visuals;
        private ResizeChrome _chrome;
        protected override int VisualChildrenCount => _visuals.Count;

        protected override Visual GetVisualChild(int index)
        {
            return _visuals[index];
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            _chrome.Arrange(new Rect(finalSize));
            return base.ArrangeOverride(finalSize);
        }


        public ResizeAdorner(FrameworkElement adornedElement) : base(adornedElement)
        {
            this.SnapsToDevicePixels = true;
            _visuals = new VisualCollection(this);
            _chrome = new ResizeChrome();
            // The adorned element becomes the DataContext that the chrome and its content inherit.
            _chrome.DataContext = adornedElement;

            _visuals.Add(_chrome);
        }

        /// <summary>
        /// Hides the chrome with Collapsed instead of removing the adorner, so it can be shown
        /// again without adding it back.
        /// </summary>
        public void ResizeEnable(bool isEnable)
        {
            if (isEnable)
                _chrome.Visibility = Visibility.Visible;
            else
                _chrome.Visibility = Visibility.Collapsed;
        }
    }
}
