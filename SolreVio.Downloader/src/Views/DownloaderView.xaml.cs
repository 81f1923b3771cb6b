/*
 * Root view of the downloader module. It binds to a new DownloaderViewModel each time it is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;
using SolreVio.Core.Wpf;
using SolreVio.Downloader.ViewModels;

namespace SolreVio.Downloader.Views
{
    public partial class DownloaderView : UserControl
    {
        private DownloaderViewModel ViewModel;
        public DownloaderView()
        {
            InitializeComponent();
            // Kept only in this view; it is not written to PublicViewModel.downloaderViewModel.
            ViewModel = new DownloaderViewModel();
            DataContext = ViewModel;
            this.Loaded += DownloaderView_Loaded;
        }
        private void DownloaderView_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
