/*
 * Wraps the standard open-file dialog and an Ookii folder browser behind a lazily created shared
 * instance. It remembers the folder of the last successful pick in _lastOpenDir so that the next
 * file or folder dialog opens there. Both methods read and write that one field, so callers going
 * through Instance share the remembered folder. Instances made with the public constructor keep
 * their own folder.
 */
using Ookii.Dialogs.Wpf;
using System.IO;
using System.Linq;

namespace SolreVio.Controls
{
    public class OpenDialog
    {
        public static OpenDialog Instance
        {
            get
            {
                // The lock makes creation of the shared instance happen once even when several
                // threads read Instance at the same time.
                lock (_lockObject)
                {
                    if (instance == null)
                    {
                        instance = new OpenDialog();
                    }
                    return instance;
                }
            }
        }
        public OpenDialog() { }
        private static readonly object _lockObject = new object();
        private static OpenDialog instance = null;

        private string _lastOpenDir = string.Empty;

        public string[] OpenFiles(string title, string filter = "All files (*.*)|*.*", bool multiselect = false)
        {
            var openFileDialog = new Microsoft.Win32.OpenFileDialog()
            {
                Multiselect = multiselect,
                CheckFileExists = true,
                CheckPathExists = true,
                Title = title,
                Filter = filter,
            };

            if (!string.IsNullOrWhiteSpace(_lastOpenDir))
            {
                openFileDialog.InitialDirectory = _lastOpenDir;
            }

            if (openFileDialog.ShowDialog() == true)
            {
                var res = openFileDialog.FileNames;
                // The folder of the first selected file becomes the start folder for the next
                // dialog.
                _lastOpenDir = Path.GetDirectoryName(res.FirstOrDefault());
                return res;
            }

            // Cancel returns an empty array rather than null, so callers can loop over the result
            // without a check.
            return new string[] { };
        }
        public string SelectFolder(string selectedPath, string description = "")
        {
            var openFolderDialog = new VistaFolderBrowserDialog();
            // An explicit selectedPath wins; the remembered folder is used only when none is
            // given.
            if (string.IsNullOrWhiteSpace(selectedPath) && !string.IsNullOrWhiteSpace(_lastOpenDir))
            {
                openFolderDialog.SelectedPath = _lastOpenDir;
            }
            if (!string.IsNullOrWhiteSpace(selectedPath))
            {
                openFolderDialog.SelectedPath = selectedPath;
            }

            openFolderDialog.Description = description;
            if (openFolderDialog.ShowDialog() == true)
            {
                _lastOpenDir = openFolderDialog.SelectedPath;
                return _lastOpenDir;
            }

            return string.Empty;
        }
    }
}
