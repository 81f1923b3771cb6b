using SolreVio.Controls;
using SolreVio.ScreenRecorder.ViewModels.SettingViewModels;

namespace SolreVio.ScreenRecorder.Views.SettingViews;

/// <summary>
/// A page of the settings dialog, bound to its OutputFolderViewModel.
/// </summary>
public partial class OutputFolderView : BaseUserControl<OutputFolderViewModel>
{
    public OutputFolderView(OutputFolderViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
