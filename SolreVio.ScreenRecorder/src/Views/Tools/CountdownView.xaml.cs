using SolreVio.Controls;
using SolreVio.ScreenRecorder.ViewModels.Tools;

namespace SolreVio.ScreenRecorder.Views.Tools;

/// <summary>
/// The countdown shown before recording starts; it closes itself when the count ends.
/// </summary>
public partial class CountdownView : BaseUserControl<CountdownViewModel>
{
    public CountdownView(CountdownViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
        Loaded += (_, _) =>
        {
            ViewModel.DialogWindow = DialogWindow;
            ViewModel.ViewLoad();
        };
    }
}
