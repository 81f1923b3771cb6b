using SolreVio.Controls;
using SolreVio.ScreenRecorder.ViewModels.SettingViewModels;

namespace SolreVio.ScreenRecorder.Views.SettingViews;

/// <summary>
/// A page of the settings dialog, bound to its VideoViewModel.
/// </summary>
public partial class VideoView : BaseUserControl<VideoViewModel>
{
    public VideoView(VideoViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
