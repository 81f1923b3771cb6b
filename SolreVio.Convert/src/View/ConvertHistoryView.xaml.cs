using System.Windows.Controls;

namespace SolreVio.Convert.View
{
    /// <summary>
    /// Interaction logic for ConvertHistoryView.xaml
    /// </summary>
    public partial class ConvertHistoryView : UserControl
    {
        public ConvertHistoryView()
        {
            // Loads the XAML layout; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
