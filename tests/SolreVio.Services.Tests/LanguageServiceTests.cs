using Microsoft.Extensions.DependencyInjection;
using NGettext.Wpf;
using SolreVio.ConfigService.Interfaces;
using SolreVio.LanguageService;
using SolreVio.LanguageService.Interface;
using Xunit;

namespace SolreVio.Services.Tests;

public class LanguageServiceTests
{
    private readonly ILanguageService _language = TestHost.Provider.GetRequiredService<ILanguageService>();

    [Fact]
    public void Languages_are_listed_from_the_mo_catalogs_and_switching_reads_the_new_catalog()
    {
        Assert.Equal(new[] { "en", "fr", "ja" }, _language.GetCultures().Select(c => c.Name).Order());
        Assert.Equal("en", _language.GetCurrentLanguage().Name);
        Assert.Equal("Video Files", Translation._("Video Files"));

        _language.SetLanguage("fr");
        Assert.Equal("fr", _language.GetCurrentLanguage().Name);
        Assert.Equal("Fichiers vidéo", Translation._("Video Files"));
        Assert.Contains("language=fr", File.ReadAllText(Path.Combine(TestHost.CachePath, "Language.ini")));
        Assert.Equal("https://www.example.com/help?mt_lang=fr&from=app",
            _language.ReplaceUrlLanguageType("https://www.example.com/help?mt_lang=en&from=app"));

        // A language without a catalog is not applied.
        _language.SetLanguage("de");
        Assert.Equal("fr", _language.GetCurrentLanguage().Name);

        _language.SetLanguage("ja");
        Assert.Equal("動画変換", Translation._("Video Convert"));
        Assert.Equal("https://www.solrevio.com/jp/help", _language.InsertLanguageType("https://www.solrevio.com/help"));
    }

    [Fact]
    public void A_saved_language_without_a_catalog_starts_in_english()
    {
        var iniPath = Path.Combine(TestHost.CachePath, "Language.ini");
        var saved = File.Exists(iniPath) ? File.ReadAllText(iniPath) : null;
        File.WriteAllText(iniPath, "[Config]\nlanguage=de");
        try
        {
            var language = new ServiceCollection()
                .AddSingleton(TestHost.Provider.GetRequiredService<IConfigManagerService>())
                .AddLanguageService(op => { })
                .BuildServiceProvider()
                .GetRequiredService<ILanguageService>();

            Assert.Equal("en", language.GetCurrentLanguage().Name);
        }
        finally
        {
            if (saved is null) File.Delete(iniPath);
            else File.WriteAllText(iniPath, saved);
        }
    }
}
