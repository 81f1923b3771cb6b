/*
 * Code-behind for a user control that only loads its XAML-defined layout; no other logic is
 * attached.
 */
namespace SolreVio.Convert.View
{
    using SolreVio.Handlers;
    using System.Windows.Controls;

    #region FormateSetView
    /// <summary>
    /// FormateSetView.xaml 的交互逻辑
    /// </summary>
    public partial class FormateSetView : UserControl {
        public FormateSetView() {
            InitializeComponent();
        }

    }
    #endregion
}
