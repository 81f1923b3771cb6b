/*
 * Maps the recorder state to visibility, the opposite sense of the enable converter: elements are
 * Visible while recording or paused and Collapsed when not recording, so they take no layout
 * space. Unknown states and other values yield Binding.DoNothing, and the reverse direction always
 * does nothing.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using SolreVio.Captura.CapturaCore;

namespace SolreVio.Captura.Converters
{
    public class StateToVisibilityConverter : IValueConverter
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
                            return Visibility.Visible;
                        case RecorderState.NotRecording:
                            return Visibility.Collapsed;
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
