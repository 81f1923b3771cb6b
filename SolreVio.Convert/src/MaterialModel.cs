/*
 * Holds the data for one source media file and its chosen conversion: source and converted names,
 * sizes, formats, resolution, duration, thumbnail paths, import and export paths, and the selected
 * export preset and platform type. Except for the two computed strings, all members are plain
 * auto-properties. The class raises no property change notifications.
 */
namespace SolreVio.Convert
{
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using VideoEditor.Model;

    public class MaterialModel
    {
        public MaterialModel()
        {
            // Each instance gets a new GUID in "n" format, 32 hex digits with no hyphens. The
            // setter still lets callers replace it.
            this.ID = Guid.NewGuid().ToString("n");
        }

        public string ID { get; set; }

        public string SourceFileAddress { get; set; }

        public string ThumImagePath { get; set; }

        public string DisplayName { get; set; }

     
        public string ConvertDisplayName { get; set; }

       
        public double FileSize { get; set; }
      
        public double ConvertFileSize { get; set; }

       
        public string FileFormat { get; set; }

       
        public string ConvertFileFormat { get; set; }

        /// <summary>
        /// Computed on every read from Width and Height. For example, 1920 and 1080 give
        /// "1920X1080", and the defaults give "0X0".
        /// </summary>
        public string Resolution
        {
            get
            {
                return this.Width + "X" + this.Height;
            }
        }

        public string ConvertResolution { get; set; }

      
        public int Width { get; set; }

       
        public int Height { get; set; }

       
        public string Duration { get; set; }

       
        /// <summary>
        /// Splits Duration on ':' and keeps only the first three parts when there are more than
        /// three. For example, "00:01:30:12" becomes "00:01:30". Three or fewer parts are returned
        /// unchanged, and null stays null.
        /// </summary>
        public string DurationStr
        {
            get
            {
                if (this.Duration != null)
                {
                    string[] arr = this.Duration.Split(':');
                    if (arr.Length > 3)
                    {
                        return arr[0] + ":" + arr[1] + ":" + arr[2];
                    }

                    return this.Duration;
                }

                return this.Duration;
            }
        }

        public ObservableCollection<ImportPathType> ImportPathTypes { get; set; }

        public ImportPathType ExportFullName { get; set; }

        public ImportPathType ExportChoosFullName { get; set; }

        public PropertiesInfo PropertiesInfo { get; set; }

        /// <summary>
        /// 转换口的缩略图
        /// </summary>
        public string ConvertImagePath { get; set; }

        public TypeItem SelectTypeItem { get; set; }

        public ExportConfigPlatformType SelectExportConfigPlatformType { get; set; }
    }
}
