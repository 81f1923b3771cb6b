using SolreVio.Controls;
using SolreVio.ScreenRecorder.ViewModels.Tools;

namespace SolreVio.ScreenRecorder.Views.Tools;

/// <summary>
/// Overlay that frames the selected region; the frame can be moved and resized until recording starts.
/// </summary>
public partial class SelectRegionView : BaseUserControl<SelectRegionViewModel>
{
    public SelectRegionView(SelectRegionViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
        Loaded += (_, _) =>
        {
            ViewModel.DialogWindow = DialogWindow;
            ViewModel.LoadView();
        };
        Unloaded += (_, _) => ViewModel.UnLoadView();
    }

    private void RangeSelector_SelectRectChanged(Rect selectRect)
    {
        ViewModel.SelectRectChangedCommand.Execute(selectRect);
    }
}
