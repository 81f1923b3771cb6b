/*
 * Hosts any UserControl in a window owned by the application's main window. A non-blank title
 * replaces the title text, the button handler closes the window, and the mouse-down handler does
 * nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using NGettext.Wpf;

namespace SolreVio.Controls.DialogBox
{
    /// <summary>
    /// DialogContentWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DialogContentWindow : Window
    {
        public DialogContentWindow(UserControl userControl, string title)
        {
            InitializeComponent();
            Owner = Application.Current.MainWindow;
            if (!string.IsNullOrWhiteSpace(title))
            {
                TitleText.Text = title;
            }

            // A UserControl can have only one parent, so passing one that is already placed
            // elsewhere makes this Add throw.
            UserConten.Children.Add(userControl);
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
