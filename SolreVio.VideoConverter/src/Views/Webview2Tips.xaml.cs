/*
 * Dialog closed by one of three buttons: OK sets DialogResult to true and the other two set it to
 * false, so ShowDialog returns true only for OK.
 */
using System.Windows;

using SolreVio.Core.Wpf.Utils;

namespace SolreVio.VideoConverter.Views;

/// <summary>
/// Webview2Tips.xaml 的交互逻辑
/// </summary>
public partial class Webview2Tips : Window
{

    public Webview2Tips()
    {
        InitializeComponent();

    }


    private void Button_Click_Create(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;
        this.Close();
    }
    private void Button_Click_OK(object sender, RoutedEventArgs e)
    {
        this.DialogResult = true;
        this.Close();
    }
    private void Button_Click(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;
        this.Close();
    }


}
