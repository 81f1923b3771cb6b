/*
 * Converted-list view whose constructor either uses the default base setup or passes the given
 * ConvertedViewModel to the base control.
 */
using SolreVio.Controls;
using SolreVio.Convert.ViewModels;

namespace SolreVio.Convert.Views;

/// <summary>
/// ConvertedView.xaml 的交互逻辑
/// </summary>
public partial class ConvertedView : BaseUserControl<ConvertedViewModel>
{
    public ConvertedView()
    {
        InitializeComponent();
    }

    public ConvertedView(ConvertedViewModel historyRecordViewModel) : base(historyRecordViewModel)
    {
        InitializeComponent();
    }
}
