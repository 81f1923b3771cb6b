/*
 * Code-behind for the window that shows a video's details. It builds a DownloadVideoListViewModel
 * from the given model, lets that view model close the window, and makes the main window its
 * owner.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Downloader.Services.Common;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.Downloader.Model;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.LogService.Interfaces;
using System;
using System.Windows;
using SolreVio.Controls;
using SolreVio.Downloader.ViewModels;

namespace SolreVio.Downloader.Views
{
    public partial class DownloadVideoListView : TalderixWindow
    {
        public DownloadVideoListView(VideRulInFormationModel videRulInFormationModel)
        {
            InitializeComponent();
            DownloadVideoListViewModel model = new DownloadVideoListViewModel(videRulInFormationModel);
            // Gives the view model a way to close this window without holding a reference to the
            // view.
            model._closeAction = new Action(Base_JumpWindowCloseEvent);//对页面里定义的方法(赋值)
            // Makes the dialog owned by the main window.
            Owner = Application.Current.MainWindow;
            this.DataContext = model;
        }



    }
}
