/*
 * Another logic-free DialogWindow subclass whose constructor only builds its content from the
 * paired XAML markup.
 */
using SolreVio.Controls;

namespace SolreVio.UIContainer.Views
{
    /// <summary>
    /// SettingsView.xaml 的交互逻辑
    /// </summary>
    public partial class SettingsView : DialogWindow
    {
        public SettingsView()
        {
            InitializeComponent();
        }
    }
}
