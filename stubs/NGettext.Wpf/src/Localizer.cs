// A small stand-in for the unserved NGettext.Wpf package, written from its callers in this
// repository. It hands the lookups on to the served NGettext catalog of the current culture and
// reloads the catalog when the culture changes.
using System.Globalization;

namespace NGettext.Wpf
{
    internal class Localizer
    {
        private readonly string _localeDir;
        private readonly string _domainName;

        public Localizer(CultureTracker cultureTracker, string localeDir, string domainName)
        {
            _localeDir = localeDir;
            _domainName = domainName;
            Catalog = LoadCatalog(cultureTracker.CurrentCulture);
            cultureTracker.CurrentCultureChanged += (_, _) => Catalog = LoadCatalog(cultureTracker.CurrentCulture);
        }

        public ICatalog Catalog { get; private set; }

        private ICatalog LoadCatalog(CultureInfo culture) => new Catalog(_domainName, _localeDir, culture);
    }
}
