/*
 * Loads and saves the application's XML settings files under a cache folder through XmlSerializer,
 * and keeps each parsed file in a field so later reads skip the disk. Each Get method returns its
 * cached object if one is set, and otherwise reads the file through GetXmlFileConfig. Each Set
 * method writes through SetXmlFileConfig and replaces the cached object only when the write
 * succeeds. The constructor fixes every path and then runs ExportConfigVersionUp, which moves
 * presets out of ExportConfig.xml into the user and recent files. Video format files are read by
 * name on request and kept in a dictionary.
 */
using SolreVio.Common.BaseType;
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

namespace SolreVio.DataBaseService.Common
{
    internal class XMLHelper : SingletonBase<XMLHelper>
    {
        private readonly string _SystemConfigPath;
        private readonly string _SystemExportConfigPath;
        private readonly string _ExportConfigPath;
        private readonly string _UserExportConfigPath;
        private readonly string _RecentlyExportConfigPath;
        private readonly string _ConvertHistoryConfigPath;
        private readonly string _VideoFormatConfigPath;
        private readonly ILoggerService _loggerService;
        /// <summary>
        /// These fields are the shared cache: null means not loaded yet. The system getters leave a
        /// field null when its file is missing or unreadable, so the next call reads the file
        /// again.
        /// </summary>
        public XSystemConfig _systemConfig = null;
        public XExportConfig _systemExportConfig = null;
        public XExportConfig _exportConfig = null;
        public XExportConfig _userExportConfig = null;
        public XExportConfig _recentlyExportConfig = null;
        public XConvertHistoryConfig _convertHistoryConfig = null;
        /// <summary>
        /// Holds parsed video format files keyed by the name passed to GetVideoFormatConfig; a file
        /// is added only after it is read successfully.
        /// </summary>
        private readonly Dictionary<string, XVideoFormatConfig> _videoFormatConfigs;

        public XMLHelper(string cachePath, ILogFactoryService factoryService)
        {
            this._loggerService = factoryService.GetLogger(this.GetType());
            this._SystemConfigPath = Path.Combine(cachePath, @"Configs\SystemConfig.xml");
            this._SystemExportConfigPath = Path.Combine(cachePath, @"Configs\Export\SystemExportConfig.xml");
            this._ExportConfigPath = Path.Combine(cachePath, @"Configs\Export\ExportConfig.xml");
            this._UserExportConfigPath = Path.Combine(cachePath, @"Configs\Export\UserExportConfig.xml");
            this._RecentlyExportConfigPath = Path.Combine(cachePath, @"Configs\Export\RecentlyExportConfig.xml");
            // The {0} placeholder is filled in by GetVideoFormatConfig, e.g. the name "mp4" gives
            // Configs\Export\mp4.xml under the cache folder.
            this._VideoFormatConfigPath = Path.Combine(cachePath, @"Configs\Export\{0}.xml");
            _ConvertHistoryConfigPath = Path.Combine(cachePath, @"Configs\Export\ConvertHistoryConfig.xml");
            _videoFormatConfigs = new Dictionary<string, XVideoFormatConfig>();
            // This call comes last because the migration uses the logger and every path set above;
            // any failure inside it is logged, not thrown, so construction still completes.
            this.ExportConfigVersionUp();
        }

        /// <summary>
        /// Collects every item of every type of every platform into one new list, in file order;
        /// the list holds the same item objects, so changing an entry changes the config it came
        /// from.
        /// </summary>
        public List<XTypeItem> GetExportConfigItemAll(XExportConfig exportConfig)
        {
            var platfroms = exportConfig.Platforms;
            var typeItems = new List<XTypeItem>();
            foreach (var pl in platfroms)
                foreach (var pt in pl.Types)
                {
                    typeItems.AddRange(pt.Items);
                }
            return typeItems;
        }

        /// <summary>
        /// A missing or unreadable file makes GetXmlFileConfig return null, and null is not treated
        /// as cached, so this may return null and tries the file again on the next call.
        /// </summary>
        public XSystemConfig GetSystemConfig()
        {
            if (_systemConfig != null)
            {
                return _systemConfig;
            }
            _systemConfig = GetXmlFileConfig<XSystemConfig>(_SystemConfigPath);
            return _systemConfig;
        }

        public XExportConfig GetSystemExportConfig()
        {
            if (_systemExportConfig != null)
            {
                return _systemExportConfig;
            }
            _systemExportConfig = GetXmlFileConfig<XExportConfig>(_SystemExportConfigPath);

            return _systemExportConfig;
        }

        /// <summary>
        /// Only ExportConfigVersionUp reads the old export file, so this getter is private.
        /// </summary>
        private XExportConfig GetExportConfig()
        {
            if (_exportConfig != null)
            {
                return _exportConfig;
            }
            _exportConfig = GetXmlFileConfig<XExportConfig>(_ExportConfigPath);

            return _exportConfig;
        }

        public XExportConfig GetUserExportConfig()
        {
            if (_userExportConfig != null)
            {
                return _userExportConfig;
            }
            _userExportConfig = GetXmlFileConfig<XExportConfig>(_UserExportConfigPath);
            // The result is not null: an unreadable or missing file becomes an empty config, and
            // an empty platform list gets one platform named UserExport with one type, so callers
            // and the migration can index Platforms[0].Types[0].
            if (_userExportConfig == null)
                _userExportConfig = new XExportConfig();
            if (_userExportConfig.Platforms.Count == 0)
            {
                var plat = new XExportConfigPlatform();
                plat.Name = "UserExport";
                var plattype = new XExportConfigPlatformType();
                plat.Types = new List<XExportConfigPlatformType>();
                plat.Types.Add(plattype);
                _userExportConfig.Platforms.Add(plat);
            }
            return _userExportConfig;
        }

        public bool SetUserExportConfig(XExportConfig xexportConfig)
        {
            // The file is written before the cache is touched, so a failed write keeps the earlier
            // cached object; after success the cache holds the caller's object itself, and later
            // changes to it show up in GetUserExportConfig.
            var result = SetXmlFileConfig(xexportConfig, _UserExportConfigPath);
            if (!result)
                return false;
            _userExportConfig = xexportConfig;
            return true;
        }

        public XExportConfig GetRecentlyExportConfig()
        {
            if (_recentlyExportConfig != null)
            {
                return _recentlyExportConfig;
            }
            _recentlyExportConfig = GetXmlFileConfig<XExportConfig>(_RecentlyExportConfigPath);
            // Same fallback as the user config, including the platform name UserExport, so
            // Platforms[0].Types[0] exists for the migration.
            if (_recentlyExportConfig == null)
                _recentlyExportConfig = new XExportConfig();
            if (_recentlyExportConfig.Platforms.Count == 0)
            {
                var plat = new XExportConfigPlatform();
                plat.Name = "UserExport";
                var plattype = new XExportConfigPlatformType();
                plat.Types = new List<XExportConfigPlatformType>();
                plat.Types.Add(plattype);
                _recentlyExportConfig.Platforms.Add(plat);
            }
            return _recentlyExportConfig;
        }

        public bool SetRecentlyExportConfig(XExportConfig xexportConfig)
        {
            var result = SetXmlFileConfig(xexportConfig, _RecentlyExportConfigPath);
            if (!result)
                return false;
            _recentlyExportConfig = xexportConfig;
            return true;
        }

        /// <summary>
        /// »ñÈ¡×ª»»¼ÇÂ¼
        /// </summary>
        /// <returns></returns>
        public XConvertHistoryConfig GetConvertHistoryConfig()
        {
            if (_convertHistoryConfig != null)
            {
                return _convertHistoryConfig;
            }
            _convertHistoryConfig = GetXmlFileConfig<XConvertHistoryConfig>(_ConvertHistoryConfigPath);
            // Both the config and its Historys list are created when absent, so callers can add an
            // entry straight away.
            if (_convertHistoryConfig == null)
                _convertHistoryConfig = new XConvertHistoryConfig();
            if (_convertHistoryConfig.Historys == null)
                _convertHistoryConfig.Historys = new List<XConvertHistory>();

            return _convertHistoryConfig;
        }

        /// <summary>
        /// ±£´æ×ª»»¼ÇÂ¼  ×ª»»Íê³Éºóµ÷ÓÃ
        /// </summary>
        /// <param name="xConvertHistoryConfig"></param>
        /// <returns></returns>
        public bool SetConvertHistoryConfig(XConvertHistoryConfig xConvertHistoryConfig)
        {
            // As with the other setters, the cached object changes only after the file is saved.
            var result = this.SetXmlFileConfig(xConvertHistoryConfig, this._ConvertHistoryConfigPath);
            if (!result)
                return false;
            this._convertHistoryConfig = xConvertHistoryConfig;
            return true;
        }

        ///<summary>
        /// ¸ù¾ÝÊÓÆµ¸ñÊ½»ñÈ¡ÊÓÆµxmlÅäÖÃ
        ///</summary>
        public XVideoFormatConfig GetVideoFormatConfig(string formatName)
        {
            // A name that was loaded before is served from the dictionary without touching the
            // disk.
            if (_videoFormatConfigs.Keys.Contains(formatName))
            {
                return _videoFormatConfigs[formatName];
            }

            XVideoFormatConfig xVideoFormatConfig = null;
            var videoFormatConfigPath = string.Format(_VideoFormatConfigPath, formatName);
            // A missing file returns null and nothing is cached, so a file added later is found on
            // the next call.
            if (!File.Exists(videoFormatConfigPath)) return xVideoFormatConfig;

            xVideoFormatConfig = GetXmlFileConfig<XVideoFormatConfig>(videoFormatConfigPath);
            // A parse failure returns null and is not cached either, so the read is tried again
            // next time.
            if (xVideoFormatConfig != null)
                _videoFormatConfigs[formatName] = xVideoFormatConfig;
            return xVideoFormatConfig;
        }

        /// <summary>
        /// Moves non-system and recent presets from the old ExportConfig.xml into the user and
        /// recent files. The old file is deleted once both files are saved, so the items are
        /// added only once.
        /// </summary>
        private void ExportConfigVersionUp()
        {
            try
            {
                if (!File.Exists(_ExportConfigPath))
                    return;
                // If a user file exists but cannot be parsed, the migration stops here, so that
                // file is not overwritten by a new config holding only the migrated items.
                if (File.Exists(_UserExportConfigPath) && GetXmlFileConfig<XExportConfig>(_UserExportConfigPath) == null)
                    return;
                var m_Code = "_Code";
                var exportConfig = GetExportConfig();
                var userExportConfig = GetUserExportConfig();
                var recentlyExportConfig = GetRecentlyExportConfig();
                // This must run before the items are flattened: it copies each type's Name into
                // its items' Type, because every migrated item ends up under one type and would
                // otherwise lose which type it came from.
                SyncItemsTypeOfPlatformType(exportConfig);
                var items = GetExportConfigItemAll(exportConfig);
                for (int i = 0; i < items.Count; i++)
                {
                    // System presets with Recently at 0 stay behind; every other item is changed
                    // and moved.
                    if (items[i].IsSystem && items[i].Recently == 0) continue;
                    // Each value field gets "_Code" appended, e.g. a VideoDecoder of "h264"
                    // becomes "h264_Code"; a null value becomes just "_Code".
                    items[i].VideoDecoder = items[i].VideoDecoder + m_Code;
                    // Resolution gets the suffix only when it contains an 'x', e.g. "1280x720"
                    // becomes "1280x720_Code", while a value with no 'x' is kept as it is.
                    if (items[i].Resolution.Split('x').Length >= 2)
                    {
                        items[i].Resolution = items[i].Resolution + m_Code;
                    }
                    items[i].FameRate = items[i].FameRate + m_Code;
                    items[i].VideoBitRate = items[i].VideoBitRate + m_Code;
                    items[i].AudioDecoder = items[i].AudioDecoder + m_Code;
                    items[i].AudioSmpRate = items[i].AudioSmpRate + m_Code;
                    items[i].AudioChannel = items[i].AudioChannel + m_Code;
                    items[i].AudioBitRate = items[i].AudioBitRate + m_Code;

                    // An item that is non-system and has Recently set is added to both targets as
                    // the same object.
                    if (!items[i].IsSystem)
                    {
                        userExportConfig.Platforms[0].Types[0].Items.Add(items[i]);
                    }
                    if (items[i].Recently != 0)
                    {
                        recentlyExportConfig.Platforms[0].Types[0].Items.Add(items[i]);
                    }
                }
                // Because of &&, the recent file is written only after the user file is saved, and
                // the old file is deleted only when both writes succeed.
                if (SetUserExportConfig(userExportConfig) && SetRecentlyExportConfig(recentlyExportConfig))
                    File.Delete(_ExportConfigPath);
            }
            catch (Exception ex)
            {
                // Any exception ends the migration and is logged without being rethrown, and the
                // old file stays in place.
                _loggerService.Error("ExportConfigVersionUp Faied:" + ex.ToString(), ex);
            }
        }

        #region private

        /// <summary>
        /// Returns default(T), which is null for the class types used here, when the file is
        /// missing or when reading or deserializing throws; the error is logged, so callers check
        /// for null instead of catching.
        /// </summary>
        private T GetXmlFileConfig<T>(string path)
        {
            T result = default;
            try
            {
                if (!File.Exists(path))
                    return result;
                // The file is opened read-only, and using closes it even when Deserialize throws.
                using (FileStream fs = new(path, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer xs = new(typeof(T));
                    result = (T)xs.Deserialize(fs);
                }
            }
            catch (Exception ex)
            {
                _loggerService.Error("Read xml file Faied:" + ex.ToString() + "file path:" + path, ex);
            }
            return result;
        }

        /// <summary>
        /// Serializes into memory first and opens the target only after that succeeds, so a
        /// serialization error leaves the existing file untouched; any exception, including one
        /// from a null object, is logged and returns false.
        /// </summary>
        private bool SetXmlFileConfig<T>(T xmlComfig, string xmlFileConfigPath)
        {
            try
            {
                string outputString = string.Empty;
                using (MemoryStream serializeStream = new())
                {
                    // Without a byte order mark, the bytes decoded by GetString below carry no
                    // leading marker character into outputString.
                    XmlWriterSettings settings = new() { Encoding = new UTF8Encoding(false), Indent = true };
                    using (XmlWriter writer = XmlWriter.Create(serializeStream, settings))
                    {
                        // Uses the object's runtime type rather than T, so an instance of a
                        // derived class is written with its own members.
                        XmlSerializer xs = new(xmlComfig.GetType());
                        xs.Serialize(writer, xmlComfig);
                        outputString = Encoding.UTF8.GetString(serializeStream.ToArray());
                    }
                }
                // Passing false overwrites any existing file instead of appending to it.
                using (StreamWriter sw = new(xmlFileConfigPath, false, Encoding.UTF8))
                {
                    sw.Write(outputString);
                }
            }
            catch (Exception ex)
            {
                _loggerService.Error("Write SetXmlFileConfig Faied:" + ex.ToString() + "filePath:" + xmlFileConfigPath, ex);
                return false;
            }
            return true;
        }

        private void SyncItemsTypeOfPlatformType(XExportConfig exportConfig)
        {
            var listplat = exportConfig.Platforms;
            for (int i = 0; i < listplat.Count; i++)
            {
                for (int j = 0; j < listplat[i].Types.Count; j++)
                {
                    // ForEach runs at once, so the lambda sees the current i and j while it sets
                    // each item's Type to its type's Name.
                    listplat[i].Types[j].Items.ForEach(a => a.Type = listplat[i].Types[j].Name);
                }
            }
        }

        #endregion private
    }
}
