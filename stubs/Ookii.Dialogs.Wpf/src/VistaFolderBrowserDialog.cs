// Replacement for Ookii.Dialogs.Wpf's VistaFolderBrowserDialog, holding only the members that
// SolreVio.Controls OpenDialog calls. It is not the Ookii library: it hands the work on to WPF's own
// Microsoft.Win32.OpenFolderDialog.
using Microsoft.Win32;

namespace Ookii.Dialogs.Wpf
{
    /// <summary>
    /// Folder picker. SelectedPath is the folder the dialog starts in and, after OK, the folder
    /// the user chose; Description is shown as the dialog's title.
    /// </summary>
    public class VistaFolderBrowserDialog
    {
        public string SelectedPath { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Shows the dialog modally; true when a folder was chosen, in which case SelectedPath
        /// holds it. On cancel SelectedPath keeps its earlier value.
        /// </summary>
        public bool? ShowDialog()
        {
            var dialog = new OpenFolderDialog
            {
                Multiselect = false,
                Title = Description ?? string.Empty,
            };
            if (!string.IsNullOrWhiteSpace(SelectedPath))
            {
                dialog.InitialDirectory = SelectedPath;
            }

            var result = dialog.ShowDialog();
            if (result == true)
            {
                SelectedPath = dialog.FolderName;
            }
            return result;
        }
    }
}
