/*
 * Holds audio output settings as plain properties that stay at type defaults until
 * SetDefaultSetting runs, and that the settings manager serializes along with the other models.
 * GetVideoFrequencies yields the three sample rates offered for selection, each labelled with its
 * own number.
 */
using System.Collections.Generic;
using Stylet;

namespace SolreVio.Captura.Models
{
    public class AudioSettingModel
    {
        public string OutPutFormat { get; set; }

        public int BitRate { get; set; }

        public int Frequency { get; set; }

        public int Quality { get; set; }

        public AudioSettingModel()
        {
        }

        /// <summary>
        /// Defaults to AAC, bit rate 128, frequency 44100 (the highest of the listed choices) and
        /// quality 1.
        /// </summary>
        public void SetDefaultSetting()
        {
            this.OutPutFormat = "AAC";
            this.BitRate = 128;
            this.Frequency = 44100;
            this.Quality = 1;
        }

        public IEnumerable<LabelledValue<int>> GetVideoFrequencies()
        {
            yield return new LabelledValue<int>((8000).ToString(), 8000);
            yield return new LabelledValue<int>((16000).ToString(), 16000);
            yield return new LabelledValue<int>((44100).ToString(), 44100);
        }
    }
}
