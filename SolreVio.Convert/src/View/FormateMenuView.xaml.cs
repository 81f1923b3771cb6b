/*
 * Code-behind for a user control whose wheel handlers forward scrolling to named lists, and whose
 * search box empties on mouse-down. Wheel events reaching the control itself are swallowed, so
 * outer containers never scroll from it.
 */
namespace SolreVio.Convert.View
{
    using SolreVio.Helpers;
    using System;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    #region FormateMenuView
    public partial class FormateMenuView : UserControl{
        public FormateMenuView() {
            InitializeComponent();
        }

        /// <summary>
        /// Marking the wheel event handled stops it from bubbling up to parent scroll viewers.
        /// </summary>
        protected override void OnMouseWheel(MouseWheelEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// Clicking the search box wipes any earlier text, not just selecting it.
        /// </summary>
        private void txtSearchType_MouseDown(object sender, MouseButtonEventArgs e) {
            this.txtSearchType.Text = "";
        }

        #region 任意部分滚动鼠标滚动条
        private void ListBox_PreviewMouseWheel(object sender, MouseWheelEventArgs e) {

            // A fresh bubbling MouseWheel event is built from the tunnelling preview one and
            // raised on listTypeItem, whichever list sent it.
            MouseWheelEventArgs args = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
            args.RoutedEvent = ListBox.MouseWheelEvent;
            args.Source = sender;
            this.listTypeItem.RaiseEvent(args);
        }
        private void listType_PreviewMouseWheel(object sender, MouseWheelEventArgs e) {
            MouseWheelEventArgs args = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
            args.RoutedEvent = ListBox.MouseWheelEvent;
            args.Source = sender;
            this.listType.RaiseEvent(args);
        }
        private void listRecently_PreviewMouseWheel(object sender, MouseWheelEventArgs e) {
            MouseWheelEventArgs args = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
            args.RoutedEvent = ListBox.MouseWheelEvent;
            args.Source = sender;
            this.listRecently.RaiseEvent(args);
        }
        #endregion

        #region 弹出菜单列表
        private void ppCreateCustom_Opened(object sender, EventArgs e) {
        }

        #endregion
    }
    #endregion
}
