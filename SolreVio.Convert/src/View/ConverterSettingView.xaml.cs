using System.Windows.Controls;

namespace SolreVio.Convert.View
{
    /// <summary>
    /// Interaction logic for ConverterSettingView.xaml
    /// </summary>
    public partial class ConverterSettingView : UserControl
    {
        public ConverterSettingView()
        {
            // Assigns BtnReset, BtnOK and BtnCancel, which stay null until this runs.
            InitializeComponent();
        }
    }
}
