/*
 * Code-behind for a view that hands its DialogContentViewModel to the BaseUserControl base
 * constructor and then loads its XAML content.
 */
using SolreVio.Controls.DialogWindow.Models;

namespace SolreVio.Controls.DialogWindow
{
    /// <summary>
    /// DialogContentView.xaml 的交互逻辑
    /// </summary>
    public partial class DialogContentView : BaseUserControl<DialogContentViewModel>
    {
        public DialogContentView(DialogContentViewModel viewModel) : base(viewModel)
        {
            InitializeComponent();
        }
    }
}
