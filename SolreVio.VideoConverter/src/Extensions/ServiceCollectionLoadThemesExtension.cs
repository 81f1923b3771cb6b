/*
 * Builds the theme list from Configs/themes_config.json beside the executable, where each key
 * names a theme and maps to a list of resource URIs. It then appends any resource that a plug-in
 * module lists under the same key, as a WPF pack URI into that plug-in's assembly. The merged list
 * is registered as a singleton and also returned. A missing config file throws before anything is
 * registered.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Microsoft.Extensions.DependencyInjection;

using SolreVio.VideoConverter.Models;

namespace SolreVio.VideoConverter.Extensions;

public static class ServiceCollectionLoadThemesExtension
{
    /// <summary>
    /// 加载主题方案
    /// </summary>
    /// <param name="modulesConfigs">插件模块配置</param>
    public static List<ThemeModel> LoadThemes(
        this IServiceCollection services,
        List<ModuleInfoModel> modulesConfigs)
    {
        var configTheme = LoadConfigTheme();
        // 合并插件自带的主题到插件模块
        foreach (var theme in configTheme)
        {
            foreach (var modulesConfig in modulesConfigs)
            {
                // Modules without a Themes map are skipped. Keys in a module's map that match no
                // configured theme are never visited, so plug-ins can only extend existing themes.
                if (modulesConfig.Themes != null)
                {
                    if (modulesConfig.Themes.TryGetValue(theme.KeyName, out var themePath))
                    {
                        var assemblyName = Path.GetFileNameWithoutExtension(modulesConfig.PlugLib);

                        // Example: PlugLib "Foo.dll" with path "/Themes/Dark.xaml" points at that
                        // resource inside assembly Foo; the stored path itself supplies the slash
                        // after "component".
                        themePath = "pack://application:,,,/" + assemblyName + ";component" + themePath;

                        theme.Themes.Add(new Uri(themePath));
                    }
                }
            }
        }
        services.AddSingleton(configTheme);

        return configTheme;
    }

    /// <summary>
    /// 读取当前应用配置的主题
    /// </summary>
    private static List<ThemeModel> LoadConfigTheme()
    {
        var themes = new List<ThemeModel>();

        var themesConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configs", "themes_config.json");

        if (!File.Exists(themesConfigPath))
        {
            throw new Exception("Theme configuration is invalid file:" + themesConfigPath);
        }

        var appThemesByConfigs = SolreVio.Extensions.JsonExtension.JsonFromByFile<Dictionary<string, List<string>>>(themesConfigPath);

        foreach (var item in appThemesByConfigs.Keys)
        {
            var theme = new ThemeModel
            {
                KeyName = item,
                DisplayName = item
            };
            // new Uri(string) throws UriFormatException on a relative or malformed entry, which
            // aborts the whole load.
            foreach (var themeUri in appThemesByConfigs[item])
            {
                theme.Themes.Add(new Uri(themeUri));
            }

            themes.Add(theme);
        }

        return themes;
    }
}
