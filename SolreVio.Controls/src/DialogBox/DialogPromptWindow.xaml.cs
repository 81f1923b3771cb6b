/*
 * Hosts a given UserControl in a dialog owned by the application's main window, and places the
 * content and title only once Loaded fires. Create and Cancel set DialogResult to true or false
 * before closing.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using static NGettext.Wpf.Translation;

namespace SolreVio.Controls.DialogBox;

/// <summary>
/// DialogPromptWindow.xaml 的交互逻辑
/// </summary>
public partial class DialogPromptWindow : Window
{
    private UserControl control;
    private string title;

    public DialogPromptWindow(UserControl userControl, string Title)
    {
        this.InitializeComponent();
        this.control = userControl;
        this.Owner = Application.Current.MainWindow;
        this.title = Title;
        this.Loaded += (sender, e) =>
        {
            // Clearing first keeps a repeated Loaded from adding the same control twice.
            this.UserConten.Children.Clear();
            this.UserConten.Children.Add(userControl);
            this.TitleText.Text = this.title;
            this.title = _(Title);
        };

    }
    /// <summary>
    /// Closes without setting DialogResult, so ShowDialog returns false.
    /// </summary>
    private void Button_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }

    private void Button_Click_Cancel(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;
        this.Close();
    }

    private void Button_Click_Create(object sender, RoutedEventArgs e)
    {
        this.DialogResult = true;
        this.Close();
    }
}
