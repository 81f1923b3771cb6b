using System.Windows;

namespace SolreVio.Controls
{
    /// <summary>
    /// Window base of the dialog windows (DialogWindow) and of the update window; their look comes
    /// from the style the caller assigns.
    /// </summary>
    public class MetroWindow : Window
    {
    }
}
