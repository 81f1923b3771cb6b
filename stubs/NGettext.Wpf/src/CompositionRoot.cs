// A small stand-in for the unserved NGettext.Wpf package, written from its callers in this
// repository (SolreVio.LanguageService LanguageOption). It sets up the gettext domain whose catalogs Translation reads.
using System;
using System.IO;

namespace NGettext.Wpf
{
    public static class CompositionRoot
    {
        /// <summary>
        /// Uses the catalogs Locale/&lt;culture&gt;/LC_MESSAGES/&lt;domainName&gt;.mo under the
        /// application folder, loaded for the culture that ChangeCultureCommand sets.
        /// </summary>
        public static void Compose(string domainName)
        {
            var localeDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Locale");
            Translation.Localizer = new Localizer(ChangeCultureCommand.CultureTracker, localeDir, domainName);
        }
    }
}
