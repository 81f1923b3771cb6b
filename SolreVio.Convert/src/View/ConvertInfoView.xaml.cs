/*
 * Code-behind for a WPF user control whose constructor only loads the layout defined in its XAML.
 */
using SolreVio.Convert.ViewModel;
using System.Windows.Controls;

namespace SolreVio.Convert.View
{
    /// <summary>
    /// Interaction logic for ConvertInfoView.xaml
    /// </summary>
    public partial class ConvertInfoView : UserControl
    {
        public ConvertInfoView()
        {
            // Builds the element tree from the XAML, so any code added that uses named elements
            // must come after it.
            InitializeComponent();
        }
    }
}
