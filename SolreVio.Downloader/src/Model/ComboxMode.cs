/*
 * Pairs an internal name with a display name that NGettext translates on every read, so ToString
 * gives combo box items localized text.
 */
using static NGettext.Wpf.Translation;

namespace SolreVio.Downloader.Model
{
    public class ComboxMode
    {
        private string _displayName;


        public string DisplayName
        {
            get => _(_displayName);
        }

        public string Name { get; set; }

        public ComboxMode(string displayName, string name)
        {
            _displayName = displayName;
            Name = name;
        }

        public override string ToString()
        {
            return DisplayName;
        }
    }
}
