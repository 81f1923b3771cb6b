/*
 * Holds recording options and applies its defaults in the constructor: the countdown enabled with
 * a value of 3, a recording duration of 0, and the float window enabled. SetDefaultSetting can be
 * called again to restore these values.
 */
using System.Windows.Forms;

namespace SolreVio.Captura.Models.Settings
{
    public class RecordingSettingModel
    {
        public bool CountdownBeforeRecordingEnable { get; set; }
        public int CountdownBeforeRecording { get; set; }
        public int RecordingDuration { get; set; }
        public bool FloatWindowEnable { get; set; }

        public RecordingSettingModel()
        {
            SetDefaultSetting();
        }

        public void SetDefaultSetting()
        {
            this.CountdownBeforeRecordingEnable = true;
            this.CountdownBeforeRecording = 3;
            this.RecordingDuration = 0;
            this.FloatWindowEnable = true;
        }
    }
}
