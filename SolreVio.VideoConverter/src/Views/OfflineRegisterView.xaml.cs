/*
 * A user-control view over OfflineRegisterViewModel that passes its hosting dialog window to the
 * view model.
 */
using SolreVio.Controls;
using System.Windows;
using System.Windows.Controls;

namespace SolreVio.VideoConverter.Views
{
    /// <summary>
    /// OfflineRegisterView.xaml 的交互逻辑
    /// </summary>
    public partial class OfflineRegisterView : BaseUserControl<SolreVio.VideoConverter.ViewModels.OfflineRegisterViewModel>
    {
        public OfflineRegisterView(SolreVio.VideoConverter.ViewModels.OfflineRegisterViewModel offlineRegisterViewModel) : base(offlineRegisterViewModel)
        {
            InitializeComponent();
            Loaded += OfflineRegisterView_Loaded;
        }

        private void OfflineRegisterView_Loaded(object sender, RoutedEventArgs e)
        {
            // The assignment repeats on every Loaded, so the view model always holds the window
            // that currently hosts this view.
            ViewModel.DialogWindow = this.DialogWindow;
        }
    }
}
