// A small stand-in for the unserved NGettext.Wpf package, written from its callers in this
// repository (SolreVio.VideoConverter CultureInfoModel reads CurrentCulture). It holds the culture in use.
using System;
using System.Globalization;

namespace NGettext.Wpf
{
    public class CultureTracker
    {
        private CultureInfo _currentCulture = CultureInfo.CurrentUICulture;

        public event EventHandler CurrentCultureChanged;

        public CultureInfo CurrentCulture
        {
            get => _currentCulture;
            set
            {
                _currentCulture = value ?? throw new ArgumentNullException(nameof(value));
                CurrentCultureChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
