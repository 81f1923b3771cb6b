/*
 * Reports whether a ComboBoxItem container holds the last entry of the ComboBox that owns it. It
 * works one way only, since ConvertBack throws.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace SolreVio.Controls.Converters;

/// <summary>
/// 判断是否为最后一个
/// </summary>
public class IsLastItemConverter : System.Windows.Data.IValueConverter
{
    /// <summary>
    /// 值转换
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value is ComboBoxItem item)
        {
            var comboBox = ItemsControl.ItemsControlFromItemContainer(item) as ComboBox;
            if (comboBox is not null)
            {
                // Looks the item up by its DataContext, the data item, so with three items the one
                // at index 2 gives true. IndexOf returns the first match, so a repeated value
                // placed last gives false.
                return comboBox.Items.IndexOf(item.DataContext) == comboBox.Items.Count - 1;
            }

        }
        // Any other value, or a container with no owning ComboBox, gives false.
        return false;
    }
    /// <summary>
    /// 值转换
    /// </summary>
    /// <exception cref="NotImplementedException"></exception>
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotImplementedException();
    }

}
