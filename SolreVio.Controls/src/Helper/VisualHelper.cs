/*
 * Static helpers for walking WPF trees. Upward searches find the nearest ancestor of a type, and
 * downward searches return either the first match or all matches. DoEvents lets the current
 * dispatcher run its pending work before returning. Every search except the list-based child
 * search also tests the starting object itself.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;

namespace SolreVio.Controls.Helper
{
    public static class VisualHelper
    {
        /// <summary>
        /// Checks obj itself first, then climbs visual parents; the walk ends with null at the root
        /// or at the first object that is not a Visual.
        /// </summary>
        public static T? FindVisualParent<T>(DependencyObject obj) where T : DependencyObject
        {
            while (obj != null && obj is Visual)
            {
                if (obj is T)
                {
                    return obj as T;
                }

                obj = VisualTreeHelper.GetParent(obj);
            }

            return default;
        }

        /// <summary>
        /// 查找指定类型的控件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static List<T> FindVisualChild<T>(DependencyObject obj) where T : UIElement
        {
            // The search starts from obj's children, so obj itself is never in the result.
            var child = new List<T>();

            FindVisualChild(obj, child);

            return child;
        }

        /// <summary>
        /// Depth-first and pre-order: obj itself wins first, then each child's subtree is searched
        /// completely before the next sibling.
        /// </summary>
        public static T? FindVisualChild<T>(this DependencyObject obj, string? name = null)
            where T : DependencyObject
        {
            if (obj is T visualChild)
            {
                return visualChild;
            }

            var count = VisualTreeHelper.GetChildrenCount(obj);
            for (var i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(obj, i);
                if (FindVisualChild<T>(child, name) is
                    { } childItem)
                {
                    return childItem;
                }
            }

            return default;
        }

        private static void FindVisualChild<T>(DependencyObject obj, List<T> list) where T : UIElement
        {
            var count = VisualTreeHelper.GetChildrenCount(obj);
            for (var i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(obj, i);
                if (child != null)
                {
                    // A matching child is collected but not searched further, so a T nested inside
                    // another T is left out of the list.
                    if (child is T visitem)
                    {
                        list.Add(visitem);
                    }
                    else
                    {
                        FindVisualChild(child, list);
                    }
                }
            }
        }


        /// <summary>
        /// 查找直系父控件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T? GetParent<T>(DependencyObject obj) where T : DependencyObject
        {
            // Climbs the logical tree, yet the loop still stops at the first ancestor that is not
            // a Visual, such as a FrameworkContentElement.
            while (obj != null && obj is Visual)
            {
                if (obj is T)
                {
                    return obj as T;
                }

                obj = LogicalTreeHelper.GetParent(obj);
            }

            return default;
        }

        public static void DoEvents()
        {
            // Pushes a nested frame, so all queued work above Background priority, including input
            // and rendering, runs before the queued ExitFrame ends that frame.
            var frame = new DispatcherFrame();
            var dispatcherOperation = Dispatcher.CurrentDispatcher?.BeginInvoke(DispatcherPriority.Background,
                exitFrameCallback, frame);

            Dispatcher.PushFrame(frame);

            // If the frame ended before ExitFrame ran, the operation is aborted so it does not
            // stay queued.
            if (dispatcherOperation?.Status is not DispatcherOperationStatus.Completed)
                dispatcherOperation?.Abort();
        }

        private static object ExitFrame(object state)
        {
            (state as DispatcherFrame)!.Continue = false;
            // The callback delegate type requires a return value, and nothing reads it.
            return null!;
        }

        /// <summary>
        /// Created once and reused by every DoEvents call.
        /// </summary>
        private static readonly DispatcherOperationCallback exitFrameCallback =
            new DispatcherOperationCallback(ExitFrame);
    }
}
