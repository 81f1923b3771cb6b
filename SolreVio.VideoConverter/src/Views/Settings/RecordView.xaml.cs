/*
 * Code-behind for the recording settings page; it loads the XAML and passes the injected
 * RecordViewModel to BaseUserControl.
 */
using System.Windows;
using SolreVio.Controls;
using SolreVio.Extensions;
using SolreVio.VideoConverter.Extensions;
using SolreVio.VideoConverter.ViewModels.Settings;

namespace SolreVio.VideoConverter.Views.Settings;

/// <summary>
///     RecordView.xaml 的交互逻辑
/// </summary>
public partial class RecordView : BaseUserControl<RecordViewModel>
{
    public RecordView(RecordViewModel recordViewModel) : base(recordViewModel)
    {
        InitializeComponent();
    }
}
