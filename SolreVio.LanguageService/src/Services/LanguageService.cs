/*
 * Finds which UI cultures ship with the app, picks and saves the active one, and adjusts URLs to
 * match it. Available cultures are the Locale subfolders that hold LC_MESSAGES/VideoConverter.mo,
 * matched to .NET cultures and cached. The active culture is read from Language.ini in the cache
 * path, falls back to "en", and is applied through NGettext's ChangeCultureCommand when the
 * service is built and after each successful SetLanguage.
 */
using SolreVio.ConfigService.Interfaces;
using SolreVio.LanguageService.Interface;
using SolreVio.Models.Configs;
using NGettext.Wpf;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SolreVio.LanguageService.Services
{
    // singleton
    internal class LanguageService : ILanguageService
    {
        /// <summary>
        /// Null until GetCurrentLanguage resolves it. SetLanguage replaces it afterwards.
        /// </summary>
        private CultureInfo _languageDefault;
        /// <summary>
        /// Supplies AppRootPath for the Locale scan and CachePath for Language.ini.
        /// </summary>
        private readonly AppConfigModel _appConfigModel;
        /// <summary>
        /// Filled once by GetCultures. While it stays empty, every call scans again.
        /// </summary>
        private readonly List<CultureInfo> _cultureInfos;

        public LanguageService(IConfigManagerService configManagerService)
        {
            var appConfigModel =  configManagerService.GetAppConfigModel();
            if (appConfigModel != null)
            {
                _appConfigModel = appConfigModel;
            }

            _cultureInfos = new List<CultureInfo>();
            // Runs during construction, so the saved culture is applied as soon as the singleton
            // exists. This call also fills the culture cache.
            SetDefaultLanguage();
        }

        public List<CultureInfo> GetCultures()
        {

            if (_cultureInfos.Any()) return _cultureInfos;
            var cultureTypesFromMos = GetCultureTypesFromMos();
            var neutralCultures = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
            var specificCultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);

            foreach (var lang in cultureTypesFromMos)
            {
                // Neutral cultures are tried first, so a folder "de" maps to the neutral culture
                // and "pt-BR" falls through to the specific list. Names that match neither are
                // dropped.
                var culture = neutralCultures.FirstOrDefault(it => it.Name == lang)
                              ?? specificCultures.FirstOrDefault(it => it.Name == lang);
                if (culture != null) _cultureInfos.Add(culture);
            }

            return _cultureInfos;
        }

        public CultureInfo GetCurrentLanguage()
        {
            if (_languageDefault is null)
            {
                var cultures = GetCultures();
                string langName = GetInstallCulture();
                // If the saved name is not in the shipped list this falls back to "en".
                _languageDefault = cultures.FirstOrDefault(li => li.Name == langName)
                                   ?? CultureInfo.GetCultureInfo("en");
            }

            return _languageDefault;
        }

        public void SetLanguage(string name)
        {
            // Only names in the shipped list are accepted. Any other name is ignored, leaving the
            // culture and the file unchanged.
            var culture = GetCultures().FirstOrDefault(li => li.Name == name);
            if (culture != null)
            {
                new ChangeCultureCommand().Execute(culture.Name);
                SetInstallCulture(culture.Name);
                _languageDefault = culture;
            }
        }

        public string ReplaceUrlLanguageType(string transUrl, bool needInsertLang = false)
        {
            // The lazy match stops at the first '&': for "?mt_lang=fr&x=1" the value is
            // "mt_lang=fr". An mt_lang that ends the URL has no '&' after it, so the URL is left
            // unchanged.
            var regex = @"(?<lang>mt_lang=[\s\S]*?)&";
            var val = Regex.Match(transUrl, regex).Groups["lang"].Value;
            if (!string.IsNullOrEmpty(val))
            {
                var culture = GetCurrentLanguage();
                // string.Replace swaps every occurrence of the matched text, not only the first
                // one.
                transUrl = transUrl.Replace(val, $"mt_lang={culture.Name}");

                if (needInsertLang)
                {
                    transUrl = InsertLanguageType(transUrl);
                }
            }
            return transUrl;
        }

        private void SetDefaultLanguage()
        {
            var currentLanguage = GetCurrentLanguage();
            new ChangeCultureCommand().Execute(currentLanguage.Name);
        }

        private List<string> GetCultureTypesFromMos()
        {
            // Each directory name is taken as a culture name. GetDirectories throws if the Locale
            // folder does not exist.
            string[] directories = Directory.GetDirectories(Path.Combine(_appConfigModel.AppRootPath, "Locale"));
            var cultures = new List<string>();
            foreach (var directory in directories)
            {
                var dirName = Path.GetFileName(directory);
                var filePath = Path.Combine(directory, "LC_MESSAGES", "VideoConverter.mo");
                if (File.Exists(filePath))
                {
                    cultures.Add(dirName);
                }
            }
            return cultures;
        }


        private string GetInstallCulture()
        {
            string language = string.Empty;
            string fileName = Path.Combine(_appConfigModel.CachePath, "Language.ini");
            if (File.Exists(fileName))
            {
                using (StreamReader streamReader = new StreamReader(fileName))
                {
                    string fileText = streamReader.ReadToEnd();

                    // The text is split on '\n' only. The later TrimEnd removes a trailing '\r'.
                    string[] lines = fileText.Split('\n');
                    for (int index = 0; index < lines.Length; ++index)
                    {
                        if (lines[index].StartsWith("language"))
                        {
                            // The first line starting with "language" wins. Text after the last
                            // '=' has underscores turned into hyphens, so "language=pt_BR" gives
                            // "pt-BR".
                            language = lines[index].Split(new[] {'='}, StringSplitOptions.RemoveEmptyEntries)
                                .Last().Replace("_", "-").TrimEnd();
                            break;
                        }
                    }
                }

            }
            // A missing file, a missing key or a blank value all result in "en".
            if (string.IsNullOrWhiteSpace(language))
            {
                language = "en";
            }

            return language;
        }

        private void SetInstallCulture(string language)
        {
            string filePath = Path.Combine(_appConfigModel.CachePath, "Language.ini");
            if (!File.Exists(filePath))
            {
                File.Create(filePath).Dispose();
            }
            try
            {
                using StreamWriter streamWriter = new StreamWriter(filePath);
                // Overwrites the file with one section and one key, in the format
                // GetInstallCulture reads back.
                streamWriter.Write($"[Config]\nlanguage={language}");
            }
            catch (Exception e)
            {
                // Write failures are only printed, and SetLanguage still switches the culture in
                // memory.
                Console.WriteLine(e.Message);
            }
        }


        public string InsertLanguageType(string transUrl)
        {
            var culture = GetCurrentLanguage();
            if (!string.IsNullOrEmpty(transUrl))
            {
                // Only Japanese changes the URL: each ".solrevio.com" gets "/jp" added directly
                // after it.
                if (culture.Name.Equals("ja", StringComparison.OrdinalIgnoreCase))
                {
                    return transUrl.Replace(".solrevio.com", ".solrevio.com/jp");
                }
            }
            return transUrl;
        }
    }
}
