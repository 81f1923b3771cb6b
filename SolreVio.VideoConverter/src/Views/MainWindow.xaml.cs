/*
 * Hosts the main window and forwards tab and theme selection changes to MainWindowViewModel
 * commands. Closing is guarded by IWorkingStatusService: when work is still running, the user must
 * confirm before the window closes. Once a close goes ahead, the whole process ends. The window
 * also switches its own rendering to software mode once it is loaded.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using SolreVio.Controls;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Core.Wpf.Utils;
using SolreVio.Extensions;
using SolreVio.VideoConverter.ViewModels;
using SolreVio.WorkingStatusService.ITF;
using NGettext.Wpf;
namespace SolreVio.VideoConverter.Views
{
    public partial class MainWindow : TalderixWindow
    {
        public MainWindow()
        {
            InitializeComponent();
            // Rendering mode can only be set after the window has an HWND, which is why it waits
            // for Loaded.
            Loaded += new RoutedEventHandler(this.MainWindow_Loaded);

            // The view model is created directly here, not resolved from the container.
            DataContext = new MainWindowViewModel();
            SolreVio.Controls.FullScreenManager.RepairWpfWindowFullScreenBehavior(this);

        }

        private void myTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from selectors inside the plug-in views; only the tab
            // control's own change is a tab switch.
            if (e.OriginalSource != myTab)
                return;
            (DataContext as MainWindowViewModel)?.TabSelectionChangedCommand.Execute(null);
        }

        private void themeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            (DataContext as MainWindowViewModel)?.ThemeSelectionChangedCommand.Execute(null);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            //先判断当前是否还有任务在进行
            if (!CheckWorkingAllFinish())
            {

                // If the user confirms, running work is told the application is exiting. If the
                // user declines, the close is cancelled.
                var result = Application.Current.ShowSolrevioMessgeBox("There are still running tasks. Do you want to exit the application now?".@_(), SolreVio.Controls.DialogBox.SolrevioMessgeType.Warning, true);
                if (result)
                {
                    e.Cancel = false;
                    Ioc.Default.GetService<IWorkingStatusService>().ApplicationExit();
                }
                else
                {
                    e.Cancel = true;
                }

            }

            // Environment.Exit does not return, so base.OnClosing runs only when the close was
            // cancelled.
            if (!e.Cancel)
            {
                Environment.Exit(0);
            }

            base.OnClosing(e);
        }

        private bool CheckWorkingAllFinish()
        {
            try
            {

                return Ioc.Default.GetService<IWorkingStatusService>().AllWorkFinish();
            }
            catch (Exception ex)
            {
                // If the working-status service cannot be reached or throws, all work is treated
                // as finished, so closing is never blocked by it.
                return true;
            }
        }
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var hwndTarget = (PresentationSource.FromVisual(this) as HwndSource)?.CompositionTarget;
            if (hwndTarget != null)
            {
                // Software-only rendering applies to this window's composition target only.
                hwndTarget.RenderMode = RenderMode.SoftwareOnly;
            }
        }
    }
}
