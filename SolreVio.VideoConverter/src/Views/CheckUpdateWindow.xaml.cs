using SolreVio.VideoConverter.Services;
using SolreVio.VideoConverter.ViewModels;
using System.Windows;
using System.Windows.Controls;


namespace SolreVio.VideoConverter.Views
{
    /// <summary>
    /// CheckUpdateWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CheckUpdateWindow : SolreVio.Controls.MetroWindow
    {
        private CheckUpdateWindowViewModel _viewModel;
        public CheckUpdateWindow()
        {
            InitializeComponent();


            // The view model is created directly rather than resolved from the service container.
            _viewModel = new CheckUpdateWindowViewModel();
            DataContext = _viewModel;
            // The window says the new version is downloading, so the download starts as it opens.
            Loaded += (_, _) => _viewModel.StartDownloadUpgradeFileCommand.Execute(null);

        }
    }


}
