/*
 * Root conversion view that builds its own ConvertRootViewModel as DataContext. It accepts dropped
 * files and folders and forwards every importable path to the view model's OpenFiles.
 */
using SolreVio.Controls;
using SolreVio.Convert.Services.Common;
using SolreVio.Convert.ViewModels;
using SolreVio.Common.BaseType;
using SolreVio.Common.Utils;
using SolreVio.Controls.DialogWindow.Extensions;
using NGettext.Wpf;
using System.Windows.Controls;
using System.Windows;
using System.IO;
using System.Collections.Generic;
using System;
using System.Linq;

namespace SolreVio.Convert.Views;

/// <summary>
/// ConvertRootView.xaml 的交互逻辑
/// </summary>
public partial class ConvertRootView : UserControl
{
    private ConvertRootViewModel _vm;
    public ConvertRootView()
    {
        InitializeComponent();
        _vm = new ConvertRootViewModel();
        DataContext = _vm;
    }

    private void Grid_PreviewDrop(object sender, System.Windows.DragEventArgs e)
    {
        List<string> filePaths = new List<string>();
        //将拖拽进来的文件及文件夹全部获取到
        foreach (var item in (e.Data.GetData(System.Windows.DataFormats.FileDrop) as Array) ?? Array.Empty<object>())
        {
            string thisPath = item.ToString();
            if (File.Exists(thisPath))
            {
                // Dropped files that fail IsImport are dropped silently here.
                if (FileOperation.IsImport(thisPath))
                {
                    filePaths.Add(thisPath);
                }
            }
            else if (Directory.Exists(thisPath))
            {
                List<string> files = new List<string>();
                // Each file found under the folder is added to the passed list, which is then
                // filtered with the same IsImport test.
                FileSystemUtil.GetFolderAllFiles(thisPath, ref files, true);
                files = files.Where(FileOperation.IsImport).ToList();
                filePaths.AddRange(files);
            }
        }

        // OpenFiles is called even when nothing passed the filter, with an empty array.
        _vm.OpenFiles(filePaths.ToArray());
    }

    private void Grid_PreviewDragOver(object sender, DragEventArgs e)
    {
        // Marking DragOver handled with an effect lets the grid accept the drop that follows.
        e.Effects = System.Windows.DragDropEffects.Move;
        e.Handled = true;//handled设为true表示路由事件在此元素终止
    }
}
