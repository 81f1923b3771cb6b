/*
 * Code-behind for the settings page; it loads the XAML and passes the injected view model to the
 * base control. The base control's DialogWindow is handed to the view model in the Loaded event
 * rather than in the constructor.
 */
using SolreVio.Controls;
using SolreVio.GAService;
using SolreVio.UpgradesService;
using SolreVio.VideoConverter.Services;
using SolreVio.VideoConverter.ViewModels.Settings;

namespace SolreVio.VideoConverter.Views.Settings;

/// <summary>
///     SettingsView.xaml 的交互逻辑
/// </summary>
public partial class SettingsView : BaseUserControl<SettingsViewModel>
{
    public SettingsView(SettingsViewModel settingsViewModel) : base(settingsViewModel)
    {
        InitializeComponent();
        Loaded += SettingsView_Loaded;
    }

    private void SettingsView_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
        ViewModel.DialogWindow = DialogWindow;
    }
}
