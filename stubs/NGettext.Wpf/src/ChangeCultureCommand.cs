// A small stand-in for the unserved NGettext.Wpf package, written from its callers in this
// repository (SolreVio.LanguageService LanguageService, SolreVio.VideoConverter CultureInfoModel). Executing it with a culture name such as
// "ja" switches the culture the catalogs are read for.
using System;
using System.Globalization;
using System.Windows.Input;

namespace NGettext.Wpf
{
    public class ChangeCultureCommand : ICommand
    {
        public static CultureTracker CultureTracker { get; } = new CultureTracker();

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter)
        {
            var culture = parameter as CultureInfo ?? CultureInfo.GetCultureInfo((string)parameter);
            CultureTracker.CurrentCulture = culture;
        }
    }
}
