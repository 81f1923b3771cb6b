/*
 * Hosts the online store page in a WebView2 control. On load it gives the view model the dialog
 * window, fills the hyperlink with the view model's URL, creates a WebView2 environment cached
 * under the configured cache path, asks the view model to load the network content and starts a
 * ten-second timeout. A successful navigation cancels that timeout; pop-up requests open outside
 * the control.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;

using Microsoft.Extensions;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.ConfigService.Interfaces;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using SolreVio.Controls;
using SolreVio.Core.Wpf.Utils;
using SolreVio.GAService;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.VideoConverter.Extensions;
using SolreVio.VideoConverter.ViewModels;
using static System.Net.WebRequestMethods;

namespace SolreVio.VideoConverter.Views;

/// <summary>
///     OnlineStoreView.xaml 的交互逻辑
/// </summary>
public partial class OnlineStoreView : BaseUserControl<OnlineStoreViewModel>
{

    private AppConfigModel _appConfigModel;

    private readonly ILoggerService _logger;

    /// <summary>
    /// Shared by the timeout task and NavigationCompleted; it is created once per view and never
    /// reset.
    /// </summary>
    private CancellationTokenSource _tokenSource;
    public OnlineStoreView(OnlineStoreViewModel onlineStoreViewModel) : base(onlineStoreViewModel)
    {
        InitializeComponent();
        _logger = Ioc.Default.GetService<ILogFactoryService>().GetCurrentClassLogger();
        var appConfigModel = Ioc.Default.GetService<IConfigManagerService>().GetAppConfigModel();
        if (appConfigModel != null)
        {
            _appConfigModel = appConfigModel;
        }
        Loaded += OnlineStoreView_Loaded;
        _tokenSource = new CancellationTokenSource();
        webview2.NavigationCompleted += Webview2_NavigationCompleted;
    }

    private async void OnlineStoreView_Loaded(object sender, RoutedEventArgs e)
    {
        ViewModel.DialogWindow = DialogWindow;
        webview2.CornerRadius(new CornerRadius(0, 0, 8, 8));
        // The XAML must contain a Hyperlink inline; without one the cast yields null and the next
        // line throws.
        var link = linkTextBox.Inlines.FirstOrDefault(i => i.GetType() == typeof(Hyperlink)) as Hyperlink;
        link.NavigateUri = new Uri(ViewModel.VideoconvertUrl);
        link.Inlines.Add(ViewModel.VideoconvertUrl);
        await InitializeWebView2();
        LoaderUrl();
        CheckTimeOut();
    }


    private async Task InitializeWebView2()
    {
        var userDataFolder = "";
        try
        {
            // A null cache path makes Path.Combine throw; the catch below logs it and leaves
            // WebView2 uninitialized.
            userDataFolder = System.IO.Path.Combine(_appConfigModel?.CachePath, "WebView2Cache");
            var environment = await CoreWebView2Environment.CreateAsync(null, userDataFolder);
            await webview2.EnsureCoreWebView2Async(environment);
            webview2.CoreWebView2.NewWindowRequested += CoreWebView2_NewWindowRequested;
        }
        catch (Exception ex)
        {
            _logger?.Error($"WebView -CoreWebView2Environment.CreateAsync- --{userDataFolder} error", ex);
        }
    }

    private void LoaderUrl()
    {
        ViewModel.LoadNetwork();
    }

    public void CheckTimeOut()
    {
        Task.Factory.StartNew(() =>
        {
            // The token is checked only after the full ten seconds, so cancelling earlier
            // suppresses the disconnected view rather than ending the wait.
            Thread.Sleep(10 * 1000);
            if (!_tokenSource.Token.IsCancellationRequested)
            {
                ViewModel.ShowNetworkView(isConnect: false);
            }
        }, _tokenSource.Token);
    }
    private void Webview2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
    {
        // A failed navigation leaves the token alone, so the timeout still shows the disconnected
        // view.
        if (e.IsSuccess && !_tokenSource.Token.IsCancellationRequested)
        {
            _tokenSource.Cancel();
        }

    }
    private void CoreWebView2_NewWindowRequested(object sender, CoreWebView2NewWindowRequestedEventArgs e)
    {
        var url = e.Uri;
        // Empty URIs stay unhandled, so WebView2 keeps its default pop-up behaviour; other URLs go
        // to NetworkUtil, and Handled stops the pop-up.
        if (!string.IsNullOrEmpty(url))
        {
            NetworkUtil.ProcessStartUrl(url);
            e.Handled = true;
        }
    }
}
