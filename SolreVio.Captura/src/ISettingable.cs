/*
 * Contract for settings pages that load, save and reset their stored values.
 */
namespace SolreVio.Captura
{
    public interface ISettingable
    {
        void LoadSettings();
        void SaveSettings();
        void ResetSettings();
    }
}
