/*
 * Fills a record's ExportFilePath from its export path setting, its source file location, its
 * export name and its format. It uses FileOperation.GetFileName so an existing file gets a "(n)"
 * suffix instead of being reused.
 */
using SolreVio.Convert.Models;
using SolreVio.Convert.Models.Enums;
using SolreVio.Convert.Services.Common;
using System.IO;

namespace SolreVio.Convert.Services.Extensions
{
    public static class ConvertRecordModelExtension
    {
        /// <summary>
        /// 设置转换文件地址
        /// </summary>
        /// <param name="convertRecord"></param>
        /// <param name="isCreateFile"></param>
        public static void SetConvertPath(this ConvertRecordModel convertRecord, bool isCreateFile = false)
        {
            // "divx" and "xvid" (any case) are written with the "avi" extension. Other formats are
            // lowercased and kept.
            var exportFileFormat = convertRecord.ExportFileFormat?.ToLower();
            if (exportFileFormat != null && (exportFileFormat.Equals("divx") || exportFileFormat.Equals("xvid")))
            {
                exportFileFormat = "avi";
            }

            var exportPathItem = convertRecord.ExportPathItem;
            // Without a path item, ExportFilePath is left unchanged.
            if (exportPathItem == null) return;
            // All three of these types write into the source file's own directory. The item's
            // ExportPath is ignored for them.
            if (exportPathItem.Type == PathType.Source
                || exportPathItem.Type == PathType.SourceSubfolder
                || exportPathItem.Type == PathType.CustomSubfolder)
            {
                var fileDirPath = Path.GetDirectoryName(convertRecord.SourceFileAddress);
                if (fileDirPath != null && convertRecord.ExportFileName != null && exportFileFormat != null)
                {
                    convertRecord.ExportFilePath = FileOperation.GetFileName(fileDirPath,
                                                                             convertRecord.ExportFileName,
                                                                             exportFileFormat,
                                                                             isCreateFile);
                }
                // Returns here even when a part was null, so the other branch never runs for these
                // types.
                return;
            }

            // Every other path type writes directly into ExportPath.
            if (convertRecord.ExportPathItem.ExportPath != null
                && convertRecord.ExportFileName != null
                && exportFileFormat != null)
            {
                convertRecord.ExportFilePath = FileOperation.GetFileName(convertRecord.ExportPathItem.ExportPath,
                                                                         convertRecord.ExportFileName,
                                                                         exportFileFormat,
                                                                         isCreateFile);
            }
        }
    }
}
