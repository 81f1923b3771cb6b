/*
 * Lets callers reach an export preset store by ExportConfigType instead of calling each XMLHelper
 * getter or setter directly. Reads map three types to their getters, writes map only the user and
 * recent types to their setters, and both methods pass the helper's result back unchanged.
 */
using SolreVio.DataBaseService.Common;
using SolreVio.DataBaseService.Models.Configs;
using SolreVio.Models.Enums;

namespace SolreVio.DataBaseService.Extensions
{
    internal static class XMLHelperExtension
    {
        /// <summary>
        /// Returns null for any type not listed in the switch.
        /// </summary>
        public static XExportConfig GetXExportConfig(this XMLHelper xmlHelper, ExportConfigType exportConfigType)
        {
            // The null starting value is what unlisted types return; a listed type returns
            // whatever its getter gives, with no further check here.
            XExportConfig exportConfig = null;
            switch (exportConfigType)
            {
                case ExportConfigType.SystemExportConfig:
                    exportConfig = xmlHelper.GetSystemExportConfig();
                    break;
                case ExportConfigType.UserExportConfig:
                    exportConfig = xmlHelper.GetUserExportConfig();
                    break;
                case ExportConfigType.RecentlyExportConfig:
                    exportConfig = xmlHelper.GetRecentlyExportConfig();
                    break;
            }
            return exportConfig;
        }

        /// <summary>
        /// System presets have no writer here, so SystemExport and any other type return false
        /// without saving anything.
        /// </summary>
        public static bool SetXExportConfig(this XMLHelper xmlHelper, XExportConfig exportConfig, ExportConfigType exportConfigType)
        {
            // The false starting value is what unlisted types return; for the two listed types the
            // result is whatever the setter reports.
            bool setResult = false;
            switch (exportConfigType)
            {
                case ExportConfigType.UserExportConfig:
                    setResult = xmlHelper.SetUserExportConfig(exportConfig);
                    break;
                case ExportConfigType.RecentlyExportConfig:
                    setResult = xmlHelper.SetRecentlyExportConfig(exportConfig);
                    break;
            }
            return setResult;
        }
    }
}
