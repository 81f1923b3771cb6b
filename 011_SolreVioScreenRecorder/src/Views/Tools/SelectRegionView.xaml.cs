using System.Windows.Controls.Primitives;
using SolreVio.Controls;
using SolreVio.ScreenRecorder.ViewModels.Tools;

namespace SolreVio.ScreenRecorder.Views.Tools;

/// <summary>
/// Overlay that frames the selected region; the frame can be moved until recording starts.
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

    private void Frame_DragDelta(object sender, DragDeltaEventArgs e)
    {
        ViewModel.RectLeft += e.HorizontalChange;
        ViewModel.RectTop += e.VerticalChange;
    }

    private void Frame_DragCompleted(object sender, DragCompletedEventArgs e)
    {
        ViewModel.SelectRectChangedCommand.Execute(ViewModel.SelectRect);
    }
}
