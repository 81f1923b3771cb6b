/*
 * Defines a content control with two geometry dependency properties, one for a background shape
 * and one for a border shape, for its default style to draw around the content. The control holds
 * no drawing logic of its own and never takes keyboard focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SolreVio.Controls
{
    public class NewTipIcon : ContentControl
    {
        public static readonly DependencyProperty BackgroundDataProperty;
        public static readonly DependencyProperty BorderDataProperty;

        static NewTipIcon()
        {
            BackgroundDataProperty = DependencyProperty.Register(nameof(BackgroundData),
                typeof(Geometry), typeof(NewTipIcon), new PropertyMetadata(default(Geometry)));

            BorderDataProperty = DependencyProperty.Register(nameof(BorderData),
                typeof(Geometry), typeof(NewTipIcon), new PropertyMetadata(default(Geometry)));

            // Points the default style lookup at this type, so a theme style keyed by NewTipIcon
            // supplies the template; without it WPF falls back to the ContentControl style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NewTipIcon),
                new FrameworkPropertyMetadata(typeof(NewTipIcon)));

            FocusableProperty.OverrideMetadata(typeof(NewTipIcon),
                new FrameworkPropertyMetadata(false));
        }

        public Geometry BackgroundData
        {
            set { SetValue(BackgroundDataProperty, value); }
            get { return (Geometry)GetValue(BackgroundDataProperty); }
        }

        public Geometry BorderData
        {
            set { SetValue(BorderDataProperty, value); }
            get { return (Geometry)GetValue(BorderDataProperty); }
        }
    }
}
