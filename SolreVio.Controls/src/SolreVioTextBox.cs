/*
 * Extends the text box with brushes and placeholder text for its style, plus three behaviours.
 * With IsVisibleFocus set, it takes keyboard focus on load and whenever it becomes visible. With
 * IsGotFocusSelectText set, it selects all text on focus. On Enter it clears keyboard focus and
 * runs Command with CommandParameter. The focus and select-all calls are posted through the
 * dispatcher rather than made inline.
 */
using CommunityToolkit.Mvvm.Messaging;
using SolreVio.Core.Wpf;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace SolreVio.Controls
{
    public class SolreVioTextBox : TextBox
    {
        public SolreVioTextBox()
        {
            IsVisibleChanged += SolreVioTextBox_IsVisibleChanged;
            Loaded += SolreVioTextBox_Loaded;
        }

        /// <summary>
        /// All border brushes default to Transparent, so nothing is drawn until a style or caller
        /// sets them.
        /// </summary>
        public static readonly DependencyProperty TextBorderBrushProperty =
                    DependencyProperty.Register("TextBorderBrush", typeof(Brush), typeof(SolreVioTextBox),
                    new PropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// PlaceholderText defaults to null; this class does not display it itself.
        /// </summary>
        public static readonly DependencyProperty PlaceholderTextProperty =
            DependencyProperty.Register("PlaceholderText", typeof(string), typeof(SolreVioTextBox),
            new PropertyMetadata(null));


        public static readonly DependencyProperty BorderBrushHoverProperty =
           DependencyProperty.Register("BorderBrushHover", typeof(Brush), typeof(SolreVioTextBox),
           new PropertyMetadata(Brushes.Transparent));

        public static readonly DependencyProperty BorderBrushPressedProperty =
             DependencyProperty.Register("BorderBrushPressed", typeof(Brush), typeof(SolreVioTextBox),
             new PropertyMetadata(Brushes.Transparent));

        public static readonly DependencyProperty BorderBrushDisabledProperty =
             DependencyProperty.Register("BorderBrushDisabled", typeof(Brush), typeof(SolreVioTextBox),
             new PropertyMetadata(Brushes.Transparent));

        public static readonly DependencyProperty BorderBrushFocusProperty =
             DependencyProperty.Register("BorderBrushFocus", typeof(Brush), typeof(SolreVioTextBox),
             new PropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// Registered under the name IsVisibleFocus, matching the IsVisibleFocus wrapper rather
        /// than the field name; XAML bindings and styles use the registered name.
        /// </summary>
        public static readonly DependencyProperty IsVisibleFocusTextProperty =
             DependencyProperty.Register("IsVisibleFocus", typeof(bool), typeof(SolreVioTextBox),
             new PropertyMetadata(false));

        public static readonly DependencyProperty IsGotFocusSelectTextProperty =
             DependencyProperty.Register("IsGotFocusSelectText", typeof(bool), typeof(SolreVioTextBox),
             new PropertyMetadata(false));

        /// <summary>
        /// Command and CommandParameter have no metadata, so both default to null; Enter then only
        /// clears focus.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(SolreVioTextBox));
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(SolreVioTextBox));

        public Brush TextBorderBrush
        {
            get { return (Brush)GetValue(TextBorderBrushProperty); }
            set { SetValue(TextBorderBrushProperty, value); }
        }

        public string PlaceholderText
        {
            get { return (string)GetValue(PlaceholderTextProperty); }
            set { SetValue(PlaceholderTextProperty, value); }
        }


        public Brush BorderBrushHover
        {
            get { return (Brush)GetValue(BorderBrushHoverProperty); }
            set { SetValue(BorderBrushHoverProperty, value); }
        }

        public Brush BorderBrushPressed
        {
            get { return (Brush)GetValue(BorderBrushPressedProperty); }
            set { SetValue(BorderBrushPressedProperty, value); }
        }

        public Brush BorderBrushDisabled
        {
            get { return (Brush)GetValue(BorderBrushDisabledProperty); }
            set { SetValue(BorderBrushDisabledProperty, value); }
        }

        public Brush BorderBrushFocus
        {
            get { return (Brush)GetValue(BorderBrushFocusProperty); }
            set { SetValue(BorderBrushFocusProperty, value); }
        }

        public bool IsGotFocusSelectText
        {
            get { return (bool)GetValue(IsGotFocusSelectTextProperty); }
            set { SetValue(IsGotFocusSelectTextProperty, value); }
        }

        public bool IsVisibleFocus
        {
            get { return (bool)GetValue(IsVisibleFocusTextProperty); }
            set { SetValue(IsVisibleFocusTextProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        private void SolreVioTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.IsVisibleFocus)
            {
                // Focus is posted to the dispatcher so that it runs after the current load pass
                // completes, not inside the Loaded handler.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.Focus();
                }));
            }
        }

        private void SolreVioTextBox_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The event fires on both showing and hiding, so focus is requested only while this
            // box's own Visibility is Visible and the flag is set.
            if (this.Visibility == Visibility.Visible && this.IsVisibleFocus)
            {
                // Focus on the TextBox when it becomes visible
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.Focus();
                }));
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter clears keyboard focus before running the command. The key still goes on to
                // the base handler afterwards, and a null Command is skipped.
                Keyboard.ClearFocus();
                this.Command?.Execute(CommandParameter);
            }

            base.OnKeyDown(e);
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            if (this.IsGotFocusSelectText)
            {
                // Select-all is deferred so that it runs after the focus change is processed;
                // otherwise a click that gives focus could reset the selection to the caret
                // position.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.SelectAll();
                }));
            }
        }
    }
}
