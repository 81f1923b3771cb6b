/*
 * Content view for the add-files error dialog. It passes its DialogWindow to
 * AddFilesErrorContentViewModel each time the control is loaded.
 */
using SolreVio.Controls;
using SolreVio.Convert.ViewModels.DialogBoxs;
using System.Windows;

namespace SolreVio.Convert.Views.DialogBoxs
{
    /// <summary>
    /// AddFilesErrorViewContent.xaml 的交互逻辑
    /// </summary>
    public partial class AddFilesErrorViewContent : BaseUserControl<AddFilesErrorContentViewModel>
    {
        public AddFilesErrorViewContent(AddFilesErrorContentViewModel contentViewModel) : base(contentViewModel)
        {
            InitializeComponent();
            this.Loaded += AddFilesErrorViewContent_Loaded;
        }

        private void AddFilesErrorViewContent_Loaded(object sender, RoutedEventArgs e)
        {
            // The view model holds no dialog window until this handler has run.
            ViewModel.DialogWindow = this.DialogWindow;
        }
    }
}
