using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SolreVio.Captura.Controls
{
    /// <summary>
    /// Kinds of input for the control. None is the first member, so it is also the enum's default
    /// value.
    /// </summary>
    public enum InputType
    {
        None,

        /// <summary>
        /// Allows numbers to be entered
        /// </summary>
        Numerical,

        /// <summary>
        /// Allow alphanumeric key to be entered as value
        /// </summary>
        KeyInput
    }
}
