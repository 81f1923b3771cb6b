/*
 * Converts System.Drawing colors to WPF colors for bindings, copying the alpha, red, green and
 * blue bytes unchanged; ConvertBack accepts a WPF color or an HTML color string. Any other input
 * returns Binding.DoNothing, which leaves the binding target unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Drawing = System.Drawing;
using Media = System.Windows.Media;

namespace SolreVio.Captura.Converters
{
    public class DrawingToWpfColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Drawing.Color)   
            {
                var c = (Drawing.Color)value;
                return Media.Color.FromArgb(c.A, c.R, c.G, c.B);
            }

            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case string c:
                    // Accepts the formats ColorTranslator.FromHtml understands, such as "#RRGGBB"
                    // or a named color.
                    return Drawing.ColorTranslator.FromHtml(c);
                case Media.Color c:             //WPF color
                    return Drawing.Color.FromArgb(c.A, c.R, c.G, c.B);
            }

            return Binding.DoNothing;
        }
    }
}
