/*
 * Content view for the encode-format dialog. After each Loaded event, it hands its DialogWindow to
 * EncodeFormatDialogContentViewModel.
 */
using SolreVio.Controls;
using SolreVio.Convert.ViewModels.DialogBoxs;
using System.Windows;

namespace SolreVio.Convert.Views.DialogBoxs
{
    /// <summary>
    /// EncodeFormatDialogContentView.xaml 的交互逻辑
    /// </summary>
    public partial class EncodeFormatDialogContentView : BaseUserControl<EncodeFormatDialogContentViewModel>
    {
        public EncodeFormatDialogContentView(EncodeFormatDialogContentViewModel viewModel) : base(viewModel)
        {
            InitializeComponent();
            this.Loaded += EncodeFormatDialogContentView_Loaded;
        }

        private void EncodeFormatDialogContentView_Loaded(object sender, RoutedEventArgs e)
        {
            // The window is read at load time, once the content is inside its hosting dialog.
            ViewModel.DialogWindow = this.DialogWindow;
        }
    }
}
