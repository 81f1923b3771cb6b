/*
 * Code-behind for the conversion settings page; it loads the XAML and passes the injected
 * ConvertViewModel to BaseUserControl.
 */
using System.Windows;
using Microsoft.Extensions;
using SolreVio.Controls;
using SolreVio.GAService;
using SolreVio.VideoConverter.ViewModels.Settings;

namespace SolreVio.VideoConverter.Views.Settings;

/// <summary>
///     ConvertView.xaml 的交互逻辑
/// </summary>
public partial class ConvertView : BaseUserControl<ConvertViewModel>
{
    public ConvertView(ConvertViewModel convertViewModel) : base(convertViewModel)
    {
        InitializeComponent();
    }
}
