/*
 * Registers an attached bool named IsLast, false by default, that can mark any DependencyObject
 * for styles or triggers to read. This class only declares it and exposes the standard Get and Set
 * accessors.
 */
using System.Windows;

namespace SolreVio.Controls.Helper
{
    public class ComboBoxHelper
    {
        public static readonly DependencyProperty IsLastProperty =
            DependencyProperty.RegisterAttached("IsLast", typeof(bool), typeof(ComboBoxHelper),
                new PropertyMetadata(false));

        public static bool GetIsLast(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsLastProperty);
        }

        public static void SetIsLast(DependencyObject obj, bool value)
        {
            obj.SetValue(IsLastProperty, value);
        }
    }
}
