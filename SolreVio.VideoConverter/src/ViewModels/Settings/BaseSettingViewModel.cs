using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Models.Configs;

namespace SolreVio.VideoConverter.ViewModels.Settings
{
    /// <summary>
    /// Settings pages derive from this class. They override Reset to reload from a config, and
    /// UpdateDataModel to return the edited config. Reset makes the given config the one the page
    /// edits; the default UpdateDataModel returns it unchanged.
    /// </summary>
    public class BaseSettingViewModel : ObservableObject
    {
        public BaseSettingViewModel(SystemConfigModel systemConfig)
        {
            this.SystemConfig = systemConfig;
        }

        public SystemConfigModel SystemConfig { get; private set; }

        public string DisplayName { get; set; }

        public virtual void Reset(SystemConfigModel systemConfig)
        {
            // The sync flags DataSyncService sets after its one-time import are kept from the replaced
            // config, so that saving a reset does not make the next start import the old data again.
            systemConfig.IsSystemConfigSync = SystemConfig.IsSystemConfigSync;
            systemConfig.DownloadHistoryModelIsSynced = SystemConfig.DownloadHistoryModelIsSynced;
            systemConfig.IsConvertRecordSync = SystemConfig.IsConvertRecordSync;
            systemConfig.IsScreenRecordSync = SystemConfig.IsScreenRecordSync;
            SystemConfig = systemConfig;
        }

        public virtual SystemConfigModel UpdateDataModel() { return this.SystemConfig; }
    }
}
