using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using SolreVio.Controls.Converters;
using Path = System.Windows.Shapes.Path;
using static NGettext.Wpf.Translation;

namespace SolreVio.Controls.DialogBox;

/// <summary>
/// SolrevioMessgeBox.xaml 的交互逻辑
/// </summary>
public partial class SolrevioMessgeBox : Window
{

    public static SolrevioMessgeBox CreateShowCheck(string messge, bool checkDefaultValue = false)
    {
        // The checkbox prompt is always a warning with Yes/Cancel and a fixed 580×232 size.
        SolrevioMessgeBox messgeBox = new(messge, SolrevioMessgeType.Warn, true, true)
        {
            Width = 580,
            Height = 232
        };
        messgeBox.checkBox.Visibility = Visibility.Visible;
        messgeBox.Messge.FontWeight = FontWeights.SemiBold;
        messgeBox.checkBox.IsChecked = checkDefaultValue;
        return messgeBox;
    }
    public SolrevioMessgeBox(string messge, SolrevioMessgeType type, bool IsQuestion = false, bool isShowCheck = false)
    {
        this.InitializeComponent();
        this.Messge.Text = messge;
        // Each type makes exactly one icon Path visible. All four start collapsed in the XAML, so
        // any other value shows no icon.
        switch (type)
        {
            case SolrevioMessgeType.Success:
                this.OkButton.Content = _("OK");
                this.Success.Visibility = Visibility.Visible;
                this.TitleText.Text = _("Success");
                break;
            case SolrevioMessgeType.Error:
                this.Error.Visibility = Visibility.Visible;
                this.TitleText.Text = _("Error");
                break;
            case SolrevioMessgeType.Warn:
                this.Warn.Visibility = Visibility.Visible;
                this.TitleText.Text = _("Warning");
                break;
            case SolrevioMessgeType.Infor:
                this.OkButton.Content = _("OK");
                this.Infor.Visibility = Visibility.Visible;
                this.TitleText.Text = _("Information");
                break;
            default:
                break;
        }
        // This runs after the switch, so "Yes" replaces whatever OK text the type set.
        if (IsQuestion)
        {
            this.OkButton.Content = _("Yes");
            this.CancelButton.Visibility = Visibility.Visible;
        }
    }

    private void Button_Click_Cancel(object sender, RoutedEventArgs e)
    {
        // False lets the caller tell Cancel apart from Yes, which returns true.
        this.DialogResult = false;
        this.Close();
    }

    private void Button_Click_Create(object sender, RoutedEventArgs e)
    {
        this.DialogResult = true;
        this.Close();
    }
    /// <summary>
    /// The close button leaves DialogResult unset, so ShowDialog returns false, the same as Cancel.
    /// </summary>
    private void Button_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }
}
/// <summary>
/// Each value maps to the icon Path of the same name in SolrevioMessgeBox. The names after Infor
/// are the ones callers use: those that mean the same stand for the same value (a confirmation
/// shows the warning icon, as CreateShowCheck does); OK and Normal show the message with no icon.
/// </summary>
public enum SolrevioMessgeType
{
    Success,
    Error,
    Warn,
    Infor,
    Warning = Warn,
    Question = Warn,
    Information = Infor,
    Tip = Infor,
    About = Infor,
    Normal,
    OK
}
