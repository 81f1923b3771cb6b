/*
 * Code-behind for the completed-downloads view. It binds to a single DownloadCompletedViewModel
 * stored in PublicViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using SolreVio.Downloader.ViewModels;

namespace SolreVio.Downloader.Views
{
    /// <summary>
    /// 已下载页面
    /// </summary>
    public partial class DownloadCompletedView : UserControl
    {
        public DownloadCompletedView()
        {
            InitializeComponent();
            // The view model is created only once, so later instances of this view show the same
            // data.
            if(PublicViewModel.downloadCompletedViewModel==null)
            PublicViewModel.downloadCompletedViewModel = new DownloadCompletedViewModel();
            DataContext = PublicViewModel.downloadCompletedViewModel;
        }
    }
}
