/*
 * Maps the recorder state to a bool for enabling controls: true only when not recording, false
 * while recording or paused. A non-RecorderState input gives Binding.DoNothing, so the bound
 * property keeps its value; ConvertBack always does nothing.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using SolreVio.Captura.CapturaCore;

namespace SolreVio.Captura.Converters
{
    public class RecorderStateToEnableConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case RecorderState state:
                    switch (state)
                    {
                        case RecorderState.Recording:
                        case RecorderState.Paused:
                            return false;
                        case RecorderState.NotRecording:
                            return true;
                        // Reached for enum values outside the three named ones, such as an integer
                        // cast to RecorderState.
                        default:
                            return Binding.DoNothing;
                    }
            }

            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
