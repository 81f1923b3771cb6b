/*
 * Loads and saves a set of XML configuration files under a cache directory with XmlSerializer,
 * keeping each loaded object in a field so later calls skip the disk. Getters check their field,
 * then call GetXmlFileConfig, which logs and returns null on a missing or unreadable file. Setters
 * write through SetXmlFileConfig and replace the field only when the write succeeds. The
 * constructor builds every path and then runs ExportConfigVersionUp, which moves items from an old
 * ExportConfig.xml into the user and recently-used files. When those two configs have no
 * platforms, their getters add a placeholder platform with one type, so the upgrade can write into
 * Platforms[0].Types[0].
 */
using Microsoft.Extensions.DependencyInjection;
using SolreVio.DataBaseService.Models.Configs;
using SolreVio.DataBaseService.Models.Configs.Decoders;
using SolreVio.LogService.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace SolreVio.UpgradesService.Common
{
    internal class XMLHelper : SingletonBase<XMLHelper>
    {
        /// <summary>
        /// Each path is fixed at construction from the cachePath argument and never changes
        /// afterwards.
        /// </summary>
        private readonly string _SystemConfigPath;
        private readonly string _SystemExportConfigPath;
        private readonly string _ExportConfigPath;
        private readonly string _UserExportConfigPath;
        private readonly string _RecentlyExportConfigPath;
        private readonly string _ConvertHistoryConfigPath;
        private readonly string _VideoFormatConfigPath;

        private readonly ILoggerService _loggerService;
        /// <summary>
        /// A null field means either not loaded yet or the last read failed, so the matching getter
        /// tries the file again on every call until one read succeeds.
        /// </summary>
        public XSystemConfig? _systemConfig;
        public XExportConfig? _systemExportConfig;
        public XExportConfig? _exportConfig;
        public XExportConfig? _userExportConfig;
        public XExportConfig? _recentlyExportConfig;
        /// <summary>
        /// Keyed by format name; only configs that were read successfully are stored, so missing or
        /// broken format files are checked again on the next request.
        /// </summary>
        private readonly Dictionary<string, XVideoFormatConfig> _videoFormatConfigs;
        public XConvertHistoryConfig? _convertHistoryConfig;
        public XMLHelper(string cachePath, ILogFactoryService factoryService)
      : base()
        {
            _loggerService = factoryService.GetLogger(GetType());
            _SystemConfigPath = Path.Combine(cachePath, @"Configs\SystemConfig.xml");
            _SystemExportConfigPath = Path.Combine(cachePath, @"Configs\Export\SystemExportConfig.xml");
            _ExportConfigPath = Path.Combine(cachePath, @"Configs\Export\ExportConfig.xml");
            _UserExportConfigPath = Path.Combine(cachePath, @"Configs\Export\UserExportConfig.xml");
            _RecentlyExportConfigPath = Path.Combine(cachePath, @"Configs\Export\RecentlyExportConfig.xml");
            // The {0} placeholder is filled by string.Format in GetVideoFormatConfig, for example
            // formatName "mp4" gives Configs\Export\mp4.xml under cachePath.
            _VideoFormatConfigPath = Path.Combine(cachePath, @"Configs\Export\{0}.xml");
            _ConvertHistoryConfigPath= Path.Combine(cachePath, @"Configs\Export\ConvertHistoryConfig.xml");
            _videoFormatConfigs = new Dictionary<string, XVideoFormatConfig>();
            // Runs last, because it needs the logger and every path set above; by the time the
            // constructor returns, the old file has either been migrated or left in place.
            ExportConfigVersionUp();
        }

        /// <summary>
        /// GetExportConfigItemAll By exportConfig
        /// </summary>
        /// <param name="exportConfig"></param>
        /// <returns></returns>
        public List<XTypeItem> GetExportConfigItemAll(XExportConfig exportConfig)
        {
            // Flattens items in platform order, then type order, then item order; the returned
            // list holds the same item objects, so changing an entry changes exportConfig itself.
            List<XExportConfigPlatform> listplatform = exportConfig.Platforms;
            List<XTypeItem> listall = new List<XTypeItem>();
            foreach (XExportConfigPlatform platform in listplatform)
            {
                foreach (XExportConfigPlatformType type in platform.Types)
                {
                    listall.AddRange(type.Items);
                }
            }
            return listall;
        }

        /// <summary>
        /// 获取系统配置
        /// </summary>
        /// <returns>系统配置</returns>
        public XSystemConfig? GetSystemConfig()
        {

            if (_systemConfig != null)
            {
                return _systemConfig;
            }
            _systemConfig = GetXmlFileConfig<XSystemConfig>(_SystemConfigPath);
            return _systemConfig;
        }

        /// <summary>
        /// 获取SystemExportConfig
        /// </summary>
        /// <returns>导出配置</returns>
        public XExportConfig? GetSystemExportConfig()
        {
            if (_systemExportConfig != null)
            {
                return _systemExportConfig;
            }
            _systemExportConfig = GetXmlFileConfig<XExportConfig>(_SystemExportConfigPath);
            return _systemExportConfig;
        }

        /// <summary>
        /// 获取导出配置
        /// </summary>
        /// <returns>导出配置</returns>
        private XExportConfig? GetExportConfig()
        {
            if (_exportConfig != null)
            {
                return _exportConfig;
            }
            _exportConfig = GetXmlFileConfig<XExportConfig>(_ExportConfigPath);
            return _exportConfig;
        }

        /// <summary>
        /// 获取用户导出配置
        /// </summary>
        /// <returns>导出配置</returns>
        public XExportConfig? GetUserExportConfig()
        {
            if (_userExportConfig != null)
            {
                return _userExportConfig;
            }
            _userExportConfig = GetXmlFileConfig<XExportConfig>(_UserExportConfigPath);
            // A missing or unreadable file gives an empty in-memory config; nothing reaches disk
            // until SetUserExportConfig is called.
            if (_userExportConfig == null)
            {
                _userExportConfig = new XExportConfig();
            }
            // The placeholder platform "UserExport" with one empty type gives
            // ExportConfigVersionUp a Platforms[0].Types[0] to add items to.
            if (_userExportConfig.Platforms.Count == 0)
            {
                XExportConfigPlatform platform = new XExportConfigPlatform();
                platform.Name = "UserExport";
                XExportConfigPlatformType platformType = new XExportConfigPlatformType();
                platform.Types = new List<XExportConfigPlatformType>();
                platform.Types.Add(platformType);
                _userExportConfig.Platforms.Add(platform);
            }

            return _userExportConfig;
        }

        /// <summary>
        /// 写入用户导出配置
        /// </summary>
        /// <param name="xexportConfig">导出配置</param>
        /// <returns>导出配置</returns>
        public bool SetUserExportConfig(XExportConfig xexportConfig)
        {
            // If the write fails, the cached config stays as it was, so memory and disk still
            // match.
            if (!SetXmlFileConfig<XExportConfig>(xexportConfig, _UserExportConfigPath))
            {
                return false;
            }
            _userExportConfig = xexportConfig;
            return true;
        }


        /// <summary>
        /// 获取最近配置
        /// </summary>
        /// <returns>导出配置</returns>
        public XExportConfig? GetRecentlyExportConfig()
        {
            if (_recentlyExportConfig != null)
            {
                return _recentlyExportConfig;
            }
            _recentlyExportConfig = GetXmlFileConfig<XExportConfig>(_RecentlyExportConfigPath);
            if (_recentlyExportConfig == null)
            {
                // As with the user config, an empty object is created here only in memory.
                _recentlyExportConfig = new XExportConfig();
            }
            if (_recentlyExportConfig.Platforms.Count == 0)
            {
                XExportConfigPlatform platform = new XExportConfigPlatform();
                // The recently-used config gets a placeholder platform with the same "UserExport"
                // name as the user config.
                platform.Name = "UserExport";
                XExportConfigPlatformType platformType = new XExportConfigPlatformType();
                platform.Types = new List<XExportConfigPlatformType>();
                platform.Types.Add(platformType);
                _recentlyExportConfig.Platforms.Add(platform);
            }
            return _recentlyExportConfig;
        }

        /// <summary>
        /// 写入最近导出配置
        /// </summary>
        /// <param name="xexportConfig">最近导出配置</param>
        /// <returns>导出配置</returns>
        public bool SetRecentlyExportConfig(XExportConfig xexportConfig)
        {
            if (!SetXmlFileConfig<XExportConfig>(xexportConfig, _RecentlyExportConfigPath))
            {
                return false;
            }
            _recentlyExportConfig = xexportConfig;
            return true;
        }

        /// <summary>
        /// 获取转换历史配置
        /// </summary>
        /// <returns>转换历史配置</returns>
        public XConvertHistoryConfig? GetConvertHistoryConfig()
        {
            if (_convertHistoryConfig != null)
            {
                return _convertHistoryConfig;
            }
            _convertHistoryConfig = GetXmlFileConfig<XConvertHistoryConfig>(_ConvertHistoryConfigPath);
            if (_convertHistoryConfig == null)
            {
                _convertHistoryConfig = new XConvertHistoryConfig();
            }
            // An empty list replaces a missing one so callers can add history entries without
            // checking for null.
            if (_convertHistoryConfig.Historys == null)
            {
                _convertHistoryConfig.Historys = new List<XConvertHistory>();
            }
            return _convertHistoryConfig;
        }

        /// <summary>
        /// 写入转换历史配置
        /// </summary>
        /// <param name="xConvertHistoryConfig">转换历史配置</param>
        /// <returns>是否写入成功</returns>
        public bool SetConvertHistoryConfig(XConvertHistoryConfig xConvertHistoryConfig)
        {
            if (!SetXmlFileConfig<XConvertHistoryConfig>(xConvertHistoryConfig, _ConvertHistoryConfigPath))
            {
                return false;
            }
            _convertHistoryConfig = xConvertHistoryConfig;
            return true;
        }

        /// <summary> 
        /// 获取解码参数配置
        /// </summary>
        /// 
        /// <returns>解码参数</returns>
        public XVideoFormatConfig? GetVideoFormatConfig(string formatName)
        {
            // Cache hit returns without touching the disk.
            if (_videoFormatConfigs.Keys.Contains(formatName))
            {
                return _videoFormatConfigs[formatName];
            }
            XVideoFormatConfig? formatConfig = null;
            string path = string.Format(_VideoFormatConfigPath, formatName);
            // A missing file returns null without caching, so a file created later is still found.
            if (!File.Exists(path))
            {
                return formatConfig;
            }
            formatConfig = GetXmlFileConfig<XVideoFormatConfig>(path);
            if (formatConfig != null)
            {
                _videoFormatConfigs[formatName] = formatConfig;
            }
            return formatConfig;
        }

        /// <summary>
        /// 旧版导出配置升级　ExportConfigVersionUp
        /// </summary>
        private void ExportConfigVersionUp()
        {
            try
            {
                // With no old ExportConfig.xml there is nothing to move. The old file is deleted
                // once both new files are saved, so the upgrade runs only until it succeeds.
                if (!File.Exists(_ExportConfigPath))
                {
                    return;
                }
                // An existing but unreadable user file stops the upgrade, so it is not overwritten
                // by a fresh config that would lose its contents.
                if (File.Exists(_UserExportConfigPath) && GetXmlFileConfig<XExportConfig>(_UserExportConfigPath) == null)
                {
                    return;
                }
                // Suffix appended to each decoder and format field of the items being moved.
                string code = "_Code";
                // If the old file cannot be parsed this is null, the sync call below throws, and
                // the catch logs it while every file stays as it was.
                XExportConfig? xExportConfig = GetExportConfig();

                XExportConfig? xExportConfigU = GetUserExportConfig();

                XExportConfig? xExportConfigR = GetRecentlyExportConfig();

                // Item types are synced to their group names first, so each moved item keeps the
                // name of the type it came from.
                SyncItemsTypeOfPlatformType(xExportConfig);

                List<XTypeItem> xExportConfigItems = GetExportConfigItemAll(xExportConfig);
                for (int i = 0; i < xExportConfigItems.Count; i++)
                {
                    // System items never used recently stay in neither new file. Trace: IsSystem
                    // true with Recently 0 is skipped; IsSystem true with Recently 3 goes only to
                    // the recent file; IsSystem false with Recently 0 goes only to the user file;
                    // IsSystem false with a non-zero Recently goes to both.
                    if (xExportConfigItems[i].IsSystem && xExportConfigItems[i].Recently == 0)
                    {
                        continue;
                    }
                    xExportConfigItems[i].VideoDecoder += code;
                    // Only values that split on 'x' into at least two parts get the suffix, so
                    // "1920x1080" becomes "1920x1080_Code".
                    if (xExportConfigItems[i].Resolution.Split('x').Length >= 2)
                    {
                        xExportConfigItems[i].Resolution += code;
                    }

                    xExportConfigItems[i].FameRate += code;
                    xExportConfigItems[i].VideoBitRate += code;

                    xExportConfigItems[i].AudioDecoder += code;
                    xExportConfigItems[i].AudioSmpRate += code;
                    xExportConfigItems[i].AudioChannel += code;
                    xExportConfigItems[i].AudioBitRate += code;
                    if (!xExportConfigItems[i].IsSystem)
                    {
                        // When both conditions hold, the same item object is added to both
                        // configs.
                        xExportConfigU.Platforms[0].Types[0].Items.Add(xExportConfigItems[i]);
                    }
                    if (xExportConfigItems[i].Recently != 0)
                    {
                        xExportConfigR.Platforms[0].Types[0].Items.Add(xExportConfigItems[i]);
                    }
                }

                // A failed save is only logged by SetXmlFileConfig, and the old file is kept.
                bool userSaved = SetUserExportConfig(xExportConfigU);
                bool recentlySaved = SetRecentlyExportConfig(xExportConfigR);
                if (userSaved && recentlySaved)
                {
                    File.Delete(_ExportConfigPath);
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from File.Delete, is only logged, so construction
                // still completes.
                _loggerService.Error("ExportConfigVersionUp Faied:" + ex.ToString(), ex);
            }

        }

        /// <summary>
        /// Returns default (null for reference types) both for a missing file and, after logging,
        /// for any read or deserialization error, so callers cannot tell the two cases apart.
        /// </summary>
        private T? GetXmlFileConfig<T>(string path)
        {
            T? XmlConfig = default;
            try
            {
                if (!File.Exists(path))
                {
                    return XmlConfig;
                }
                using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    var xmlSerializer = new XmlSerializer(typeof(T));
                    XmlConfig = (T)xmlSerializer.Deserialize(fileStream);
                }
            }
            catch (Exception ex)
            {
                _loggerService.Error("Read xml file Faied:" + ex.ToString() + "file path:" + path, ex);
            }
            return XmlConfig;
        }

        private bool SetXmlFileConfig<T>(T xmlComfig, string xmlFileConfigPath)
        {
            try
            {
                string XmlContent = string.Empty;
                // The object is serialized into memory first, so a serialization error throws
                // before the target file is opened and the existing file is left unchanged.
                using (var ms = new MemoryStream())
                {
                    // Output is indented, and the in-memory writer uses UTF-8 without a byte order
                    // mark.
                    var settings = new XmlWriterSettings
                    {
                        Encoding = new UTF8Encoding(false),
                        Indent = true,
                    };
                    using (var xw = XmlWriter.Create(ms, settings))
                    {
                        //# 序列化器

                        var xz = new XmlSerializer(xmlComfig.GetType());
                        //# 把对象序列化
                        xz.Serialize(xw, xmlComfig);
                        XmlContent = Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
                // Opens with append set to false, so the whole file is replaced; a missing
                // directory or locked file throws and leads to false.
                using (StreamWriter outputFile = new StreamWriter(xmlFileConfigPath, false, Encoding.UTF8))
                {
                    outputFile.Write(XmlContent);
                }
            }
            catch (Exception ex)
            {
                _loggerService.Error("Write SetXmlFileConfig Faied:" + ex.ToString() + "filePath:" + xmlFileConfigPath, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets every item's Type to the Name of the type group that holds it; the lambda runs
        /// inside ForEach, so i and j still point at that group.
        /// </summary>
        private void SyncItemsTypeOfPlatformType(XExportConfig exportConfig)
        {
            // items的 type需要与 name 同步

            List<XExportConfigPlatform> listplat = exportConfig.Platforms;

            for (int i = 0; i < listplat.Count; i++)
            {
                for (int j = 0; j < listplat[i].Types.Count; j++)
                {
                    listplat[i].Types[j].Items.ForEach(a => { a.Type = listplat[i].Types[j].Name; });
                }
            }
        }

    }
}
