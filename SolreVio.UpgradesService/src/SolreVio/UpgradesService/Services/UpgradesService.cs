/*
 * Runs the upgrade steps on the data-sync service in a fixed order.
 */
using SolreVio.UpgradesService.Interface;

namespace SolreVio.UpgradesService.Services
{
    /// <summary>
    /// 升级服务
    /// </summary>
    internal class UpgradesService : IUpgradesService
    {
        private  IDataSyncService _syncService;

        public UpgradesService(IDataSyncService dataSyncService)
        {
            _syncService = dataSyncService;
        }

        public void CheckUpdateApp()
        {
            // The tables and the config row must exist before DataAllSync reads the config row.
            _syncService.UpdateTables();
            _syncService.DataAllSync();
        }
    }
}
