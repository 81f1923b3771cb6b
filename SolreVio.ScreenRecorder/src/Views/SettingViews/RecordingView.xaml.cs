using SolreVio.Controls;
using SolreVio.ScreenRecorder.ViewModels.SettingViewModels;

namespace SolreVio.ScreenRecorder.Views.SettingViews;

/// <summary>
/// A page of the settings dialog, bound to its RecordingViewModel.
/// </summary>
public partial class RecordingView : BaseUserControl<RecordingViewModel>
{
    public RecordingView(RecordingViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
