/*
 * Code-behind for the active-downloads view. It binds to the DownloadingViewModel shared through
 * PublicViewModel, which DownloadQueue uses to save progress.
 */
using System.Windows;
using System.Windows.Controls;
using SolreVio.Downloader.ViewModels;

namespace SolreVio.Downloader.Views
{
    /// <summary>
    /// DownloadingView.xaml
    /// </summary>
    public partial class DownloadingView : UserControl
    {
        public DownloadingView()
        {
            InitializeComponent();
            // Created only if no instance exists yet, so the queue and every instance of this view
            // share one view model.
            if(PublicViewModel.downloadingViewModel==null)
            PublicViewModel.downloadingViewModel = new DownloadingViewModel();
            DataContext = PublicViewModel.downloadingViewModel;
        }
    }
}
