/*
 * Converting-list view that accepts dropped files and folders. Importable paths are collected, and
 * when any exist they go to the view model's DragFilesAction callback. A dropped file that fails
 * the import test shows a message, while unimportable files inside dropped folders are skipped
 * without one.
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

namespace SolreVio.Convert.Views
{
    /// <summary>
    /// ConvertingView.xaml 的交互逻辑
    /// </summary>
    public partial class ConvertingView : BaseUserControl<ConvertingViewModel>
    {
        public ConvertingView()
        {
            InitializeComponent();
        }

        public ConvertingView(ConvertingViewModel convertViewModel) : base(convertViewModel)
        {
            InitializeComponent();
        }

        private void Grid_PreviewDragOver(object sender, System.Windows.DragEventArgs e)
        {
            e.Effects = System.Windows.DragDropEffects.Move;
            e.Handled = true;//handled设为true表示路由事件在此元素终止
        }

        private void Grid_PreviewDrop(object sender, System.Windows.DragEventArgs e)
        {
            List<string> filePaths = new List<string>();
            //将拖拽进来的文件及文件夹全部获取到
            var droppedItems = e.Data.GetData(System.Windows.DataFormats.FileDrop) as Array;
            // A drop that carries no file paths ends here, and nothing is forwarded.
            if (droppedItems == null)
            {
                return;
            }
            foreach (var item in droppedItems)
            {
                string thisPath = item.ToString();
                if (File.Exists(thisPath))
                {
                    if (FileOperation.IsImport(thisPath))
                    {
                        filePaths.Add(thisPath);
                    }
                    else
                    {
                        // One message box is shown for each rejected file, so dropping three such
                        // files shows three boxes.
                        Application.Current.ShowSolrevioMessgeBox(Translation._("File has already been added."));
                    }
                }
                else if (Directory.Exists(thisPath))
                {
                    List<string> files = new List<string>();
                    FileSystemUtil.GetFolderAllFiles(thisPath, ref files, true);
                    // Files inside dropped folders that fail IsImport are filtered out without any
                    // message.
                    files = files.Where(FileOperation.IsImport).ToList();
                    filePaths.AddRange(files);
                }
            }

            // The callback only runs when at least one path passed, and it is skipped if
            // DragFilesAction is unset.
            if (filePaths.Any())
            {
                ViewModel.DragFilesAction?.Invoke(filePaths.ToArray());
            }
        }
    }
}
