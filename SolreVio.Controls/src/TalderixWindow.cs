/*
 * Defines a window base that binds the standard system close, maximize, minimize and restore
 * commands to handlers, so title-bar buttons in a template can raise those commands. Whether
 * maximize, restore and minimize are enabled follows ResizeMode. It also adds dependency
 * properties for title-bar content, a menu and a background brush for the template to use.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace SolreVio.Controls
{
    public class TalderixWindow : Window
    {
        public TalderixWindow()
        {
            // Maximize and restore share OnCanResizeWindow, while minimize has its own check.
            // Close has no can-execute handler, so it is always enabled.
            this.CommandBindings.Add(new CommandBinding(SystemCommands.CloseWindowCommand, new ExecutedRoutedEventHandler(OnCloseWindow)));
            this.CommandBindings.Add(new CommandBinding(SystemCommands.MaximizeWindowCommand, OnMaximizeWindow, OnCanResizeWindow));
            this.CommandBindings.Add(new CommandBinding(SystemCommands.MinimizeWindowCommand, OnMinimizeWindow, OnCanMinimizeWindow));
            this.CommandBindings.Add(new CommandBinding(SystemCommands.RestoreWindowCommand, OnRestoreWindow, OnCanResizeWindow));
        }

        /// <summary>
        /// Unlike the other handlers this one is virtual, so a derived window can replace what the
        /// close command does.
        /// </summary>
        protected virtual void OnCloseWindow(object target, ExecutedRoutedEventArgs e)
        {
            SystemCommands.CloseWindow(this);
        }

        /// <summary>
        /// Closes this window; handed to view models as their close action.
        /// </summary>
        public void Base_JumpWindowCloseEvent()
        {
            Close();
        }
        public static readonly DependencyProperty TitleBarContentProperty =
               DependencyProperty.Register("TitleBarContent", typeof(UIElement), typeof(TalderixWindow),
               new PropertyMetadata(null));
        public UIElement TitleBarContent
        {
            get { return (UIElement)GetValue(TitleBarContentProperty); }
            set { SetValue(TitleBarContentProperty, value); }
        }
        protected void OnCanMinimizeWindow(object sender, CanExecuteRoutedEventArgs e)
        {
            // Minimize stays available for CanMinimize as well as for the two resizing modes; only
            // NoResize disables it.
            e.CanExecute = (ResizeMode != ResizeMode.NoResize);
        }

        protected void OnMaximizeWindow(object target, ExecutedRoutedEventArgs e)
        {
            SystemCommands.MaximizeWindow(this);
        }

        protected void OnCanResizeWindow(object sender, CanExecuteRoutedEventArgs e)
        {
            // For example, ResizeMode.CanMinimize disables maximize and restore but leaves
            // minimize enabled.
            e.CanExecute = (ResizeMode == ResizeMode.CanResize || ResizeMode == ResizeMode.CanResizeWithGrip);
        }

        protected void OnMinimizeWindow(object target, ExecutedRoutedEventArgs e)
        {
            SystemCommands.MinimizeWindow(this);
        }

        protected void OnRestoreWindow(object target, ExecutedRoutedEventArgs e)
        {
            SystemCommands.RestoreWindow(this);
        }
        /// <summary>
        /// Menu defaults to an empty string, not null, so a template bound to it receives a string
        /// until a value is set.
        /// </summary>
        public static readonly DependencyProperty MenuProperty =
              DependencyProperty.Register("Menu", typeof(object), typeof(TalderixWindow),
              new PropertyMetadata(""));


        public static readonly DependencyProperty NewBackGroundProperty =
               DependencyProperty.Register("NewBackGround", typeof(Brush), typeof(TalderixWindow),
               new PropertyMetadata(Brushes.Transparent));
        public object Menu
        {
            get { return GetValue(MenuProperty); }
            set { SetValue(MenuProperty, value); }
        }
        public Brush NewBackGround
        {
            get { return (Brush)GetValue(NewBackGroundProperty); }
            set { SetValue(NewBackGroundProperty, value); }
        }
    }
}
