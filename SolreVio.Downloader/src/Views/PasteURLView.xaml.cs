/*
 * Window where a URL is pasted. It binds a PasteURLViewModel that can close the window through a
 * close action, and sets the main window as owner.
 */
using SolreVio.Downloader.Services.Common;
using SolreVio.Downloader.Model;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.LogService.Interfaces;
using System;
using System.Windows;
using SolreVio.Controls;
using SolreVio.Downloader.ViewModels;

namespace SolreVio.Downloader.Views
{
    /// <summary>
    /// PasteURLView.xaml
    /// </summary>
    public partial class PasteURLView : TalderixWindow
    {

        public PasteURLView()
        {
            InitializeComponent();
            // This view model is replaced below by a second one that has the close action set;
            // only the second one stays bound.
            DataContext = new PasteURLViewModel();
            Owner = Application.Current.MainWindow;
            PasteURLViewModel model = new PasteURLViewModel();
            model._closeAction = new Action(Base_JumpWindowCloseEvent);//对页面里定义的方法
            DataContext = model;
        }
    }
}
