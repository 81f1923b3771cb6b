using SolreVio.Controls;
using SolreVio.ScreenRecorder.ViewModels;

namespace SolreVio.ScreenRecorder.Views;

/// <summary>
/// The settings dialog: one page per settings group, with reset and save.
/// </summary>
public partial class ScreenRecordSettingView : BaseUserControl<ScreenRecordSettingViewModel>
{
    public ScreenRecordSettingView(ScreenRecordSettingViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
        // Saving closes the dialog through the view model.
        Loaded += (_, _) => ViewModel.DialogWindow = DialogWindow;
    }
}
