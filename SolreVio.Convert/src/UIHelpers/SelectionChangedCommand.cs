using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace SolreVio.Convert.UIHelpers;

/// <summary>
/// Runs a view model command when a list's selection changes after the list is loaded. The
/// command gets CommandParameter when one is set, else the SelectionChangedEventArgs.
/// </summary>
public static class SelectionChangedCommand
{
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(SelectionChangedCommand),
            new PropertyMetadata(null, OnCommandChanged));

    public static readonly DependencyProperty CommandParameterProperty =
        DependencyProperty.RegisterAttached("CommandParameter", typeof(object), typeof(SelectionChangedCommand),
            new PropertyMetadata(null));

    public static ICommand GetCommand(DependencyObject d) => (ICommand)d.GetValue(CommandProperty);

    public static void SetCommand(DependencyObject d, ICommand value) => d.SetValue(CommandProperty, value);

    public static object GetCommandParameter(DependencyObject d) => d.GetValue(CommandParameterProperty);

    public static void SetCommandParameter(DependencyObject d, object value) => d.SetValue(CommandParameterProperty, value);

    private static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not Selector selector) return;

        selector.SelectionChanged -= Selector_SelectionChanged;
        if (e.NewValue is not null)
        {
            selector.SelectionChanged += Selector_SelectionChanged;
        }
    }

    private static void Selector_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        var selector = (Selector)sender;
        // Selections made while the list is being built are not the user's.
        if (!selector.IsLoaded || e.OriginalSource != selector) return;

        var parameter = selector.ReadLocalValue(CommandParameterProperty) == DependencyProperty.UnsetValue
            ? e
            : GetCommandParameter(selector);
        var command = GetCommand(selector);
        if (command?.CanExecute(parameter) == true)
        {
            command.Execute(parameter);
        }
    }
}
