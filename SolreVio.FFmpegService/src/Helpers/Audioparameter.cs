/*
 * Builds the audio part of an ffmpeg argument string from an AudioContentModel and the output file
 * extension. A null model yields " -an ", which drops audio from the output.
 */
using SolreVio.FFmpegService.Models;

namespace SolreVio.FFmpegService.Helpers;

class Audioparameter
{
    public static string GetAudioparameter(AudioContentModel audioContent, string FileType)
    {
        string value_ = string.Empty;
        if (audioContent == null)
        {
            return " -an ";
        }

        // The extensions .dv, .webm and .ogv are compared case-insensitively and each forces a
        // fixed codec, ignoring Encoder. Any other extension uses Encoder only when it is set.
        if (FileType.ToLower().Equals(".dv"))
        {
            value_ += " -c:a pcm_s16le ";
        }else if(FileType.ToLower().Equals(".webm"))
        {
            value_ += " -c:a libopus ";
        }else if(FileType.ToLower().Equals(".ogv"))
        {
            value_ += " -c:a libvorbis ";
        }
        else if (!string.IsNullOrEmpty(audioContent.Encoder))
        {
            value_ += " -c:a " + audioContent.Encoder;
        }

        if (!string.IsNullOrEmpty(audioContent.Channel))
        {
            value_ += " -ac " + audioContent.Channel;
        }

        if (!string.IsNullOrEmpty(audioContent.BitRate))
        {
            // BitRate is taken as kbit/s, so "128" becomes " -b:a 128k".
            value_ += " -b:a " + audioContent.BitRate + "k";
        }

        if (!string.IsNullOrEmpty(audioContent.SampleRate))
        {
            value_ += " -ar " + audioContent.SampleRate;
        }

        return value_;
    }
}
