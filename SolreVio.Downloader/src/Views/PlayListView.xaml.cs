/*
 * Window showing a playlist. The video information string is passed to PlayListViewModel, which
 * can close the window through the close action. The main window is set as the owner.
 */
using System;
using System.Windows;
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.Controls;
using SolreVio.Downloader.Model;
using SolreVio.Downloader.Services.Common;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.Downloader.ViewModels;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.LogService.Interfaces;
using Newtonsoft.Json.Linq;

namespace SolreVio.Downloader.Views
{
    /// <summary>
    /// PlayListView.xaml
    /// </summary>
    public partial class PlayListView : TalderixWindow
    {
        public PlayListView(string VideoInforStr)
        {
            InitializeComponent();
            // The owner is set before the DataContext is set.
            Owner = Application.Current.MainWindow;
            PlayListViewModel playListViewModel = new PlayListViewModel(VideoInforStr);
            // Lets the view model close this window when it is done.
            playListViewModel._closeAction = new Action(Base_JumpWindowCloseEvent);//对页面里定义的方法
            DataContext = playListViewModel;
        }
    }
}
