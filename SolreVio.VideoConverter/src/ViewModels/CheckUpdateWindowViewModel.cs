/*
 * Backs the update window: the constructor copies the title, description and per-item update text
 * from the shared UpgradeService singleton into bindable properties, then subscribes to the
 * service's progress, completion and error callbacks. The download command starts the service's
 * download, and later results come back through those callbacks, each marshalled onto the
 * dispatcher. Completion launches the downloaded file elevated and exits; an error shows a message
 * and exits.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Common.BaseType;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.LogService.Interfaces;
using SolreVio.UpgradesService;
using SolreVio.VideoConverter.Models;
using SolreVio.VideoConverter.Services;
using NGettext.Wpf;

namespace SolreVio.VideoConverter.ViewModels;

/// <summary>
/// 检查更新后显示的UpgradeView视图模型类
/// </summary>
public partial class CheckUpdateWindowViewModel : ObservableObject
{

    /// <summary>
    /// Resolved once, when the type is first used, so the log factory service must already be
    /// registered in the Ioc container by then.
    /// </summary>
    private static readonly ILoggerService Logger =
        Ioc.Default.GetService<ILogFactoryService>().GetCurrentClassLogger();


    public CheckUpdateWindowViewModel()
    {
        //从SingletonBase<UpgradeService>.Instance中获取到的UpdateVersionDisPlayStr
        Title = SingletonBase<UpgradeService>.Instance.UpdateVersionDisPlayStr;
        VersionInfo = SingletonBase<UpgradeService>.Instance.UpdateDescription;
        UpgradeInfos = new ObservableCollection<UpgradeInfoModel>();
        foreach (var upgradeInfo in SingletonBase<UpgradeService>.Instance.UpgradeInfos)
            UpgradeInfos.Add(new UpgradeInfoModel(upgradeInfo.UpgradeContent));

        //订阅消息
        SingletonBase<UpgradeService>.Instance.OnReportProcessAction += UpgradeServiceReportProcess;
        SingletonBase<UpgradeService>.Instance.OnFullyDownloadedAction += UpgradeServiceFullyDownloaded;
        SingletonBase<UpgradeService>.Instance.OnDownLoadErrorAction += UpgradeServiceDownLoadError;
    }

    #region Properties

    /// <summary>
    /// 获取或设置版本信息
    /// </summary>
    [ObservableProperty] private string _versionInfo;

    /// <summary>
    /// 获取或设置标题
    /// </summary>
    [ObservableProperty] private string _title;


    /// <summary>
    /// 获取或设置升级信息的集合
    /// </summary>
    [ObservableProperty] private ObservableCollection<UpgradeInfoModel> _upgradeInfos;

    /// <summary>
    /// 获取或设置更新进度
    /// </summary>
    [ObservableProperty] private int _updateProgress;

    #endregion

    #region Actions

    [RelayCommand]
    private void StartDownloadUpgradeFile()
    {
        // Exceptions thrown synchronously by HttpDownLoadFile are caught here and shown as a
        // message; failures the service reports later reach UpgradeServiceDownLoadError instead.
        try
        {
            Logger.Info("Start download upgrade file start.");
            SingletonBase<UpgradeService>.Instance.HttpDownLoadFile();
            Logger.Info("Start download upgrade file success.");
        }
        catch (Exception e)
        {
            Logger.Error("Start download upgrade file error.", e);
            Application.Current.ShowSolrevioMessgeBox(Translation._("Download Failed. An error occurred while downloading the selected updates."), SolreVio.Controls.DialogBox.SolrevioMessgeType.Error);
        }
    }

    private void UpgradeServiceDownLoadError(Exception exception)
    {
        // Invoke blocks the calling thread while the message box is shown on the UI thread; the
        // process then ends with exit code 0.
        Application.Current.Dispatcher.Invoke(() =>
        {
            Application.Current.ShowSolrevioMessgeBox(Translation._("Update failed. Please check your internet connection and try again."), SolreVio.Controls.DialogBox.SolrevioMessgeType.Error);
            Environment.Exit(0);
        });
    }

    /// <summary>
    ///     下载完成后显示安装进度
    /// </summary>
    private void UpgradeServiceFullyDownloaded(string fullyDownLoadPath)
    {
        // A null, empty or missing path launches nothing, and the application keeps running.
        Application.Current.Dispatcher.Invoke(() =>
        {
            if (!string.IsNullOrEmpty(fullyDownLoadPath) && System.IO.File.Exists(fullyDownLoadPath))
            {
                // The shell with the runas verb requests elevation, which can show a UAC prompt.
                var processStartInfo = new System.Diagnostics.ProcessStartInfo
                {
                    FileName = fullyDownLoadPath,
                    UseShellExecute = true,
                    Verb = "runas"
                };
                try
                {
                    System.Diagnostics.Process.Start(processStartInfo);
                }
                catch (Exception e)
                {
                    // ignored
                }
                finally
                {
                    // Runs whether Process.Start succeeded or threw, for example when elevation is
                    // declined, so a valid download always ends the application.
                    Environment.Exit(0);
                }
            }
        });
    }

    private void UpgradeServiceReportProcess(int percentage)
    {
        // Progress is assigned on the UI thread so the bound control is notified there.
        Application.Current.Dispatcher.Invoke(() => { UpdateProgress = percentage; });
    }

    #endregion
}
