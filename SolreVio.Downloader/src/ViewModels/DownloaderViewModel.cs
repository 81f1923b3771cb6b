/*
 * Hosts the downloader page with a Downloading tab and a Completed tab, and sends page-level
 * actions to the view model of the selected tab. The constructor registers for messenger messages,
 * builds both tab views, creates the shared download queue and publishes itself on
 * PublicViewModel, where other view models reach it. Whether Delete All is enabled and visible is
 * recomputed from the item count of the selected tab's view model. A counter dot grows while the
 * user is away from the Completed tab and resets when they view it.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using SolreVio.Controls;
using SolreVio.Core.Wpf;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Downloader.Model;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.Downloader.Views;
using SolreVio.LogService.Interfaces;
using Application = System.Windows.Application;

namespace SolreVio.Downloader.ViewModels
{
    /// <summary>
    /// DownloaderView的VM
    /// </summary>
    public partial class DownloaderViewModel : ObservableObject
    {
        /// <summary>
        /// 通知页签选择改变了
        /// </summary>
        [RelayCommand]
        private void TabSelectionChanged()
        {
            // The new tab's item count decides whether Delete All can run, so the command is
            // re-queried on every switch.
            DelegateAllCommand.NotifyCanExecuteChanged();
            if (SelectTabIndex == 1)
            {
                //查看已完成的列表的时候,把DotValue恢复为0
                DotValue = 0;
            }
        }

        /// <summary>
        /// 是否显示Delete All按钮
        /// </summary>
        [ObservableProperty]
        private bool _isShowDeleteAllBtn;

        /// <summary>
        /// 当前选中控件的Index
        /// </summary>
        [ObservableProperty]
        private int selectTabIndex;

        /// <summary>
        /// Generated hook that runs whenever SelectTabIndex changes value, so the command refresh
        /// and dot reset happen without the view invoking TabSelectionChangedCommand.
        /// </summary>
        partial void OnSelectTabIndexChanged(int value) => TabSelectionChanged();

        private readonly ILoggerService _Logger = Ioc.Default.GetService<ILogFactoryService>().GetCurrentClassLogger();
        private IDbService _dbService = Ioc.Default.GetService<IDbService>();

        /// <summary>
        /// 搜索框文本
        /// </summary>
        [ObservableProperty]
        private string searchText;

        [ObservableProperty]
        private ObservableCollection<TabItemModel> items = new ObservableCollection<TabItemModel>();

        /// <summary>
        /// 显示菜单的Dot
        /// </summary>
        [ObservableProperty]
        private int dotValue;

        public DownloaderViewModel()
        {
            WeakReferenceMessenger.Default.Register<MessageTypeMessage>(this, NotificationMessage.HandleMessage);
            AddItems();
            try
            {
                // If creating the queue throws, the error is logged and construction continues
                // without assigning the queue.
                PublicViewModel.downloadQueue = new DownloadQueue();
            }
            catch (Exception E)
            {
                _Logger.Error("DownloaderViewModel Get_SemaphoreSlimCount Error：", E);
            }
            // Other view models reach this instance through this static field;
            // DownloadCompletedViewModel's collection handler null-checks it.
            PublicViewModel.downloaderViewModel = this;
            GetCopyrightChannel.CopyrightChannel(GetType());
        }


        private void AddItems()
        {           
            // Adding order fixes the indices: Completed is index 1, which the literal 1 checks in
            // this class rely on.
            Items.Add(new TabItemModel("Downloading", new DownloadingView()));
            Items.Add(new TabItemModel("Completed", new DownloadCompletedView()));
            SelectTabIndex = (int)DownloaderState.Downloading;
        }
        
        /// <summary>
        /// URL粘贴框改变时的命令
        /// </summary>
        [RelayCommand]
        private void OnTextChanged(string newText)
        {
        }

        /// <summary>
        /// 显示粘贴URL界面
        /// </summary>
        [RelayCommand]
        public void ShowPasteURLView()
        {
            _Logger.Info("show paste url view begin.");
            new PasteURLView().ShowDialog();
            _Logger.Info("show paste url view finished.");
        }

        /// <summary>
        /// Besides answering CanExecute, this sets IsShowDeleteAllBtn as a side effect; the
        /// parameter is unused. The shared view models are read without null checks, so they must
        /// be published before the command is queried.
        /// </summary>
        private bool CanDeleteAll(string newText)
        {
            if (Items[SelectTabIndex].Content is DownloadingView)
            {
                IsShowDeleteAllBtn= PublicViewModel.downloadingViewModel.DowonloadingModels.Count > 0;
                return IsShowDeleteAllBtn;
            }
            else if (Items[SelectTabIndex].Content is DownloadCompletedView)
            {
                IsShowDeleteAllBtn= PublicViewModel.downloadCompletedViewModel.DowonloadCompleteds.Count > 0;
                return IsShowDeleteAllBtn;
            }
            else
            {
                // Any other tab content keeps the command enabled and leaves the button flag as it
                // was.
                return true;
            }
        }

        [RelayCommand(CanExecute = nameof(CanDeleteAll))]
        private void DelegateAll(string newText)
        {
            // Indices other than these two do nothing.
            if (SelectTabIndex == (int)DownloaderState.Downloading)
            {
                PublicViewModel.downloadingViewModel.DeleteAll();
            }
            else if (SelectTabIndex == 1)
            {
                PublicViewModel.downloadCompletedViewModel.DeleteAll();
            }
        }

        /// <summary>
        /// 叹号变化
        /// </summary>
        public void changeDotValue()
        {
            // Example: with the Downloading tab selected and DotValue 2, a call makes it 3. While
            // tab 1 is selected each call sets it to 0.
            if (this.SelectTabIndex == 1)
            {
                //当选中的控件中正处于已完成的视图时,数值恢复为0
                DotValue = 0;
            }
            else
            {
                //当选中的控件是正在下载列表的视图时
                DotValue = DotValue + 1;
            }
        }

        /// <summary>
        /// 检查下载路径是否允许写入
        /// </summary>
        public bool CheckDownLoadPathAllowWriting()
        {
            var m_VideoDownloadSetting = Ioc.Default.GetService<IVideoDownloadSetting>();
            // If the settings service is not registered the check is skipped and true is returned.
            // Otherwise the result is false when CheckFolderPermissionAndNotify rejects the save
            // folder.
            if (m_VideoDownloadSetting != null && !PermissionDetection.CheckFolderPermissionAndNotify(m_VideoDownloadSetting.GetVideSavaAddress()))
            {
                return false;
            }
            return true;
        }
    }
}
