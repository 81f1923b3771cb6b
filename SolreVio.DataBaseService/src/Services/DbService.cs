/*
 * Stores and reads typed model records either in a SQLite database or, for four configuration
 * tables, in XML documents handled by a static XMLHelper. Each public operation first gets the
 * table name for the type. If that name is in the ignore list, the call goes to the XML helpers;
 * otherwise it runs against the instance's SQLite connection. Most errors are caught and logged
 * with the table name, then turned into false, null or an empty list instead of being thrown.
 * Dispose closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SolreVio.Common.Utils;
using SolreVio.DataBaseService.Common;
using SolreVio.DataBaseService.Extensions;
using SolreVio.DataBaseService.Interfaces;
using SQLite;
using SolreVio.DataBaseService.Models.Configs;
using SolreVio.DataBaseService.Models.Configs.Decoders;
using SolreVio.Extensions;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Base;
using SolreVio.Models.Configs.Decoders;
using SolreVio.Models.Configs;
using SolreVio.Models.Enums;
using Microsoft.Extensions.Options;

namespace SolreVio.DataBaseService.Services;

internal class DbService : IDbService, IDisposable
{
    private static readonly object _lockObj = new object();
    /// <summary>
    /// Static, so every instance uses the same helper; it is built once, by the first constructor
    /// that finds it null.
    /// </summary>
    private static XMLHelper xmlHelper;
    /// <summary>
    /// One connection per instance, opened in the constructor and closed only by Dispose.
    /// </summary>
    private readonly SQLiteConnection _dbSqlite;
    private readonly SqliteOption _sqliteOption;
    private readonly ILoggerService _loggerService;

    /// <summary>
    /// 忽略不操作DB的表名
    /// </summary>
    private List<string> _ignoreTables = new List<string>();

    public DbService(ILogFactoryService factoryService, IOptions<SqliteOption> option)
    {
        _loggerService = factoryService.GetLogger(GetType());
        _sqliteOption = option.Value;
        var dataBasePath = _sqliteOption.GetDataBasePath();
        // With storeDateTimeAsTicks, sqlite-net stores DateTime values as tick integers, so any
        // other code reading this database must use the same setting.
        _dbSqlite = new SQLiteConnection(databasePath: dataBasePath, storeDateTimeAsTicks: true);

        // Must run before any public call, because every routing decision goes through
        // IsIgnoreTable and this list.
        InitIgnoreTables();

        if (xmlHelper == null)
        {
            // The helper works from the application cache path and gets the same log factory as
            // this service.
            xmlHelper = new XMLHelper(AppPathUtil.CachePath, factoryService);
        }
    }

    public bool Insert<T>(T data)
        where T : ModelBase, new()
    {
        bool res = false;
        var tableName = typeof(T).GetTableName();

        #region 处理xml文件

        // Among the ignored tables, only the three export-config model types are routed to XML. An
        // EncodeFormatConfigModel insert returns false and never reaches SQLite. AddXmlData
        // narrows this further to items.
        if (IsIgnoreTable(tableName))
        {
            if (data is ExportConfigPlatformModel platformModel)
            {
                return AddXmlData(data, tableName, platformModel.ExportConfigType);
            }
            else if (data is ExportConfigPlatformTypeModel typeModel)
            {
                return AddXmlData(data, tableName, typeModel.ExportConfigType);
            }
            else if (data is ExportConfigPlatformItemModel itemModel)
            {
                return AddXmlData(data, tableName, itemModel.ExportConfigType);
            }

            return res;
        }

        #endregion

        try
        {
            // The caller's IdIndex is discarded before the insert. The result is true only when
            // sqlite-net reports at least one inserted row.
            data.IdIndex = 0;
            res = _dbSqlite.Insert(data) > 0;
        }
        catch (Exception ex)
        {
            _loggerService.Error($"Insert-{ex.Message}，tabName:{tableName},json:{data.ToJson()}", ex);
        }

        return res;
    }

    public bool Delete<T>(T data)
        where T : ModelBase, new()
    {
        bool res = false;
        var tableName = typeof(T).GetTableName();

        #region 处理xml文件

        // Same routing as Insert: ignored tables never reach SQLite, and only export items can
        // actually be removed from XML.
        if (IsIgnoreTable(tableName))
        {
            if (data is ExportConfigPlatformModel platformModel)
            {
                return RemoveXmlData(data, tableName, platformModel.ExportConfigType);
            }
            else if (data is ExportConfigPlatformTypeModel typeModel)
            {
                return RemoveXmlData(data, tableName, typeModel.ExportConfigType);
            }
            else if (data is ExportConfigPlatformItemModel itemModel)
            {
                return RemoveXmlData(data, tableName, itemModel.ExportConfigType);
            }

            return res;
        }

        #endregion

        try
        {
            // sqlite-net deletes by the object's primary key; zero affected rows gives false.
            res = _dbSqlite.Delete(data) > 0;
        }
        catch (Exception ex)
        {
            _loggerService.Error($"Delete-error:{ex.Message},tabName:{tableName},data:{data.ToJson()}", ex);
        }

        return res;
    }

    /// <summary>
    /// whereStr is appended verbatim after "where", and an empty or blank filter deletes every row.
    /// For example, "Id = 3" runs "DELETE FROM &lt;table&gt; where Id = 3". This method has no XML
    /// routing, so it always runs against SQLite. An empty table gives false.
    /// </summary>
    public bool DeleteAll<T>(string whereStr = "") where T : ModelBase, new()
    {
        bool res = false;
        var tableName = typeof(T).GetTableName();
        try
        {
            string sql = "DELETE FROM " + tableName + " ";

            if (!string.IsNullOrWhiteSpace(whereStr))
            {
                sql = sql + "where " + whereStr;
            }

            res = _dbSqlite.Execute(sql) > 0;
        }
        catch (Exception ex)
        {
            _loggerService.Error("DeleteAll-error:" + ex.Message + ",FullName:" + typeof(T).FullName, ex);
        }

        return res;
    }

    public bool Update<T>(T data)
        where T : ModelBase, new()
    {
        var tableName = typeof(T).GetTableName();

        #region 处理xml文件

        // Ignored tables are handled by SetXmlData, which can only save export items; the other
        // XML tables return false.
        if (IsIgnoreTable(tableName))
        {
            return SetXmlData(data, tableName);
        }

        #endregion

        bool res = false;
        try
        {
            res = _dbSqlite.Update(data) > 0;
        }
        catch (Exception ex)
        {
            _loggerService.Error($"Update-error:{ex.Message},tabName:{tableName},data:{data.ToJson()}",
                ex);
        }

        return res;
    }

    public bool CreateUpdateTable<T>()
        where T : ModelBase, new()
    {
        try
        {
            // sqlite-net creates the table when it is missing, and otherwise adds columns for new
            // mapped properties; existing data stays.
            _dbSqlite.CreateTable<T>();
            return true;
        }
        catch (Exception ex)
        {
            var tableName = typeof(T).GetTableName();
            _loggerService.Error("CreateUpdateTable(" + tableName + "), error:" + ex.Message, ex);
            return false;
        }
    }

    public T GetLastDefault<T>()
        where T : ModelBase, new()
    {
        var tableName = typeof(T).GetTableName();

        #region 处理xml文件

        // The XML path is taken only when T maps to the system config table and that table is also
        // in the ignore list; otherwise SQLite is read.
        if (tableName == typeof(SystemConfigModel).GetTableName() && IsIgnoreTable(tableName))
        {
            return GetXmlData<T>(tableName);
        }

        #endregion

        T data = null;
        try
        {
            // The row with the highest IdIndex counts as the latest. The result is null for an
            // empty table or when the query fails.
            data = _dbSqlite.Table<T>()
                .OrderByDescending(t => t.IdIndex)
                .FirstOrDefault();
        }
        catch (Exception ex)
        {
            _loggerService.Error("GetLastDefault-error:" + ex.Message + ",tabName:" + tableName, ex);
        }

        return data;
    }

    /// <summary>
    /// 查询
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="where"></param>
    /// <param name="orderBy"></param>
    /// <returns></returns>
    public List<T> Query<T>(string where = "", string orderBy = "")
        where T : ModelBase, new()
    {
        var list = new List<T>();
        var tableName = typeof(T).GetTableName();

        #region 处理xml文件

        // The XML path needs a non-empty filter, because the lookup keys come from parsing it with
        // GetDict.
        if (IsIgnoreTable(tableName) && !string.IsNullOrEmpty(where))
        {
            var whereDic = GetDict(where);
            whereDic.TryGetValue("ExportConfigType", out var exportConfigTypeStr);
            whereDic.TryGetValue("Platform", out var platform);
            whereDic.TryGetValue("Type", out var type);
            whereDic.TryGetValue("FormatName", out var formatName);

            // Encode formats are looked up by name alone. The result is at most one copied entry,
            // with FormatName set from the filter.
            if (tableName == typeof(EncodeFormatConfigModel).GetTableName() &&
                !string.IsNullOrWhiteSpace(formatName))
            {
                var xVideoFormatConfig = xmlHelper.GetVideoFormatConfig(formatName);
                if (xVideoFormatConfig == null) return list;
                var copy = xVideoFormatConfig.Copy<EncodeFormatConfigModel>();
                copy.FormatName = formatName;
                list.Add(copy.Copy<T>());
                return list;
            }

            // If ExportConfigType is missing or does not parse, the call falls through to the SQL
            // query, even for an ignored table.
            if (Enum.TryParse(exportConfigTypeStr, out ExportConfigType exportConfigType))
            {
                return GetXmlData<T>(tableName, exportConfigType, platform, type);
            }
        }

        #endregion

        try
        {
            // where and orderBy are appended verbatim, so they must already be valid SQL for this
            // table.
            string sql = "select * from " + tableName;
            if (!string.IsNullOrEmpty(where))
            {
                sql = sql + " where " + where;
            }

            if (!string.IsNullOrEmpty(orderBy))
            {
                sql = sql + " order by " + orderBy;
            }

            list = _dbSqlite.Query<T>(sql);
        }
        catch (Exception ex)
        {
            _loggerService.Error($"Query-error:{ex.Message},where:{where},tabName:{tableName}", ex);
        }

        return list;
    }

    #region helper

    /// <summary>
    /// Splits the filter on the exact, case-sensitive text " and ", then splits each piece on "=",
    /// and trims both sides. "ExportConfigType=UserExportConfig and Platform = 'A'" gives
    /// ExportConfigType→UserExportConfig and Platform→'A', quotes kept. A repeated key makes
    /// Dictionary.Add throw. A piece without "=" throws IndexOutOfRangeException.
    /// </summary>
    private Dictionary<string, string> GetDict(string @where)
    {
        var dic = new Dictionary<string, string>();
        if (string.IsNullOrWhiteSpace(@where)) return dic;
        var whereArray = @where.Split(" and ");
        foreach (var keyValueStr in whereArray)
        {
            var keyValue = keyValueStr.Split("=");
            dic.Add(keyValue[0].Trim(), keyValue[1].Trim());
        }

        return dic;
    }

    #region xml

    /// <summary>
    /// 初始化忽略不操作DB的表名
    /// </summary>
    private void InitIgnoreTables()
    {
        // These four table names decide which models are kept in XML instead of SQLite.
        _ignoreTables.Add(typeof(ExportConfigPlatformModel).GetTableName());
        _ignoreTables.Add(typeof(ExportConfigPlatformTypeModel).GetTableName());
        _ignoreTables.Add(typeof(ExportConfigPlatformItemModel).GetTableName());
        _ignoreTables.Add(typeof(EncodeFormatConfigModel).GetTableName());
    }

    private bool IsIgnoreTable(string tableName)
    {
        return _ignoreTables.Contains(tableName);
    }

    private T GetXmlData<T>(string tabName)
    {
        T res = default;
        try
        {
            // Returns default(T), null for classes, when the helper has no system config.
            var xSystemConfig = xmlHelper.GetSystemConfig();
            if (xSystemConfig != null)
            {
                res = xSystemConfig.Config.Copy<T>();
            }

            return res;
        }
        catch (Exception ex)
        {
            _loggerService.Error(ex.Message, ex);
        }

        return res;
    }

    private List<T> GetXmlData<T>(string tabName, ExportConfigType exportConfigType, string platform, string type)
    {
        var list = new List<T>();
        try
        {
            // Dispatches on the table name; any other table gives an empty list.
            if (tabName == typeof(ExportConfigPlatformModel).GetTableName())
            {
                var xExportConfig = xmlHelper.GetXExportConfig(exportConfigType);
                if (xExportConfig == null) return list;

                var configPlatforms = xExportConfig.Platforms.Copy<List<ExportConfigPlatformModel>>();
                if (!configPlatforms.Any()) return list;
                // Each copy is stamped with the requested config type, so that a later Insert or
                // Delete of that model routes back to the same XML document.
                configPlatforms.ForEach(p => { p.ExportConfigType = exportConfigType; });

                return configPlatforms.Copy<List<T>>();
            }

            if (tabName == typeof(ExportConfigPlatformTypeModel).GetTableName())
            {
                var xExportConfig = xmlHelper.GetXExportConfig(exportConfigType);
                if (xExportConfig == null) return list;

                var xTypes = new List<XExportConfigPlatformType>();
                // With no platform filter, the types of all platforms are concatenated; otherwise
                // only the types of the platform whose Name matches are used.
                if (string.IsNullOrEmpty(platform))
                {
                    xExportConfig.Platforms.ForEach(p =>
                    {
                        if (!p.Types.Any()) return;
                        xTypes.AddRange(p.Types);
                    });
                }
                else
                {
                    xTypes = xExportConfig.Platforms.FirstOrDefault(p => p.Name == platform).Types;
                }

                var configTypes = xTypes.Copy<List<ExportConfigPlatformTypeModel>>();
                if (!configTypes.Any()) return list;
                configTypes.ForEach(t => { t.ExportConfigType = exportConfigType; });

                return configTypes.Copy<List<T>>();
            }

            if (tabName == typeof(ExportConfigPlatformItemModel).GetTableName())
            {
                var xExportConfig = xmlHelper.GetXExportConfig(exportConfigType);
                if (xExportConfig == null) return list;

                List<XTypeItem> xItems = new List<XTypeItem>();
                // With no type filter, the helper returns every item in the document.
                if (string.IsNullOrWhiteSpace(type))
                {
                    xItems = xmlHelper.GetExportConfigItemAll(xExportConfig);
                }
                else
                {
                    XExportConfigPlatformType xType = null;
                    foreach (var xPlatform in xExportConfig.Platforms)
                    {
                        foreach (var xPlatformType in xPlatform.Types)
                        {
                            // break leaves only the inner loop, so the outer loop keeps scanning
                            // and a later platform with the same type name replaces an earlier
                            // match.
                            if (xPlatformType.Name == type)
                            {
                                xType = xPlatformType;
                                break;
                            }
                        }
                    }

                    // When no type name matches, the item list stays empty and the result is an
                    // empty list.
                    if (xType != null)
                    {
                        xItems = xType.Items;
                    }
                }

                var configItems = xItems.Copy<List<ExportConfigPlatformItemModel>>();
                if (!configItems.Any()) return list;
                configItems.ForEach(i => { i.ExportConfigType = exportConfigType; });

                return configItems.Copy<List<T>>();
            }
        }
        catch (Exception ex)
        {
            _loggerService.Error(ex.Message, ex);
        }

        return list;
    }

    private bool SetXmlData<T>(T data, string tabName)
    {
        try
        {
            // An item is saved as an insert saves it: AddXmlData replaces the item with the same Id
            // and writes the file. The other tables kept in XML have no writer.
            return data is ExportConfigPlatformItemModel itemModel &&
                   AddXmlData(data, tabName, itemModel.ExportConfigType);
        }
        catch (Exception ex)
        {
            _loggerService.Error(ex.Message, ex);
        }

        return false;
    }

    private bool AddXmlData<T>(T data, string tabName, ExportConfigType exportConfigType)
    {
        try
        {
            // Only items of the user or recently used export configs can be written; every other
            // combination returns false without touching the file.
            if (tabName != typeof(ExportConfigPlatformItemModel).GetTableName() ||
                (exportConfigType != ExportConfigType.UserExportConfig &&
                 exportConfigType != ExportConfigType.RecentlyExportConfig)) return false;

            #region 暂时只开放特定功能

            var xExportConfig = xmlHelper.GetXExportConfig(exportConfigType);
            if (xExportConfig == null) return false;

            // The item always goes into the first type of the first platform, whatever platform or
            // type it came from.
            var xType = xExportConfig.Platforms[0].Types[0];
            var xItem = data.Copy<XTypeItem>();

            // An existing item with the same Id is removed first, so the call acts as an upsert
            // and the saved item ends up last in the list.
            var xTypeItem = xType.Items.FirstOrDefault(i => i.Id == xItem.Id);
            if (xTypeItem != null)
            {
                xType.Items.Remove(xTypeItem);
            }

            xType.Items.Add(xItem);

            // The result depends on the helper saving the whole document back; a failed save gives
            // false.
            if (!xmlHelper.SetXExportConfig(xExportConfig, exportConfigType)) return false;

            #endregion

            return true;
        }
        catch (Exception ex)
        {
            _loggerService.Error(ex.Message, ex);
        }

        return false;
    }

    private bool RemoveXmlData<T>(T data, string tabName, ExportConfigType exportConfigType)
    {
        try
        {
            // Same gate as AddXmlData: only user or recently used export items can be removed.
            if (tabName != typeof(ExportConfigPlatformItemModel).GetTableName() ||
                (exportConfigType != ExportConfigType.UserExportConfig &&
                 exportConfigType != ExportConfigType.RecentlyExportConfig)) return false;

            #region 暂时只开放特定功能

            var xExportConfig = xmlHelper.GetXExportConfig(exportConfigType);
            if (xExportConfig == null) return false;

            var xTypeItems = xExportConfig.Platforms[0].Types[0].Items;
            var dItem = data.Copy<XTypeItem>();

            // A match needs both the same Id and the same Type. When nothing matches, the document
            // is still saved and true is returned.
            var xTypeItem = xTypeItems.FirstOrDefault(x => x.Id == dItem.Id && x.Type == dItem.Type);
            if (xTypeItem != null)
            {
                xTypeItems.Remove(xTypeItem);
            }

            if (!xmlHelper.SetXExportConfig(xExportConfig, exportConfigType)) return false;

            #endregion

            return true;
        }
        catch (Exception ex)
        {
            _loggerService.Error(ex.Message, ex);
        }

        return false;
    }

    #endregion

    #endregion

    public void Dispose()
    {
        // Only this instance's connection is closed; the static XML helper stays in place for
        // other instances.
        _dbSqlite.Close();
    }
}
