/*
 * Code-behind for the main window. On construction it makes sure the user-operation log folder
 * exists and, when the IsWriteUserData setting is "1", loads that XML log on a background thread.
 * Every close request is first cancelled and replaced by a confirm dialog; on OK the log is saved
 * and uploaded, then the application shuts down. The window can be dragged from a grid. A press
 * and release at the same point on the fourth tab counts as a click and calls CheckMovieMaker on
 * the view model.
 */
using SolreVio.Common;
using SolreVio.Controls;
using SolreVio.UIContainer.ViewModels;
using NGettext.Wpf;
using System;
using System.Configuration;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;
using VideoEditor.Bll.LogDatas;
using static NGettext.Wpf.Translation;
using Point = System.Windows.Point;

namespace SolreVio.UIContainer.Views
{
    public partial class ShellView : MetroWindow
    {        
        public ShellView()
        {
            InitializeComponent();
            this.Loaded += RootView_Loaded;
            this.Closed += RootView_Closed;
            this.Closing += RootView_Closing;
            AppUtil.DoEvents();

            if (!Directory.Exists(logSavePath))
            {
                Directory.CreateDirectory(logSavePath);
            }
            // Any value other than "1", including a missing key, turns user-data writing off.
            UserOperateDataService.IsWriteUserData = ConfigurationManager.AppSettings.Get("IsWriteUserData") == "1" ? true : false;
            if (UserOperateDataService.IsWriteUserData)
            {
                Task.Factory.StartNew(() =>
                {
                    // The file path is the folder, a fixed name and ".xml", the same path that
                    // RootView_Closing saves to.
                    UserOperateDataService.Instance.InitXml(logSavePath + writeLogFileName + ".xml");
                });
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this path is already set when the
        /// constructor creates the folder.
        /// </summary>
        private string logSavePath = PathUtils.CachePath + "\\UserOperateDatelog\\";
        private string writeLogFileName = "UserOperateDatelogXML_Now";

        private Point mouseDownPoint;
        private TabItem tabItem = null;

        private async void RootView_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancel must be set before the first await, because WPF reads it as soon as the
            // handler returns there. The window closes only through Application.Current.Shutdown.
            e.Cancel = true;

            var rlt = await MsgProvider.ShowConfirm(_("Do you want to exit application?"), MessageBoxButton.OKCancel, _("Exit"));
            if (rlt == MsgBoxReturn.Cancel)
                return;

            if (UserOperateDataService.IsWriteUserData)
            {
                // Awaited so that the save and upload finish before Shutdown ends the process.
                await Task.Factory.StartNew(() =>
                {
                    UserOperateDataService.Instance.SaveXmlFile(logSavePath + writeLogFileName + ".xml");
                    UserOperateDataService.Instance.UpFile();
                });
            }
            Application.Current.Shutdown();
        }

        void RootView_Closed(object sender, EventArgs e)
        {
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
        }

        void RootView_Loaded(object sender, RoutedEventArgs e)
        {
        }

        public bool IsWindows10()
        {
            // True when the major OS version is 10 or above.
            if (Environment.OSVersion.Version.Major >= 10)
            {
                return true;
            }
            return false;
        }

        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    // DragMove throws if the left button is no longer down; any exception here is
                    // ignored.
                    this.DragMove();
                    e.Handled = true;
                }
            }
            catch (Exception)
            {

            }
        }

        private void MetroWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Items[3] is the fourth tab. Its container exists only after layout, so this runs on
            // Loaded and the cast relies on the container being a TabItem.
            var item = this.tabControl.ItemContainerGenerator.ContainerFromItem(this.tabControl.Items[3]);
            tabItem = item as TabItem;
            tabItem.PreviewMouseLeftButtonDown += VideoEditor_PreviewMouseLeftButtonDown;
            tabItem.PreviewMouseLeftButtonUp += TabItem_PreviewMouseLeftButtonUp;
        }



        private void TabItem_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Point currentPoint = e.GetPosition(tabItem);
            // Exact equality: a movement of even one unit between press and release is treated as
            // a drag, and CheckMovieMaker is not called.
            if (currentPoint.X == mouseDownPoint.X && currentPoint.Y == mouseDownPoint.Y)
                ((ShellViewModel)this.DataContext).CheckMovieMaker();
        }

        private void VideoEditor_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The Preview event records the point before the tab itself handles the press.
            mouseDownPoint = e.GetPosition(tabItem);
        }

    }

}
