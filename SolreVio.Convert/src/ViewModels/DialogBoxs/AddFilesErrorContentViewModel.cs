/*
 * Backs the add-files error dialog: each failed path is listed with a one-based number, and the
 * window height grows by one text row per entry, up to ten rows. Close just dismisses the dialog,
 * while FreedBack closes it with a Yes result.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls.DialogWindow;
using static NGettext.Wpf.Translation;

namespace SolreVio.Convert.ViewModels.DialogBoxs;

public partial class AddFilesErrorContentViewModel : ObservableObject
{
    private static int _baseHeight = 232;
    private static readonly int TextHeight = 16;

    [ObservableProperty] private ObservableCollection<string> _itemList = null!;

    [ObservableProperty] private string _displayName = null!;

    [ObservableProperty]
    private int _windowHeight = _baseHeight;

    public AddFilesErrorContentViewModel(List<string> files)
    {
        ItemList = new ObservableCollection<string>();

        DisplayName = _("Tips");

        LoadData(files);

        ComputeWinHeight();
    }

    private void LoadData(List<string> files)
    {
        for (int i = 0; i < files.Count; i++)
        {
            // The second path becomes "2. <path>".
            ItemList.Add($"{i + 1}. {files[i]}");
        }
    }

    public DialogWindow DialogWindow
    {
        get;
        set;
    }

    private void ComputeWinHeight()
    {
        // The base height already holds one row: 1 entry gives 232, 3 give 264, 15 are capped at
        // 10 rows for 376, and an empty list gives 216.
        var heightWithoutRows = _baseHeight - TextHeight;
        int textCout = ItemList.Count;
        if (textCout > 10)
        {
            textCout = 10;
        }

        WindowHeight = heightWithoutRows + (textCout * TextHeight);
    }

    [RelayCommand]
    public void Close()
    {
        DialogWindow?.Close();
    }

    [RelayCommand]
    public void FreedBack()
    {
        // The caller checks for Yes to open the feedback page.
        DialogWindow?.CloseWindow(DialogResult.Yes, null);
    }
}
