/*
 * A DialogWindow subclass with no logic of its own; its constructor only loads the paired XAML
 * layout.
 */
using System.Windows.Controls;
using SolreVio.Controls;

namespace SolreVio.UIContainer.Views
{
    /// <summary>
    /// AboutView.xaml 的交互逻辑
    /// </summary>
    public partial class AboutView : DialogWindow
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
