/*
 * Code-behind for a XAML-defined loading control; the constructor only loads its markup via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace SolreVio.Controls
{
    /// <summary>
    /// LoadingControl.xaml 的交互逻辑
    /// </summary>
    public partial class LoadingControl : UserControl
    {
        public LoadingControl()
        {
            InitializeComponent();
        }
    }
}
