/*
 * Extends the recording configuration with the user's hotkey bindings, starting with an empty list
 * so a new instance already has somewhere to add them.
 */
using SolreVio.Models.ScreenRecorder;
using System.Collections.Generic;

namespace SolreVio.ScreenRecorder.Models
{
    /// <summary>
    ///     对态设置(后台用户操作)
    /// </summary>
    public class ScreenRecordingSettingModel : ScreenRecordingConfigModel
    {
        public ScreenRecordingSettingModel()
        {
            HotkeyList = new List<HotkeyModel>();
        }

        /// <summary>
        ///     热键列表
        /// </summary>
        public List<HotkeyModel> HotkeyList { get; set; }
    }
}
