/*
 * Code-behind for a dialog owned by the application's main window, with three buttons. One closes
 * it, one closes it with DialogResult true, and one closes it and then broadcasts a purchase
 * notice message through the default weak-reference messenger.
 */
using CommunityToolkit.Mvvm.Messaging;
using SolreVio.Core.Wpf;
using System.Windows;
using System.Windows.Controls;

namespace SolreVio.Controls.Windonws
{
    /// <summary>
    /// PromptRegisterWindow.xaml Interaction logic
    /// </summary>
    public partial class PromptRegisterWindow : Window
    {
        public PromptRegisterWindow()
        {
            InitializeComponent();

            this.Owner = Application.Current.MainWindow;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {

            this.DialogResult = true;
            this.Close();
        }

        private void SolreVioButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
            WeakReferenceMessenger.Default.Send(new MessageTypeMessage(Core.Wpf.MessageType.Notice_PurchaseCommand));
        }
    }
}
