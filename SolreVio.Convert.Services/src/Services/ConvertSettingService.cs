/*
 * Keeps the conversion screen's export settings: a list of output folder choices, and a tree of
 * export presets grouped as platform, type and item that is loaded from the database service. The
 * constructor reads the app and system config to build the folder list and pick the current
 * folder. The preset tree is built on the first call to GetExportConfigPlatforms and cached in
 * _exportPlatforms. Later create, delete and recently-used calls change that cached tree and write
 * the change to the database. Folder choices and the same-as-source flag are saved through the
 * config manager's system config whenever the user sets or adds a path.
 */
using SolreVio.Convert.Models;
using SolreVio.Convert.Models.Enums;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.ConfigService.Interfaces;
using SolreVio.Core.Wpf;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Extensions;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Configs.Decoders;
using SolreVio.Models.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolreVio.Convert.Services.Services;

/// <summary>
/// 设置相关逻辑
/// </summary>
internal class ConvertSettingService : IConvertSettingService
{
    /// <summary>
    /// Order matters here: _appConfigModel must be set before InitializeExportPaths, because that
    /// method falls back to its OutPutCachePath when no conversion save path is stored. The logger
    /// is fetched only after the path list is built, so InitializeExportPaths cannot log.
    /// </summary>
    public ConvertSettingService(IDbService dbService, ILogFactoryService logFactoryService,
        IConfigManagerService configManagerService)
    {
        this._dbService = dbService;
        this._configManagerService = configManagerService;
        var loadAppConfigModel = this._configManagerService.GetAppConfigModel();
        if (loadAppConfigModel is not null)
        {
            this._appConfigModel = loadAppConfigModel;
        }

        this.InitializeExportPaths();
        this._exportPlatforms = new List<ExportConfigPlatformModel>();
        this._loggerService = logFactoryService.GetLogger(this.GetType());

        this.InitSettings();
    }

    /// <summary>
    /// 添加数据库中最近使用导出配置选项
    /// </summary>
    /// <param name="itemModel">配置信息</param>
    /// <returns></returns>
    private bool AddDbRecentlyExportConfig(ExportConfigPlatformItemModel itemModel)
    {
        // The value returned by Copy is tagged as Recently, not itemModel itself. That is the row
        // GetDbRecentlyExportConfig returns on the next load.
        var itemModelCopy = itemModel.Copy<ExportConfigPlatformItemModel>();
        itemModelCopy.ExportConfigType = ExportConfigType.Recently;
        return this._dbService.Insert(itemModelCopy);
    }

    /// <summary>
    /// 获取数据库中最近使用导出配置
    /// </summary>
    /// <returns></returns>
    private List<ExportConfigPlatformModel> GetDbRecentlyExportConfig()
    {
        // Filters are plain text, and an enum interpolates as its member name, giving
        // ExportConfigType=Recently. Later clauses are appended with " and ".
        var configType = $"ExportConfigType={ExportConfigType.Recently}";
        var dbRecentlyTypes = this._dbService.Query<ExportConfigPlatformModel>(configType);
        if (!dbRecentlyTypes.Any())
        {
            return new List<ExportConfigPlatformModel>();
        }

        foreach (var exportConfigPlatformModel in dbRecentlyTypes)
        {
            // Types are matched to their platform by the platform's Name. A platform with no
            // matching types is returned with its Types left as loaded.
            var platformTypeModels = this._dbService?.Query<ExportConfigPlatformTypeModel>(
                $"{configType} and Platform={exportConfigPlatformModel?.Name}");
            if (platformTypeModels == null || !platformTypeModels.Any())
            {
                continue;
            }

            // Items are queried with the config-type filter alone, not per type, and the whole
            // result is attached to the platform's first type. GetExportConfigPlatforms reads
            // recent items only from that first type.
            var itemModels = this._dbService?.Query<ExportConfigPlatformItemModel>($"{configType}");
            if (itemModels != null)
            {
                platformTypeModels[0].Items = itemModels;
            }

            if (exportConfigPlatformModel != null)
            {
                exportConfigPlatformModel.Types = platformTypeModels;
            }
        }

        return dbRecentlyTypes;
    }

    /// <summary>
    /// 获取数据库中系统自带导出配置选项
    /// </summary>
    /// <returns></returns>
    private List<ExportConfigPlatformModel> GetDbSystemExportConfig()
    {
        // Unlike the recent and user loaders, this one gives each type of each system platform its
        // own items, matched by the type's Name.
        var configType = $"ExportConfigType={ExportConfigType.System}";
        var dbSystemTypes = this._dbService.Query<ExportConfigPlatformModel>(configType);
        if (!dbSystemTypes.Any())
        {
            return new List<ExportConfigPlatformModel>();
        }

        foreach (var exportConfigPlatformModel in dbSystemTypes)
        {
            var platformTypeModels = this._dbService?.Query<ExportConfigPlatformTypeModel>(
                $"{configType} and Platform={exportConfigPlatformModel?.Name}");
            if (platformTypeModels == null || !platformTypeModels.Any())
            {
                continue;
            }

            if (exportConfigPlatformModel != null)
            {
                exportConfigPlatformModel.Types = platformTypeModels;
            }

            foreach (var exportConfigPlatformTypeModel in platformTypeModels)
            {
                var itemModels =
                    this._dbService?.Query<ExportConfigPlatformItemModel>(
                        $"{configType} and Type={exportConfigPlatformTypeModel?.Name}");
                if (itemModels == null)
                {
                    continue;
                }

                if (exportConfigPlatformTypeModel != null)
                {
                    exportConfigPlatformTypeModel.Items = itemModels;
                }
            }
        }

        return dbSystemTypes;
    }

    /// <summary>
    /// 获取数据库中用户自定义导出配置选项
    /// </summary>
    /// <returns></returns>
    private List<ExportConfigPlatformModel> GetDbUserExportConfig()
    {
        var configType = $"ExportConfigType={ExportConfigType.User}";
        var dbUserTypes = this._dbService.Query<ExportConfigPlatformModel>(configType);
        if (!dbUserTypes.Any())
        {
            return new List<ExportConfigPlatformModel>();
        }

        foreach (var exportConfigPlatformModel in dbUserTypes)
        {
            var platformTypeModels = this._dbService.Query<ExportConfigPlatformTypeModel>(
                $"{configType} and Platform={exportConfigPlatformModel?.Name}");

            if (!platformTypeModels.Any())
            {
                continue;
            }

            // As with recent items, every user item is placed on the first type.
            // GetExportConfigPlatforms later adds them to the system types whose Name equals each
            // item's Type.
            platformTypeModels[0].Items = this._dbService.Query<ExportConfigPlatformItemModel>($"{configType}");
            if (exportConfigPlatformModel != null)
            {
                exportConfigPlatformModel.Types = platformTypeModels;
            }
        }

        return dbUserTypes;
    }

    /// <summary>
    /// Prefers the first item of the first type of the first System platform in the merged tree.
    /// Only when that yields no item does it use the platform whose Name equals platformName.
    /// Returns null when neither has an item.
    /// </summary>
    private ExportConfigPlatformItemModel GetExportConfigPlatformItemDefault(string platformName = "Video")
    {
        var exportConfigPlatforms = this.GetExportConfigPlatforms();
        var systemPlatform =
            exportConfigPlatforms.FirstOrDefault(p => p?.ExportConfigType == ExportConfigType.System);
        var items = systemPlatform?.Types.FirstOrDefault()?.Items;
        if (items != null && items.Any())
        {
            return items[0];
        }

        return exportConfigPlatforms.FirstOrDefault(p => p?.Name == platformName)?.Types.FirstOrDefault()?.Items
            .FirstOrDefault();
    }

    /// <summary>
    /// 初始化导出路径配置
    /// </summary>
    private void InitializeExportPaths()
    {
        // Builds three entries in a fixed order: save folder, same-as-source marker, browse
        // marker. AddCustomExportPath relies on the browse entry staying last.
        this._exportPaths = new List<ExportPathModel>();
        var systemConfigModel = this._configManagerService.GetSystemConfigModel();
        // Uses the system config's ConvertSavePath, or the app's output cache path when that value
        // is null or empty.
        this._exportPaths.Add(new ExportPathModel
        {
            Type = PathType.OutPutPath,
            ExportPath = string.IsNullOrEmpty(systemConfigModel?.ConvertSavePath)
                ? this._appConfigModel!.OutPutCachePath
                : systemConfigModel.ConvertSavePath
        });
        this._exportPaths.Add(new ExportPathModel
        {
            Type = PathType.SamePath, ExportPath = "Same as Source Folder"
        });
        this._exportPaths.Add(new ExportPathModel
        {
            Type = PathType.AddPath, ExportPath = "Browse"
        });
        // When the saved ConvertExportPathIsSourcePath flag is true, the same-as-source entry is
        // chosen. Otherwise, including when there is no system config, the first (save-folder)
        // entry becomes current.
        var exportPath = systemConfigModel?.ConvertExportPathIsSourcePath == true
            ? this._exportPaths.FirstOrDefault(s => s.Type == PathType.SamePath)
            : this._exportPaths.FirstOrDefault();
        if (exportPath != null)
        {
            this._exportPath = exportPath;
        }
    }

    private void InitSettings()
    {
    }

    /// <summary>
    /// Without read and write access to the folder, the path is swapped for the app's output cache
    /// path when one is set. The rest of the method then registers that folder instead.
    /// </summary>
    public ExportPathModel? AddCustomExportPath(string customExportPath)
    {
        // 校验修改权限
        if (!FileSystem.FolderHasReadAndWritePermission(customExportPath))
        {
            this._loggerService.Error($"No permission to create file to directory: {customExportPath}");
            if (this._appConfigModel!.OutPutCachePath is not null)
            {
                customExportPath = this._appConfigModel.OutPutCachePath;
            }
        }

        // An entry with the same path text is returned as is, without changing the list or the
        // saved config.
        var exportPathModel = this._exportPaths.FirstOrDefault(it => it?.ExportPath == customExportPath);
        if (exportPathModel is not null)
        {
            return exportPathModel;
        }

        // The new entry goes just before the current last entry, so Browse stays at the end.
        // Example: [Save, Same, Browse] becomes [Save, Same, Custom, Browse].
        var removeLastModel = this._exportPaths.LastOrDefault();
        if (removeLastModel is not null)
        {
            this._exportPaths.Remove(removeLastModel);
        }

        var createExportPathModel = new ExportPathModel
        {
            Type = PathType.Custom, ExportPath = customExportPath
        };

        this._exportPaths.Add(createExportPathModel);
        if (removeLastModel is not null)
        {
            this._exportPaths.Add(removeLastModel);
        }

        // The new folder becomes the saved conversion path and clears the same-as-source flag.
        // _exportPath is not changed here; SetExportPathItem does that.
        var systemConfigModel = this._configManagerService.GetSystemConfigModel();
        if (systemConfigModel is null)
        {
            return createExportPathModel;
        }

        systemConfigModel.ConvertSavePath = customExportPath;
        systemConfigModel.ConvertExportPathIsSourcePath = false;
        this._configManagerService.SaveSystemConfigModel(systemConfigModel);

        return createExportPathModel;
    }

    /// <summary>
    /// Overwrites identity and flags so the item becomes a fresh User preset: new GUID Id, not
    /// system, not deleted, use count 0. Values the caller passed in these fields are discarded.
    /// </summary>
    public ExportConfigPlatformItemModel? CreateUserExportConfigItem(
        ExportConfigPlatformItemModel userCustomExportConfigItem)
    {
        if (userCustomExportConfigItem is null)
        {
            return null;
        }

        userCustomExportConfigItem.IdIndex = 0;
        userCustomExportConfigItem.Id = Guid.NewGuid().ToString();
        userCustomExportConfigItem.IsSystem = false;
        userCustomExportConfigItem.IsDel = false;
        userCustomExportConfigItem.IsShowVideoCoder = false;
        userCustomExportConfigItem.Recently = 0;
        userCustomExportConfigItem.ExportConfigType = ExportConfigType.User;

        var configs = this.GetExportConfigPlatforms();
        // The owning platform is the first one with a type whose Name equals the item's Type. With
        // no such platform, nothing is stored and null is returned.
        var platform = configs.FirstOrDefault(p => p!.Types.FirstOrDefault(t => t!.Name == userCustomExportConfigItem.Type) is not null);
        if (platform == null)
        {
            return null;
        }
        
        if (platform is not { Types: { } })
        {
            return userCustomExportConfigItem;
        }

        var exportConfigPlatformTypeModel =
            platform.Types.FirstOrDefault(t => t?.Name == userCustomExportConfigItem.Type);
        // 添加到数据库
        if (!this._dbService.Insert(userCustomExportConfigItem))
        {
            return null;
        }

        // The cached tree is updated only after the database insert succeeds, so a failed insert
        // leaves the cache as it was.
        exportConfigPlatformTypeModel?.Items.Add(userCustomExportConfigItem);
        return userCustomExportConfigItem;
    }

    /// <summary>
    /// System presets are refused. A recent item is searched for in the first platform's first
    /// type, where the cached tree holds the recent list when one was loaded. Any other item is
    /// searched for in the type named by its Type.
    /// </summary>
    public bool DelUserExportConfigItem(ExportConfigPlatformItemModel delItem)
    {
        if (delItem != null && delItem.ExportConfigType == ExportConfigType.System)
        {
            return false;
        }

        var exportConfigPlatforms = this.GetExportConfigPlatforms();
        var platform =
            exportConfigPlatforms.FirstOrDefault(p => p!.Types.FirstOrDefault(t => t?.Name == delItem?.Type) is not null);
        // A recent item whose Type matches no platform falls back to the first platform, which
        // holds the recent list when there is one.
        if (platform == null && delItem?.ExportConfigType == ExportConfigType.Recently)
        {
            platform = exportConfigPlatforms[0];
        }
        
        if (platform is not { Types: { } })
        {
            return false;
        }

        var exportConfigPlatformTypeModel = delItem?.ExportConfigType == ExportConfigType.Recently
            ? platform.Types[0]
            : platform.Types.FirstOrDefault(t => t?.Name == delItem?.Type);
        // The item must be present in the chosen type with the same Id; otherwise false is
        // returned before the database is touched.
        if (exportConfigPlatformTypeModel?.Items.FirstOrDefault(i =>
                i?.Id == delItem?.Id) is null)
        {
            return false;
        }

        // The database delete runs first. A failed delete returns false and keeps the cached
        // entry.
        if (delItem != null && !this._dbService.Delete(delItem))
        {
            return false;
        }

        if (delItem != null)
        {
            // Removal from the list uses the list's equality check on delItem, while the lookup
            // above matched by Id.
            exportConfigPlatformTypeModel?.Items.Remove(delItem);
        }

        return true;
    }

    /// <summary>
    /// Looks up encoder settings by the item's Id first, falling back to its Type when the Id is
    /// null or whitespace. If the first query finds nothing, it queries again by Type. Example: Id
    /// "abc" with no row and Type "MP4" gives a second query with FormatName=MP4.
    /// </summary>
    public EncodeFormatConfigModel? GetEncodeFormatConfig(ExportConfigPlatformItemModel? itemModel)
    {
        var formatName = itemModel?.Id;
        if (string.IsNullOrWhiteSpace(formatName))
        {
            formatName = itemModel?.Type;
        }

        var filter = $"FormatName={formatName}";
        var decoders = this._dbService.Query<EncodeFormatConfigModel>(filter);
        if (decoders.Any())
        {
            return decoders.FirstOrDefault();
        }

        filter = $"FormatName={itemModel?.Type}";
        decoders = this._dbService.Query<EncodeFormatConfigModel>(filter);
        return decoders.FirstOrDefault();
    }

    public ExportConfigPlatformItemModel? GetExportConfigPlatformItem()
    {
        // Computes the default only on the first call and caches it. SetExportConfigPlatformItem
        // overwrites the cached value.
        return this._selectExportConfigPlatformItem ??=
            this.GetExportConfigPlatformItemDefault();
    }

    /// <summary>
    /// Builds the merged tree once and then returns the same list, so all callers share and change
    /// one instance. Because the cache test is Any(), an empty result is rebuilt on every call.
    /// </summary>
    public List<ExportConfigPlatformModel> GetExportConfigPlatforms()
    {
        if (this._exportPlatforms.Any())
        {
            return this._exportPlatforms;
        }

        var dbSystemTypes = this.GetDbSystemExportConfig();
        var dbUserTypes = this.GetDbUserExportConfig();
        var dbRecentlyTypes = this.GetDbRecentlyExportConfig();
        // All user items sit on the first type of the first user platform. Each one is appended to
        // every system type whose Name equals its Type.
        var userTypes = dbUserTypes.FirstOrDefault()?.Types;
        if (userTypes is { Count: > 0 })
        {
            for (var index = 0; index < userTypes[0]?.Items.Count; index++)
            {
                var exportConfigPlatformItemModel = userTypes[0]?.Items[index];
                var isIn = false;
                foreach (var exportConfigPlatformModel in dbSystemTypes)
                {
                    if (exportConfigPlatformModel?.Types == null)
                    {
                        continue;
                    }

                    foreach (var exportConfigPlatformType in exportConfigPlatformModel.Types)
                    {
                        if (exportConfigPlatformItemModel?.Type != exportConfigPlatformType?.Name) continue;
                        exportConfigPlatformType?.Items.Add(exportConfigPlatformItemModel);
                        isIn = true;
                    }
                }

                // Items that match no system type are removed from the user list, and index steps
                // back so the element shifted into this slot is not skipped. Example: with [A, B]
                // and A unmatched, A is removed, index goes 0 to -1 to 0, and B is checked next.
                if (isIn) continue;
                userTypes[0]?.Items.Remove(exportConfigPlatformItemModel);
                index--;
            }
        }

        // Collects recent entries whose Id appears in a system type. The type's Format is copied
        // onto both entries, and the recent use count is copied onto the system item.
        var recentlyTypesItems = new List<ExportConfigPlatformItemModel>();
        var dbRecentlyTypesTypes = dbRecentlyTypes.FirstOrDefault()?.Types;
        if (dbRecentlyTypesTypes is { Count: > 0 })
        {
            foreach (var exportConfigPlatformItemModel in dbRecentlyTypesTypes[0]?.Items)
            {
                foreach (var exportConfigPlatformModel in dbSystemTypes)
                {
                    if (exportConfigPlatformModel?.Types == null)
                    {
                        continue;
                    }

                    foreach (var exportConfigPlatformTypeModel in exportConfigPlatformModel.Types)
                    {
                        var item = exportConfigPlatformTypeModel?.Items.FirstOrDefault(t =>
                            t?.Id == exportConfigPlatformItemModel?.Id);
                        if (item == null)
                        {
                            continue;
                        }

                        item.TypeFormat = exportConfigPlatformTypeModel?.Format;
                        if (exportConfigPlatformItemModel == null)
                        {
                            continue;
                        }

                        item.Recently = exportConfigPlatformItemModel.Recently;
                        exportConfigPlatformItemModel.TypeFormat = item.TypeFormat;
                        recentlyTypesItems.Add(exportConfigPlatformItemModel);
                    }
                }
            }
        }

        // The loaded recent items are cleared, so recent entries with no system counterpart
        // disappear from the tree.
        dbRecentlyTypes.FirstOrDefault()?.Types.FirstOrDefault()?.Items.Clear();
        if (recentlyTypesItems.Any())
        {
            // Keeps entries with Recently above zero, sorted highest first and capped at
            // _recentlyCount (10). Example: counts 3, 0, 7 give [7, 3].
            recentlyTypesItems = recentlyTypesItems.Where(r => r?.Recently > 0).OrderByDescending(r => r?.Recently)
                .Take(this._recentlyCount)
                .ToList();
            dbRecentlyTypes.FirstOrDefault()?.Types.FirstOrDefault()?.Items.AddRange(recentlyTypesItems);
        }

        // System platforms come first. The recent platform goes to index 0 only when both user and
        // recent platforms were loaded. User platforms are never added themselves, because their
        // items now live in system types.
        this._exportPlatforms.AddRange(dbSystemTypes);
        if (dbUserTypes.Any() && dbRecentlyTypes.Any())
        {
            this._exportPlatforms.Insert(0, dbRecentlyTypes[0]);
        }

        // A lazy query over _exportPlatforms that is evaluated inside the loop below. It skips the
        // recent platform, so a recent item takes its PlatformName from the system platform
        // holding the same Id.
        var exportConfigPlatforms =
            this._exportPlatforms.Where(e => e.ExportConfigType is not ExportConfigType.Recently);
        foreach (var exportConfigPlatformModel in this._exportPlatforms)
        {
            if (exportConfigPlatformModel?.Types == null)
            {
                continue;
            }

            foreach (var exportConfigPlatformType in exportConfigPlatformModel.Types)
            {
                // All is used only to visit items; the lambda always returns true, so every item
                // is visited. Each item gets its type's Name and Format. PlatformName is set from
                // the owning platform, except for recent items.
                _ = exportConfigPlatformType?.Items.All(item =>
                {
                    if (exportConfigPlatformModel.ExportConfigType == ExportConfigType.Recently)
                    {
                        var findDbDefaultItem = exportConfigPlatforms.FirstOrDefault(t =>
                            t.Types.FirstOrDefault(a => a.Items.FirstOrDefault(i => i.Id == item.Id) is not null) is not
                                null);
                        if (findDbDefaultItem != null)
                        {
                            item.PlatformName = findDbDefaultItem.Name;
                        }
                    }

                    if (item == null || string.IsNullOrWhiteSpace(exportConfigPlatformType.Name))
                    {
                        return true;
                    }

                    item.Type = exportConfigPlatformType.Name;
                    item.TypeFormat = exportConfigPlatformType.Format;
                    // 统一成本地名称，非使用系统默认名称
                    if (exportConfigPlatformModel.ExportConfigType != ExportConfigType.Recently)
                    {
                        item.PlatformName = exportConfigPlatformModel.Name;
                    }

                    return true;
                });
            }
        }

        return this._exportPlatforms;
    }

    /// <summary>
    /// 获取当前的导出路径类型
    /// </summary>
    /// <returns></returns>
    public ExportPathModel GetExportPathItem()
    {
        // Returns the entry chosen in InitializeExportPaths or by SetExportPathItem.
        return this._exportPath;
    }

    /// <summary>
    /// Returns the live list, so callers see entries later added by AddCustomExportPath.
    /// </summary>
    public List<ExportPathModel> GetExportPaths()
    {
        return this._exportPaths;
    }

    /// <summary>
    /// Records the selection so GetExportConfigPlatformItem returns it, then raises its recent-use
    /// count. The result is SetRecentlyExport's result.
    /// </summary>
    public bool SetExportConfigPlatformItem(ExportConfigPlatformItemModel exportConfig)
    {
        this._selectExportConfigPlatformItem = exportConfig;
        return this.SetRecentlyExport(exportConfig);
    }

    /// <summary>
    /// The same-as-source entry is matched by Type, and any other entry by path text. In the else
    /// branch the system config is saved before the match is checked, using the matched entry's
    /// path.
    /// </summary>
    public bool SetExportPathItem(ExportPathModel exportPathModel)
    {
        ExportPathModel? exportPath;
        if (exportPathModel.Type == PathType.SamePath)
        {
            exportPath = this._exportPaths.FirstOrDefault(s => s.Type == PathType.SamePath);
            if (exportPath != null)
            {
                var systemConfigModel = this._configManagerService.GetSystemConfigModel();
                if (systemConfigModel != null)
                {
                    systemConfigModel.ConvertExportPathIsSourcePath = true;
                    this._configManagerService.SaveSystemConfigModel(systemConfigModel);
                }
            }
        }
        else
        {
            exportPath =
                this._exportPaths.FirstOrDefault(s =>
                    s?.ExportPath == exportPathModel.ExportPath);
            var systemConfigModel = this._configManagerService.GetSystemConfigModel();
            if (systemConfigModel != null)
            {
                systemConfigModel.ConvertSavePath = exportPath?.ExportPath;
                systemConfigModel.ConvertExportPathIsSourcePath = false;
                this._configManagerService.SaveSystemConfigModel(systemConfigModel);
            }
        }

        // _exportPath changes only when a matching entry was found.
        if (exportPath == null)
        {
            return false;
        }

        this._exportPath = exportPath;
        return true;
    }

    /// <summary>
    /// Treats the first platform's first type as the recent list, which GetExportConfigPlatforms
    /// arranges when a recent platform was loaded. An index error from an empty tree is caught and
    /// reported as false.
    /// </summary>
    public bool SetRecentlyExport(ExportConfigPlatformItemModel exportConfig)
    {
        try
        {
            var configPlatformItemModels = this.GetExportConfigPlatforms()[0]?.Types[0]?.Items;

            var exportConfigPlatformItemModel =
                configPlatformItemModels?.FirstOrDefault(r => r?.Id == exportConfig?.Id);
            // A config not yet in the list is tagged Recently and put at the front. When the list
            // already holds _recentlyCount entries, the last one is dropped first. Example: 10
            // entries lose the 10th, the new one is inserted at 0, and the count stays 10.
            if (exportConfigPlatformItemModel == null)
            {
                exportConfigPlatformItemModel = exportConfig.Copy<ExportConfigPlatformItemModel>();
                exportConfigPlatformItemModel.IdIndex = 0;
                exportConfigPlatformItemModel.ExportConfigType = ExportConfigType.Recently;
                if (configPlatformItemModels != null &&
                    configPlatformItemModels.Any())
                {
                    if (configPlatformItemModels.Count() >= this._recentlyCount)
                    {
                        configPlatformItemModels.Remove(configPlatformItemModels.LastOrDefault()!);
                    }

                    configPlatformItemModels.Insert(0, exportConfigPlatformItemModel);
                }
                else
                {
                    configPlatformItemModels?.Add(exportConfigPlatformItemModel);
                }
            }

            // Entries already present keep their position and only their count grows. The database
            // insert of a tagged copy is what changes the order on the next load, and its result
            // is not checked.
            exportConfigPlatformItemModel.Recently += 1;
            // 通过修改数据库更新recently排序
            this.AddDbRecentlyExportConfig(exportConfigPlatformItemModel);
            return true;
        }
        catch (Exception e)
        {
            // The failing config is logged as JSON together with the exception.
            this._loggerService.Error($"SetRecentlyExport:{exportConfig.ToJson()}", e);
            return false;
        }
    }

    /// <summary>
    /// Set only when GetAppConfigModel returns a value. It supplies the output cache path used as a
    /// folder fallback.
    /// </summary>
    private readonly AppConfigModel _appConfigModel;
    private readonly IDbService _dbService;
    /// <summary>
    /// Ordered folder choices; the browse entry is always kept last.
    /// </summary>
    private List<ExportPathModel> _exportPaths = new List<ExportPathModel>();
    /// <summary>
    /// Cache of the merged preset tree, empty until GetExportConfigPlatforms first finds data.
    /// </summary>
    private readonly List<ExportConfigPlatformModel> _exportPlatforms;
    private readonly ILoggerService _loggerService;
    private readonly IConfigManagerService _configManagerService;

    /// <summary>
    /// Current folder choice, assigned in InitializeExportPaths and by SetExportPathItem.
    /// </summary>
    private ExportPathModel _exportPath;
    /// <summary>
    /// Null until GetExportConfigPlatformItem fills it or SetExportConfigPlatformItem sets it.
    /// </summary>
    private ExportConfigPlatformItemModel? _selectExportConfigPlatformItem;

    /// <summary>
    /// 最近使用的导出配置展示数量
    /// </summary>
    private readonly int _recentlyCount = 10;
}
