/*
 * Shows only the file-name part of a bound path string, e.g. "C:\\Videos\\clip.mp4" becomes
 * "clip.mp4". Non-string values, and paths that make Path.GetFileName throw, yield
 * Binding.DoNothing; conversion back is not supported and likewise returns Binding.DoNothing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Data;

namespace SolreVio.Captura.Converters
{
    public class PathToFileNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string s))
                return Binding.DoNothing;

            try
            {
                return Path.GetFileName(s);
            }
            catch
            {
                return Binding.DoNothing;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
