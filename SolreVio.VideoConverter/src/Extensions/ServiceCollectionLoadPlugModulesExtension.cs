/*
 * Loads each configured plug-in library from disk by reflection and stores the created module back
 * on its ModuleInfoModel. Only non-null modules are handed to the App. The full config list,
 * including entries left with a null PlugModule, is then registered as a singleton.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

using Microsoft.Extensions.DependencyInjection;

using SolreVio.Core.Wpf;
using SolreVio.VideoConverter.Models;

namespace SolreVio.VideoConverter.Extensions;

public static class ServiceCollectionLoadPlugModulesExtension
{
    public static void LoadPlugModules(
        this IServiceCollection services,
        List<ModuleInfoModel> modulesConfigs,
        App app)
    {
        // 插件模块加载
        foreach (var item in modulesConfigs)
        {
            // Any directory in PlugLib is dropped, so a PlugLib of "Foo.dll" makes the sought type
            // "Foo.PlugModule".
            var name = Path.GetFileNameWithoutExtension(item.PlugLib) + ".PlugModule";
            item.PlugModule = CreatePlugModule(item.PlugLibFullPath, name);
        }

        // 获取所有模块
        var plugModules = modulesConfigs
            .Where(m => m.PlugModule != null)
            .Select(m => m.PlugModule).ToArray();

        // 添加插件模块
        app.AddPlugModules(plugModules);

        services.AddSingleton(modulesConfigs);
    }

    private static PlugModuleBase CreatePlugModule(string assemblyFileName, string clssName)
    {
        var assembly = Assembly.LoadFrom(assemblyFileName);

        // CreateInstance returns null when no type has this name, and the as-cast gives null for a
        // type that does not derive from PlugModuleBase; the caller filters out both cases.
        return assembly.CreateInstance(clssName) as PlugModuleBase;
    }
}
