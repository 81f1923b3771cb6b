/*
 * Classifies media files by extension, builds a file-dialog filter from the known extensions, and
 * finds an export file path that does not collide with an existing file. The video extension set
 * comes from AudioOrVideoUtils and the audio set is defined here. GetFilter and GetFileType read
 * both sets. GetFileName keeps all its callers in this process behind one shared lock. With
 * isCreateFile set, it creates the chosen file before releasing the lock, so a later caller sees
 * that name as taken.
 */
using SolreVio.Core.Wpf.Utils;
using SolreVio.Models.Enums;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NGettext.Wpf;

namespace SolreVio.Convert.Services.Common
{
    public class FileOperation
    {
        /// <summary>
        /// The video extensions that SolreVio.Core.Wpf.Utils.AudioOrVideoUtils recognises.
        /// </summary>
        public static readonly HashSet<string> VideoTypeList = AudioOrVideoUtils.VideoTypeList;

        /// <summary>
        /// HashSet uses its default case-sensitive comparer, so entries stay lowercase with a
        /// leading dot, matching the lowercased Path.GetExtension result in IsAudioFile.
        /// </summary>
        public static readonly HashSet<string> AudioTypeList = new HashSet<string>
        {
            ".mp3",
            ".wav",
            ".wma",
            ".aac",
            ".aiff",
            ".ogg",
            ".m4a",
            ".ac3",
            ".m4b",
            ".m4r"
        };

        private static readonly object LockHelperObj = new object();

        public static bool IsVideoFile(string filePath) => AudioOrVideoUtils.IsVideoFile(filePath);

        public static bool IsAudioFile(string filePath)
        {
            var extension = Path.GetExtension(filePath).ToLower();
            return AudioTypeList.Contains(extension);
        }

        public static bool IsImport(string filePath)
        {
            if (IsVideoFile(filePath))
            {
                return true;
            }

            if (IsAudioFile(filePath))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Expects a dotted extension such as ".MP4", compared in lowercase. ".swf" counts as video
        /// even though it is not in VideoTypeList. Video is checked first, so an extension in both
        /// sets is Video. Anything unmatched stays Undefined.
        /// </summary>
        public static FileType GetFileType(string fileFormat)
        {
            var fileType = FileType.Undefined;
            if (VideoTypeList.Contains(fileFormat.ToLower()) || fileFormat.ToLower() == ".swf")
            {
                fileType = FileType.Video;
            }
            else if (AudioTypeList.Contains(fileFormat.ToLower()))
            {
                fileType = FileType.Audio;
            }

            return fileType;
        }
        /// <summary>
        /// Produces dialog-filter pairs "label|patterns", e.g. "Audio Files|*.mp3;*.wav;...". The
        /// combined entry concatenates the video and audio pattern strings, which stays well-formed
        /// because each pattern ends in ";".
        /// </summary>
        public static string GetFilter()
        {
            var sbVideo = CombineStr(VideoTypeList.ToList());
            var videoFormat = $"{Translation._("Video Files")}|{sbVideo}";

            var sbAudio = CombineStr(AudioTypeList.ToList());
            var audioFormat = $"{Translation._("Audio Files")}|{sbAudio}";

            var formatAll = $"{Translation._("All Supported Files")}|{sbVideo}{sbAudio}";
            return $"{formatAll}|{videoFormat}|{audioFormat}";
        }

        /// <summary>
        /// fileFormat is passed without a dot. Index 1 gives "name.fmt", and higher indexes give
        /// "name(n).fmt". Example: if "clip.mp4" and "clip(2).mp4" exist, the second recursive call
        /// returns "clip(3).mp4". The recursion re-enters the lock, which is allowed because C#
        /// locks are reentrant.
        /// </summary>
        public static string GetFileName(string exportPath,
                                         string fileName,
                                         string fileFormat,
                                         bool isCreateFile = false,
                                         int sameFileNameIndex = 1)
        {
            lock (LockHelperObj)
            {
                var exportFilePath = sameFileNameIndex == 1 ?
                                         Path.Combine(exportPath, fileName + "." + fileFormat) :
                                         Path.Combine(exportPath, $"{fileName}({sameFileNameIndex}).{fileFormat}");
                if (File.Exists(exportFilePath) == false)
                {
                    if (isCreateFile)
                    {
                        // Creates an empty file to reserve the name while still holding the lock.
                        // The using block closes the handle at once.
                        using (File.Create(exportFilePath)) { }
                    }

                    return exportFilePath;
                }

                sameFileNameIndex++;
                return GetFileName(exportPath, fileName, fileFormat, isCreateFile, sameFileNameIndex);
            }
        }
        /// <summary>
        /// Turns each extension into "*ext;", e.g. ".mp3" becomes "*.mp3;", leaving a trailing
        /// semicolon.
        /// </summary>
        private static StringBuilder CombineStr(List<string> source)
        {
            var sbResult = new StringBuilder();
            source.ForEach(a =>
            {
                sbResult.Append("*");
                sbResult.Append(a);
                sbResult.Append(";");
            });
            return sbResult;
        }
    }
}
