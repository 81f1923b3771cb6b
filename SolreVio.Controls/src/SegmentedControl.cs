/*
 * Extends the tab control with a sliding selection highlight and a numeric badge dot. On a
 * selection change it computes the left offset that centres the template's SelectBgBorder under
 * the selected header, using the first header's width for every tab. It then animates Canvas.Left
 * to that offset. Setting DotValue shows or collapses the template's dotBorder and sets
 * IsDotValueMax above 99. Template parts are fetched in OnApplyTemplate, so selection changes
 * before then are ignored.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace SolreVio.Controls
{
    [TemplatePart(Name = "SelectBgBorder", Type = typeof(Border))]
    [TemplatePart(Name = "HeaderPanel", Type = typeof(TabPanel))]
    [TemplatePart(Name = "dotBorder", Type = typeof(Border))]
    public class SegmentedControl : TabControl
    {
        public static readonly DependencyProperty DotHorizontalAlignmentProperty =
             DependencyProperty.Register("DotHorizontalAlignment", typeof(HorizontalAlignment), typeof(SegmentedControl),
             new PropertyMetadata(HorizontalAlignment.Center));

        public static readonly DependencyProperty DotValueProperty =
            DependencyProperty.Register("DotValue", typeof(int), typeof(SegmentedControl),
            new PropertyMetadata(0, DotValueChangedCallback));

        public static readonly DependencyProperty IsDotValueMaxProperty =
            DependencyProperty.Register("IsDotValueMax", typeof(bool), typeof(SegmentedControl),
            new PropertyMetadata(false));

        private const string DotBorderName = "dotBorder";
        private Border _selectBgBorder;
        private TabPanel _tabPanel;

        //dot position
        public HorizontalAlignment DotHorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(DotHorizontalAlignmentProperty); }
            set { SetValue(DotHorizontalAlignmentProperty, value); }
        }
        public int DotValue
        {
            get { return (int)GetValue(DotValueProperty); }//INT
            set { SetValue(DotValueProperty, value); }
        }
        public bool IsDotValueMax
        {
            get { return (bool)GetValue(IsDotValueMaxProperty); }
            set { SetValue(IsDotValueMaxProperty, value); }
        }

        /// <summary>
        /// Looked up afresh on each read, so it is null until the template is applied; the value
        /// callback then skips the visibility update.
        /// </summary>
        public Border DotBorder
        {
            get { return GetTemplateChild(DotBorderName) as Border; }
        }



        public SegmentedControl()
        {
            SelectionChanged += SegmentedControl_SelectionChanged;
            Unloaded += SegmentedControl_Unloaded;
        }

        public static void DotValueChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is not SegmentedControl tabControl)
                return;

            var intValue = (int)args.NewValue;
            //Border
            if (tabControl.DotBorder != null)
            {
                // Zero or negative values hide the dot. For example, 0 collapses it, 5 shows it,
                // and 100 also sets IsDotValueMax to true.
                tabControl.DotBorder.Visibility = intValue > 0 ? Visibility.Visible : Visibility.Collapsed;
            }

            //Text
            tabControl.IsDotValueMax = intValue > 99;
        }

        private void SegmentedControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _selectBgBorder = Template.FindName("SelectBgBorder", this) as Border;
            _tabPanel = Template.FindName("HeaderPanel", this) as TabPanel;
        }

        private void SegmentedControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from nested selectors such as a ComboBox inside a tab's
            // content; only events raised by this control itself move the highlight.
            if (e.OriginalSource != e.Source)
            {
                return;
            }
            if (_selectBgBorder == null || _tabPanel == null || _tabPanel.Children.Count <= 0)
            {
                return;
            }
            var firstTab = _tabPanel.Children[0] as TabItem;
            // Worked example: with 80-wide tabs, a 60-wide highlight and SelectedIndex 2, difWidth
            // is 20 and targetLeft is 2 × 80 + 10 = 170, which centres the highlight in the third
            // tab. This relies on every tab having the first tab's explicit Width.
            var difWidth = firstTab.Width - _selectBgBorder.Width;
            var targetLeft = SelectedIndex * firstTab.Width;
            targetLeft += difWidth / 2f;
            SetBorderLeft(targetLeft);
        }

        private void SetBorderLeft(double left)
        {
            var animation = new DoubleAnimation();
            animation.To = left;
            animation.Duration = TimeSpan.FromSeconds(0.3);
            // With no From value, the animation starts from the current animated value, so a new
            // selection made mid-slide redirects smoothly. The final value is held afterwards.
            _selectBgBorder.BeginAnimation(Canvas.LeftProperty, animation);
        }
    }
}
