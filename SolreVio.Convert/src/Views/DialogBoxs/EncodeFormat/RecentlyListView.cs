/*
 * List view of recent encode formats bound to RecentlyViewModel, which it receives through its
 * constructor and hands to the base control.
 */
using SolreVio.Controls;
using SolreVio.Convert.Models;
using SolreVio.Convert.ViewModels.DialogBoxs.EncodeFormat;

namespace SolreVio.Convert.Views.DialogBoxs.EncodeFormat
{
    /// <summary>
    /// RecentlyListView.xaml 的交互逻辑
    /// </summary>
    public partial class RecentlyListView : BaseUserControl<RecentlyViewModel>
    {
        public RecentlyListView(RecentlyViewModel recentlyViewModel) : base(recentlyViewModel)
        {
            InitializeComponent();
        }
    }
}
