/*
 * Checks that a folder can be both read and written; if not, it shows a translated error message
 * box and returns false, so callers can simply abort on a false result.
 */
using SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Core.Wpf;
using NGettext.Wpf;
using System.Windows;
using System.Windows.Controls;
using static NGettext.Wpf.Translation;

namespace SolreVio.Controls
{
    public class PermissionDetection
    {
        public static bool CheckFolderPermissionAndNotify(string folderPath)
        {
            if (!FileSystem.FolderHasReadAndWritePermission(folderPath))
            {
                Application.Current.ShowSolrevioMessgeBox(
                    _("Unable to save to the selected path. Please check your permissions or choose a different location."),
                    SolrevioMessgeType.Error);
                return false;
            }
            return true;
        }
    }
}
