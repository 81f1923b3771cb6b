/*
 * Visual-tree helpers: a search for the nearest ancestor of a given type, and a way to read the
 * panel that an ItemsControl lays its items out in.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SolreVio.Captura.Controls
{
    public static class FramewrokElementExtensions
    {
        /// <summary>
        /// Walks up through VisualTreeHelper.GetParent, one level per recursive call. It returns
        /// the first ancestor that is a T, or null once the root is passed. The element itself is
        /// never tested.
        /// </summary>
        public static T FindParent<T>(this DependencyObject element) where T : DependencyObject
        {
            DependencyObject parentElement = VisualTreeHelper.GetParent(element);

            if (parentElement != null)
            {
                if (parentElement is T)
                {
                    return parentElement as T;
                }
                else
                {
                    parentElement = parentElement.FindParent<T>();
                    if (parentElement != null && parentElement is T)
                    {
                        return parentElement as T;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Looked up once by reflection, because ItemsHost is a non-public instance property of
        /// ItemsControl.
        /// </summary>
        private static readonly PropertyInfo ItemsHostPropertyInfo = typeof(ItemsControl).GetProperty("ItemsHost", BindingFlags.Instance | BindingFlags.NonPublic);

        public static Panel GetItemsHost(this ItemsControl itemsControl)
        {
            // The assert is compiled only into debug builds, so release builds do not check for
            // null here.
            Debug.Assert(itemsControl != null);

            // The as cast returns null when the value is not a Panel.
            return ItemsHostPropertyInfo.GetValue(itemsControl, null) as Panel;
        }
    }
}
