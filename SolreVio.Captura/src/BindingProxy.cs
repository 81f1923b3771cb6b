/*
 * Holds one bindable object in the Data dependency property; as a Freezable it can sit in
 * resources and still receive bindings, so other bindings can reach its Data.
 */
using System.Windows;


namespace SolreVio.Captura
{
    public class BindingProxy : Freezable
    {
        protected override Freezable CreateInstanceCore()
        {
            return new BindingProxy();
        }
        public object Data
        {
            get => GetValue(DataProperty);
            set => SetValue(DataProperty, value);
        }

        public static readonly DependencyProperty DataProperty  =
            DependencyProperty.Register("Data", typeof(object), typeof(BindingProxy), new UIPropertyMetadata(null));
    }
}
