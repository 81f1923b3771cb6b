/*
 * Builds the top of the export configuration view-model tree: one ExportConfigPlatformViewModel
 * per platform, in the config's order, each of which builds its type and item view models.
 * Platforms is a plain List, so only replacing the whole list raises a notification; adding or
 * removing entries does not.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Stylet;
using VideoEditor.Model;

namespace SolreVio.Convert
{
    public class ExportConfigViewModel : PropertyChangedBase
    {
        /// <summary>
        /// Stored in the constructor, and not read anywhere else in this class.
        /// </summary>
        private ExportConfig exportConfig;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<ExportConfigPlatformViewModel> platforms;

        public ExportConfigViewModel(ExportConfig exportConfig)
        {
            this.Platforms = new List<ExportConfigPlatformViewModel>();

            this.exportConfig = exportConfig;
            for (int index = 0; index < exportConfig.Platforms.Count; ++index)
            {
                ExportConfigPlatformViewModel platformViewModel = new ExportConfigPlatformViewModel(exportConfig.Platforms[index]);
                this.Platforms.Add(platformViewModel);
            }
        }

        public List<ExportConfigPlatformViewModel> Platforms
        {
            get
            {
                return this.platforms;
            }

            set
            {
                // Assigning the same list instance returns early, so no notification is raised.
                if (object.Equals(this.platforms, value))
                {
                    return;
                }

                this.platforms = value;
                this.NotifyOfPropertyChange("Platforms");
            }
        }
    }
}
