/*
 * Links a selector list to a scrolling content panel, in the style of a settings page: choosing an
 * entry scrolls the panel to the content item at the same index, and scrolling the panel selects
 * the entry whose item covers the current offset. Both directions go through the two template
 * parts' events, wired in OnApplyTemplate and Loaded and removed on Unloaded. A shared flag stops
 * the scroll caused by a selection from feeding back into the selection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SolreVio.Controls
{
    /// <summary>
    /// 这个是联动ListView的ScrollViewer页面(仿VS设置页面),ListView的Content必须为一个ContentControl
    /// </summary>
    [TemplatePart(Name = LeftListView, Type = typeof(ListView))]
    [TemplatePart(Name = ContentItemsControl, Type = typeof(ItemsControl))]
    [TemplatePart(Name = ContentScrollView, Type = typeof(ScrollViewer))]
    public class LinkTabControl : ItemsControl
    {
        private const string LeftListView = "PART_ListView";
        private const string ContentItemsControl = "PART_ItemsControl";
        private const string ContentScrollView = "PART_ScrollViewer";

        /// <summary>
        /// Set just before a selection-driven scroll so the next ScrollChanged is skipped instead
        /// of recomputing the selection.
        /// </summary>
        private bool _IsItemChanged = false;

        /// <summary>
        /// ListView控件
        /// </summary>
        internal ListView ListView => GetTemplateChild(LeftListView) as ListView;
        /// <summary>
        /// 内容ItemsControl
        /// </summary>
        internal ItemsControl ContentItemsList => GetTemplateChild(ContentItemsControl) as ItemsControl;
        /// <summary>
        /// 内容ScrollViewer
        /// </summary>
        internal ScrollViewer ContentScrollViewer => GetTemplateChild(ContentScrollView) as ScrollViewer;

        /// <summary>
        /// 构造函数
        /// </summary>
        public LinkTabControl()
        {
            PreviewKeyDown += LinkTabControl_PreviewKeyDown;
            Unloaded += LinkTabControl_Unloaded;
            Loaded += LinkTabControl_Loaded;
        }

        private void LinkTabControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Marking Alt presses handled during the preview phase keeps them from reaching the
            // regular KeyDown handlers of this control and its children.
            if (e.Key == Key.LeftAlt ||
                e.Key == Key.RightAlt)
            {
                e.Handled = true;
            }
        }

        private void LinkTabControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (ListView == null || ContentScrollViewer == null)
                return;
            // Removing before adding keeps a single subscription when Loaded follows
            // OnApplyTemplate, which already subscribed, and restores it after an Unloaded.
            ListView.SelectionChanged -= ListView_SelectionChanged;
            ListView.SelectionChanged += ListView_SelectionChanged;
            ContentScrollViewer.ScrollChanged -= ContentScrollViewer_ScrollChanged;
            ContentScrollViewer.ScrollChanged += ContentScrollViewer_ScrollChanged;
        }

        private void LinkTabControl_Unloaded(object sender, RoutedEventArgs e)
        {
            ListView.SelectionChanged -= ListView_SelectionChanged;
            ContentScrollViewer.ScrollChanged -= ContentScrollViewer_ScrollChanged;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            ListView.SelectionChanged += ListView_SelectionChanged;
            ContentScrollViewer.ScrollChanged += ContentScrollViewer_ScrollChanged;
        }

        /// <summary>
        /// ListView的选择事件
        /// </summary>
        private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedIndex = ListView.SelectedIndex;
            if (selectedIndex < 0)
                return;
            var containerItem = ListView.ItemContainerGenerator.ContainerFromIndex(selectedIndex);
            // The content item at the selected index must be a ContentPresenter; its top is
            // measured relative to the visible viewport.
            var itemPosition = (ContentItemsList.ItemContainerGenerator.ContainerFromIndex(selectedIndex) as ContentPresenter).TranslatePoint(new Point(0, 0), ContentScrollViewer);
            var scroll = ContentScrollViewer.VerticalOffset;
            _IsItemChanged = true;
            // Adding the current offset turns the viewport-relative top into an absolute offset:
            // an item 120 below the viewport top with offset 300 scrolls to 420.
            ContentScrollViewer.ScrollToVerticalOffset(itemPosition.Y + scroll);
        }

        /// <summary>
        /// ScrollView的Scroll事件
        /// </summary>
        private void ContentScrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (_IsItemChanged)
            {
                _IsItemChanged = false;      //设定为非ScrollViewr触发
                return;
            }
            int index = GetScrollViewItemIndex();
            if (ListView.SelectedIndex != index)
                ListView.SelectedIndex = index;
        }

        /// <summary>
        /// 获取ScrollViewer滚动条需要滚动到控件的位置
        /// </summary>
        /// <returns>滚动条需要滚动的索引</returns>
        private int GetScrollViewItemIndex()
        {
            var offset = ContentScrollViewer.VerticalOffset;
            if (offset <= 0)
                return 0;
            var count = ContentItemsList.Items.Count;
            for (int i = 0; i < count; i++)
            {
                var container = ContentItemsList.ItemContainerGenerator.ContainerFromIndex(i) as ContentPresenter;
                var location = container.TranslatePoint(new Point(0, 0), ContentScrollViewer);
                // Viewport-relative top plus offset gives the item's absolute top; with 200-high
                // items and offset 250, item 1 spans 200 to 400 and is returned.
                var top = location.Y + offset;
                var bottom = top + container.ActualHeight;
                //top <= offset <= bottom
                if (top <= offset && offset <= bottom)
                    return i;
            }
            // Reached when no item spans the offset, so selection falls back to the first entry.
            return 0;
        }
    }
}
