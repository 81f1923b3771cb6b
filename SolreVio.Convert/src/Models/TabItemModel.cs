/*
 * Pairs a tab title with the WPF content shown for it, both fixed by the constructor.
 */
using System.Windows.Controls;

namespace SolreVio.Convert.Models;

public class TabItemModel
{
    public string Title { get; set; }

    public ContentControl Content { get; set; }

    public TabItemModel(string title, ContentControl content)
    {
        Title = title;
        Content = content;
    }
}
