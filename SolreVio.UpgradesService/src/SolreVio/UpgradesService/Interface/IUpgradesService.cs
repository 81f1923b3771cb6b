/*
 * Public contract with one parameterless void operation, CheckUpdateApp.
 */
namespace SolreVio.UpgradesService.Interface
{
    public interface IUpgradesService
    {
        void CheckUpdateApp();
    }
}
