/*
 * List view of encode formats bound to OtherListViewModel, which it receives through its
 * constructor and hands to the base control.
 */
using SolreVio.Controls;
using SolreVio.Convert.Models;
using SolreVio.Convert.ViewModels.DialogBoxs.EncodeFormat;

namespace SolreVio.Convert.Views.DialogBoxs.EncodeFormat
{
    /// <summary>
    /// OtherListView.xaml 的交互逻辑
    /// </summary>
    public partial class OtherListView : BaseUserControl<OtherListViewModel>
    {
        public OtherListView(OtherListViewModel otherListViewModel) : base(otherListViewModel)
        {
            InitializeComponent();
        }
    }
}
