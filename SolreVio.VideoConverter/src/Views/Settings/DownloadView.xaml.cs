/*
 * Code-behind for the download settings page; it only loads the XAML and passes the injected
 * DownloadViewModel to BaseUserControl.
 */
using System.Windows;
using System.Windows.Controls;
using SolreVio.Controls;
using SolreVio.Core.Wpf.Utils;
using SolreVio.VideoConverter.Extensions;
using SolreVio.VideoConverter.ViewModels.Settings;

namespace SolreVio.VideoConverter.Views.Settings;

/// <summary>
///     DownloadView.xaml 的交互逻辑
/// </summary>
public partial class DownloadView : BaseUserControl<DownloadViewModel>
{
    public DownloadView(DownloadViewModel downloadViewModel) : base(downloadViewModel)
    {
        InitializeComponent();
    }
}
