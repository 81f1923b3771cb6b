/*
 * Maps the Quality setting to a video bit-rate number: 1 gives 3, 2 gives 5, 3 gives 7, and any
 * other value, including 0, falls back to 3.
 */
using SolreVio.ScreenRecorder.Models;

namespace SolreVio.ScreenRecorder.Services.Extensions
{
    public static class ScreenRecordingSettingExtension
    {
        public static int GetVideoBitRate(this ScreenRecordingSettingModel settingModel)
        {
            int bitRate = 3;//标准
            if (settingModel.Quality == 1)//标准
            {
                bitRate = 3;
            }
            else if (settingModel.Quality == 2)//高
            {
                bitRate = 5;
            }
            else if (settingModel.Quality == 3)//原画
            {
                bitRate = 7;
            }
            return bitRate;
        }
    }
}
