/*
 * Custom encode-format view. Once loaded, it gives UserCustomEncodeFormatViewModel the
 * DialogWindow hosting the control, so the view model can act on that dialog.
 */
using SolreVio.Controls;
using SolreVio.Convert.ViewModels.DialogBoxs.EncodeFormat;
using System.Windows;
using System.Windows.Controls;

namespace SolreVio.Convert.Views.DialogBoxs.EncodeFormat
{
    /// <summary>
    /// UserCustomEncodeFormatView.xaml 的交互逻辑
    /// </summary>
    public partial class UserCustomEncodeFormatView : BaseUserControl<UserCustomEncodeFormatViewModel>
    {
        public UserCustomEncodeFormatView(UserCustomEncodeFormatViewModel userCustomEncodeFormat) : base(userCustomEncodeFormat)
        {
            InitializeComponent();
            this.Loaded += UserCustomEncodeFormatView_Loaded;
        }

        private void UserCustomEncodeFormatView_Loaded(object sender, RoutedEventArgs e)
        {
            // Until Loaded fires, the view model's DialogWindow keeps whatever value it had
            // before.
            ViewModel.DialogWindow = this.DialogWindow;
        }
    }
}
