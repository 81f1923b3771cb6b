using SolreVio.Controls;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;
using VideoEditor.Model;

namespace SolreVio.Convert.View
{
    /// <summary>
    /// ConvertView.xaml 的交互逻辑
    /// </summary>
    public partial class ConvertView : UserControl
    {
        public ConvertView()
        {
            InitializeComponent();
            this.Loaded += ConvertView_Loaded;
        }

        private void ConvertView_Loaded(object sender, RoutedEventArgs e)
        {
            // The connection and command calls run off the UI thread, so the overlay can only be
            // changed through Dispatcher.Invoke further down.
            Task.Run(async () =>
            {
                var state = VideoEditorClient.DefaultContext.OpenNew("127.0.0.1", 9200);
                if (!state)
                {
                    // The message is awaited before Environment.Exit, so the user sees it before
                    // the process ends with code 1.
                    await MsgProvider.ShowMessage(NGettext.Wpf.Translation._("The request has timed out. Please try again later."), "");
                    Environment.Exit(1);
                }
                if (state)
                {
                    LOGDirectoryContent logContent = new LOGDirectoryContent();
                    logContent.LogPath = VideoEditor.Bll.Common.PathUtils.CachePath;
                    // The log path is sent only after OpenNew succeeds, because the command goes
                    // over the connection it opened.
                    var jsonLog = VideoEditor.Bll.Factory.CommandBuilder.BuildCommand(MovieCommand.InitLogPath, logContent);
                    var resultLog = VideoEditorClient.DefaultContext.SendCommand(jsonLog);
                }
                this.Dispatcher.Invoke((Action)delegate
                {
                    loadingBorder.Visibility = Visibility.Collapsed;
                });
            });
        }

        //PreviewDragOver 拖动文件经过Grid容器内触发事件
        private void Grid_PreviewDragOver(object sender, DragEventArgs e)
        {
            //Link 指示放下点目标放置源（拖放的文件）的引用。
            e.Effects = DragDropEffects.Link;
            // Marking the event handled keeps the Link effect from being replaced by default drag
            // handling.
            e.Handled = true;
        }


        //当拖动文件到当前区域中释放后触发事件
        private void Border_PreviewDrop(object sender, DragEventArgs e)
        {
            if(splConvertedList.Visibility != Visibility.Visible)
            {
                List<string> filesPaths = new List<string>();
                // FileDrop data is an array of path strings; a drag carrying no files yields null
                // and the drop is ignored.
                Array droppedPaths = e.Data.GetData(DataFormats.FileDrop) as Array;
                if (droppedPaths == null)
                    return;
                foreach (object filesPath in droppedPaths)
                {
                    filesPaths.Add(filesPath.ToString());
                }
                (this.DataContext as ViewModel.ConvertViewModel).AddFileList(filesPaths, true);
            }
        }
    }
}
