using SolreVio.Controls;
using SolreVio.ScreenRecorder.ViewModels.SettingViewModels;

namespace SolreVio.ScreenRecorder.Views.SettingViews;

/// <summary>
/// A page of the settings dialog, bound to its MainPanelViewModel.
/// </summary>
public partial class MainPanelView : BaseUserControl<MainPanelViewModel>
{
    public MainPanelView(MainPanelViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
