/*
 * Contract for choosing the UI culture, listing the available cultures and rewriting URLs so they
 * carry the current language.
 */
using System.Globalization;

namespace SolreVio.LanguageService.Interface
{
    public interface ILanguageService
    {
        void SetLanguage(string name);
        CultureInfo GetCurrentLanguage();
        List<CultureInfo> GetCultures();
        string ReplaceUrlLanguageType(string transUrl, bool needInsertLang = false);
        string InsertLanguageType(string transUrl);
    }
}
