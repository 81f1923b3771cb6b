using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.ViewModels;

namespace SolreVio.ScreenRecorder.Views;

/// <summary>
/// The plug-in's tab: the recordings list and the buttons that start a recording.
/// </summary>
public partial class ScreenRecorderView : UserControl
{
    public ScreenRecorderView()
    {
        InitializeComponent();
        DataContext = new ScreenRecorderViewModel();
    }

    /// <summary>
    /// Leaving the name box ends the inline rename through the view model.
    /// </summary>
    private void FileNameBox_LostFocus(object sender, RoutedEventArgs e)
    {
        if (sender is FrameworkElement { DataContext: ScreenRecorderModel model } && DataContext is ScreenRecorderViewModel viewModel)
        {
            viewModel.LostFocusCommand.Execute(model);
        }
    }
}
