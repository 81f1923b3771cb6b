/*
 * Holds a tab's name and content control, with a display name translated from Name on each read.
 */
using System.Windows.Controls;
using NGettext.Wpf;

namespace SolreVio.Convert.Models;

public class EncodeFormatDialogTabItemModel
{
    public string DisName => Translation._(Name);
    public string? Name { get; set; }
    public UserControl? Content { get; set; }
}
