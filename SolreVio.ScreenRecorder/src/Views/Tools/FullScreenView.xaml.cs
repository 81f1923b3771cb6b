using SolreVio.Controls;
using SolreVio.ScreenRecorder.ViewModels.Tools;

namespace SolreVio.ScreenRecorder.Views.Tools;

/// <summary>
/// Overlay that marks the full screen as the area to record.
/// </summary>
public partial class FullScreenView : BaseUserControl<FullScreenViewModel>
{
    public FullScreenView(FullScreenViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
        Loaded += (_, _) =>
        {
            ViewModel.DialogWindow = DialogWindow;
            ViewModel.LoadView();
        };
        Unloaded += (_, _) => ViewModel.UnLoadView();
    }
}
