using System.IO;

namespace SolreVio.Core.Wpf.Utils
{
    public static class RenameFile
    {
        /// <summary>
        /// Gives the file the new name in its own folder, e.g. ("C:\a\x1.mp4", "x.mp4") gives
        /// "C:\a\x.mp4", and returns the new path.
        /// </summary>
        public static string ReNewnameFile(string filePath, string newName)
        {
            var newPath = Path.Combine(Path.GetDirectoryName(filePath) ?? string.Empty, newName);
            File.Move(filePath, newPath);
            return newPath;
        }
    }
}
