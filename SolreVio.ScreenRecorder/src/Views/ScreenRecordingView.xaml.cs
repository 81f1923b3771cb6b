using SolreVio.Controls;
using SolreVio.ScreenRecorder.ViewModels;

namespace SolreVio.ScreenRecorder.Views;

/// <summary>
/// The recording panel: recording type, audio and start/stop; the toolbar shown while recording is in SelectRegionView.
/// </summary>
public partial class ScreenRecordingView : BaseUserControl<ScreenRecordingViewModel>
{
    public ScreenRecordingView(ScreenRecordingViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
        Loaded += ScreenRecordingView_Loaded;
    }

    /// <summary>
    /// The view model drives its window, and the overlay for the chosen recording type opens
    /// once the panel is shown.
    /// </summary>
    private void ScreenRecordingView_Loaded(object sender, RoutedEventArgs e)
    {
        Loaded -= ScreenRecordingView_Loaded;
        ViewModel.DialogWindow = DialogWindow;
        ViewModel.ShowFullOrRegionalSelectionWindow();
    }

    /// <summary>
    /// Closing the window stops any recording and releases hotkeys and audio devices.
    /// </summary>
    public override void Dispose()
    {
        ViewModel.Dispose();
    }
}
