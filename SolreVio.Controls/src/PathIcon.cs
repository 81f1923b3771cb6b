/*
 * Defines a control that never takes keyboard focus and exposes a geometry and a stroke thickness
 * as dependency properties. Drawing them is left to the default style, which is located through
 * DefaultStyleKey.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SolreVio.Controls
{
    public class PathIcon : Control
    {
        public static readonly DependencyProperty DataProperty;
        public static readonly DependencyProperty StrokeThicknessProperty;

        static PathIcon()
        {
            DataProperty = DependencyProperty.Register(nameof(Data),
                typeof(Geometry), typeof(PathIcon), new PropertyMetadata(default(Geometry)));

            // StrokeThickness defaults to 1.0. The literal must be a double, because an int
            // default would fail the type check at registration.
            StrokeThicknessProperty = DependencyProperty.Register(nameof(StrokeThickness),
                typeof(double), typeof(PathIcon), 
                new PropertyMetadata(1.0));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(PathIcon),
                     new FrameworkPropertyMetadata(typeof(PathIcon)));

            // Keeps the icon out of the tab order.
            FocusableProperty.OverrideMetadata(typeof(PathIcon),
                    new FrameworkPropertyMetadata(false));
        }

        public Geometry Data
        {
            set { SetValue(DataProperty, value); }
            get { return (Geometry)GetValue(DataProperty); }
        }

        public double StrokeThickness
        {
            set { SetValue(StrokeThicknessProperty, value); }
            get { return (double)GetValue(StrokeThicknessProperty); }
        }
    }
}
