/*
 * Internal contract with two parameterless void operations, UpdateTables and DataAllSync.
 */
namespace SolreVio.UpgradesService.Interface
{
    internal interface IDataSyncService
    {
        void UpdateTables();
        void DataAllSync();
    }

}
