/*
 * Holds video output settings and the choices offered for them. GetFrameRates offers 15, 20 and
 * 25, plus 30 only when ScopeLimitUtil does not report more than 2K, and GetVideoQualities pairs
 * translated labels with the values 1 and 2. SetDefaultSettings leaves Codec unchanged.
 */
using System.Collections.Generic;
using NGettext.Wpf;
using Stylet;

namespace SolreVio.Captura.Models
{
    public class VideoSettingModel
    {
        public string OutPutFormat { get; set; }

        public int Quality { get; set; }

        public int FrameRate { get; set; }

        public string Codec { get; set; }

        public VideoSettingModel()
        {
        }

        public IEnumerable<LabelledValue<int>> GetFrameRates()
        {
            yield return new LabelledValue<int>((15).ToString(), 15);
            yield return new LabelledValue<int>((20).ToString(), 20);
            yield return new LabelledValue<int>((25).ToString(), 25);
            if (!ScopeLimitUtil.GetInstance.IsMoreThan2K)
            {
                yield return new LabelledValue<int>((30).ToString(), 30);
            }
        }

        public IEnumerable<LabelledValue<int>> GetVideoQualities()
        {
            yield return new LabelledValue<int>(Translation._("Standard"), 1);
            yield return new LabelledValue<int>(Translation._("High"), 2);
        }

        public void SetDefaultSettings()
        {
            this.OutPutFormat = "MP4";
            this.Quality = 1;
            // 25 fps is offered whether or not IsMoreThan2K holds, so this default is valid on
            // every display.
            this.FrameRate = 25;
        }
    }
}
