/*
 * Attached properties that add resize handles to elements placed directly in a Canvas, plus a
 * border-size value, a move flag and two bubbling routed events. Setting ResizeEnable runs a
 * change callback. For a Canvas child set to true, the callback adds a ResizeAdorner to the
 * element's adorner layer, waiting for Loaded if the element is not loaded yet. Set to false, it
 * removes the adorner. The add and remove helpers find adorners by exact type, so adding through
 * this path never stacks a second ResizeAdorner on one element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Linq;

namespace SolreVio.Captura.Controls
{
    public static class CanvasAssist
    {
        /// <summary>
        /// 周围附件
        /// </summary>
        public static readonly DependencyProperty BorderSizeProperty =
            DependencyProperty.RegisterAttached("BorderSize", typeof(int), typeof(CanvasAssist), new PropertyMetadata(0));
        /// <summary>
        /// 可移动特性
        /// </summary>
        public static readonly DependencyProperty MoveEnableProperty =
            DependencyProperty.RegisterAttached("MoveEnable", typeof(bool), typeof(CanvasAssist), new PropertyMetadata(false));

        /// <summary>
        /// 可改变大小特性
        /// </summary>
        public static readonly DependencyProperty ResizeEnableProperty =
            DependencyProperty.RegisterAttached("ResizeEnable", typeof(bool), typeof(CanvasAssist), new PropertyMetadata(false, ResizePropertyChanged));

        /// <summary>
        /// Bubbling, so a handler on any ancestor of the element that raises Resized receives it.
        /// </summary>
        public static readonly RoutedEvent ResizedEvent = EventManager.RegisterRoutedEvent("Resized",
            RoutingStrategy.Bubble,
            typeof(RoutedEventHandler),
            typeof(CanvasAssist));

        /// <summary>
        /// Bubbles like Resized, so ancestors of the raising element can handle it.
        /// </summary>
        public static readonly RoutedEvent MovedEvent = EventManager.RegisterRoutedEvent("Moved",
             RoutingStrategy.Bubble,
             typeof(RoutedEventHandler),
             typeof(CanvasAssist));

        public static bool GetResizeEnable(DependencyObject obj)
        {
            return (bool)obj.GetValue(ResizeEnableProperty);
        }
        public static void SetResizeEnable(DependencyObject obj, bool value)
        {
            obj.SetValue(ResizeEnableProperty, value);
        }
        /// <summary>
        /// Runs on every ResizeEnable change. Only elements whose logical Parent is a Canvas are
        /// handled; for any other element the value is stored and nothing is attached. The new
        /// value is turned back into a bool through its string form.
        /// </summary>
        private static void ResizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement element = d as FrameworkElement;
            if (element.Parent is Canvas)
            {
                if (bool.Parse(e.NewValue.ToString()))
                {
                    // The adorner layer is looked up through the visual tree and may not be found
                    // before the element is loaded, so an unloaded element defers the add to its
                    // Loaded event.
                    if (element.IsLoaded)
                        AddAdorners(element);
                    else
                        element.Loaded += (o, arg) =>
                        {
                            AddAdorners(element);
                        };
                }
                else
                    RemoveAdorners(element);
            }
        }
        /// <summary>
        /// Attaches a ResizeAdorner to the element's adorner layer; when no layer is found it does
        /// nothing.
        /// </summary>
        static void AddAdorners(FrameworkElement element)
        {
            var layer = System.Windows.Documents.AdornerLayer.GetAdornerLayer(element);
            var noResizeAdorner = true;
            if (layer != null)
            {
                int size = (int)element.GetValue(BorderSizeProperty);
                // GetAdorners yields null when the element has no adorners, so the chain ends in
                // null and != true treats that as no ResizeAdorner, and one is added. An existing
                // one blocks a duplicate. The type test is exact, so subclasses do not count.
                noResizeAdorner = layer.GetAdorners(element)?.ToList()?.Any(t =>
                     t.GetType() == typeof(ResizeAdorner)
                ) != true;
                if (noResizeAdorner)
                {
                    layer.Add(new ResizeAdorner(element));
                }
            }
        }
        /// <summary>
        /// Removes only the first ResizeAdorner found and leaves other adorner types in place. No
        /// layer or no adorners means nothing happens.
        /// </summary>
        static void RemoveAdorners(FrameworkElement element)
        {
            var layer = System.Windows.Documents.AdornerLayer.GetAdornerLayer(element);
            if (layer != null)
            {
                var list = layer.GetAdorners(element)?.ToList();
                if (list == null)
                    return;
                var adorder = list?.FirstOrDefault(t => t.GetType() == typeof(ResizeAdorner));
                if (adorder != null)
                {
                    layer.Remove(adorder);
                }
            }
        }
        public static int GetBorderSize(DependencyObject obj)
        {
            return (int)obj.GetValue(BorderSizeProperty);
        }
        public static void SetBorderSize(DependencyObject obj, int value)
        {
            obj.SetValue(BorderSizeProperty, value);
        }
        public static bool GetMoveEnable(DependencyObject obj)
        {
            return (bool)obj.GetValue(MoveEnableProperty);
        }
        public static void SetMoveEnable(DependencyObject obj, bool value)
        {
            obj.SetValue(MoveEnableProperty, value);
        }
    }
}
