/*
 * Tab entry that pairs a hosted WPF control with a title, which NGettext translates on every read.
 */
using System.Windows.Controls;
using static NGettext.Wpf.Translation;

namespace SolreVio.Downloader.Model
{
    public class TabItemModel
    {
        private string _title;

        public string Title => _(_title);

        public ContentControl Content { get; set; }

        public TabItemModel(string title, ContentControl content)
        {
            _title = title;
            Content = content;
        }
    }
}
