/*
 * Code-behind for the countdown window: once its XAML is loaded, it positions and sizes itself
 * from the ScopeLimitUtil bounds as they are at construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using SolreVio.Captura.Controls;
using SolreVio.Captura.ViewModels;

namespace SolreVio.Captura.Views
{
    public partial class PreStartCountdownView : Window
    {
        public PreStartCountdownView()
        {
            InitializeComponent();
            Top = ScopeLimitUtil.ScopeTop;
            Left = ScopeLimitUtil.ScopeLeft;
            Width = ScopeLimitUtil.ScopeWidth;
            Height = ScopeLimitUtil.ScopeHeight;
        }
    }
}
