/*
 * Holds the add-file progress dialog's state: the total and added counts, the current file name
 * and a title, with ProgressText rebuilt as "added/total" whenever either count is set.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls.DialogWindow;

namespace SolreVio.Convert.ViewModels.DialogBoxs;
public partial class AddFileDialogContentViewModel : ObservableObject
{
    private int _addFileCount;
    private string _displayName = null!;
    private int _fileCount;
    private string _fileName = null!;
    private string _progressText = null!;

    public int AddFileCount
    {
        get => _addFileCount;
        set
        {
            SetProperty(ref _addFileCount, value);
            // Built from both fields, so setting the counts in either order ends as, for example,
            // "3/10".
            ProgressText = $"{_addFileCount}/{_fileCount}";
        }
    }

    /// <summary>
    /// Set by the dialog host; CloseWindow and ConvertAddFilesComplete close the dialog through it.
    /// </summary>
    public DialogWindow DialogWindow
    {
        get;
        set;
    }

    public string DisplayName
    {
        get => _displayName;
        set => SetProperty(ref _displayName, value);
    }

    public int FileCount
    {
        get => _fileCount;
        set
        {
            SetProperty(ref _fileCount, value);
            ProgressText = $"{_addFileCount}/{_fileCount}";
        }
    }

    public string FileName
    {
        get => _fileName;
        set => SetProperty(ref _fileName, value);
    }

    public string ProgressText
    {
        get => _progressText;
        set => SetProperty(ref _progressText, value);
    }

    [RelayCommand]
    public void CloseWindow()
    {
        DialogWindow?.Close();
    }
}
