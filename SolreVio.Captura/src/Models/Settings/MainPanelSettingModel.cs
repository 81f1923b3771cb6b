/*
 * Holds main-window behaviour flags. Unlike the audio and mouse models, its constructor applies
 * the defaults itself, so a new instance starts with tray-on-close off, hide-on-screenshot on and
 * tray-on-recording-start on.
 */
using System.Windows.Forms;

namespace SolreVio.Captura.Models.Settings
{
    public class MainPanelSettingModel
    {
        public bool ToTrayWhenClosed { get; set; }
        public bool HideWhenScreenShot { get; set; }
        public bool ToTrayWhenStartReocrding { get; set; }

        public MainPanelSettingModel()
        {
            SetDefaultSettings();
        }

        public void SetDefaultSettings()
        {
            this.ToTrayWhenClosed = false;
            this.HideWhenScreenShot = true;
            this.ToTrayWhenStartReocrding = true;
        }
    }
}
