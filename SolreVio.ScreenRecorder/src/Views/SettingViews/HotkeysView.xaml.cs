using SolreVio.Controls;
using SolreVio.ScreenRecorder.ViewModels.SettingViewModels;

namespace SolreVio.ScreenRecorder.Views.SettingViews;

/// <summary>
/// A page of the settings dialog, bound to its HotkeysViewModel.
/// </summary>
public partial class HotkeysView : BaseUserControl<HotkeysViewModel>
{
    public HotkeysView(HotkeysViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
