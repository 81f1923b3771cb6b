/*
 * Shows an advertisement window placed by the work area's size at the bottom-right of the screen.
 * A caller supplies the image and click-through URL through changeImageURL, and clicking the image
 * opens that URL externally. On close, a ticked checkbox writes the text "false" into AdFile.txt
 * under the configured cache path, but only if that file already exists.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

using SolreVio.ConfigService.Interfaces;
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.Core.Wpf.Utils;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;

namespace SolreVio.VideoConverter.Views;

/// <summary>
///     VCAdvertisingView.xaml 的交互逻辑
/// </summary>
public partial class VCAdvertisingView : Window
{

    private AppConfigModel _appConfigModel;

    private readonly ILoggerService _logger;

    public VCAdvertisingView()
    {
        InitializeComponent();
        _logger = Ioc.Default.GetService<ILogFactoryService>().GetCurrentClassLogger();
        var appConfigModel = Ioc.Default.GetService<IConfigManagerService>().GetAppConfigModel();
        if (appConfigModel != null)
        {
            _appConfigModel = appConfigModel;
        }
        Loaded += VCAdvertisingView_Loaded;
        Closed += VCAdvertisingView_Closed;
    }


    private void Button_Click(object sender, RoutedEventArgs e)
    {
        this.Close();
    }

    private void VCAdvertisingView_Closed(object? sender, EventArgs e)
    {
        var isChecked = IsShowCheckbox.IsChecked;
        // An indeterminate (null) checkbox counts as unticked.
        if (isChecked.GetValueOrDefault())
        {
            var path = System.IO.Path.Combine(_appConfigModel?.CachePath, "AdFile.txt");
            if (File.Exists(path))
            {
                File.WriteAllText(path, "false");
            }
        }
    }


    private void VCAdvertisingView_Loaded(object sender, RoutedEventArgs e)
    {
        // Manual placement lets Top and Left take effect; for a 1920x1040 work area and a 400x300
        // window, Left is 1520 and Top is 740.
        WindowStartupLocation = WindowStartupLocation.Manual;
        Top = (System.Windows.SystemParameters.WorkArea.Height - this.Height);
        Left = (System.Windows.SystemParameters.WorkArea.Width - this.Width);
    }

    public void changeImageURL(string imgeuri, string AdvertisingBorwserUrl)
    {
        // Both values are required; if either is blank, the current image and click behaviour stay
        // as they are.
        if (string.IsNullOrWhiteSpace(imgeuri)|| string.IsNullOrWhiteSpace(AdvertisingBorwserUrl))
        {
            return;
        }
        try
        {
            System.Windows.Media.Imaging.BitmapImage bitmap = new System.Windows.Media.Imaging.BitmapImage();
            bitmap.BeginInit();
            bitmap.UriSource = new Uri(imgeuri);
            // OnLoad keeps the image in memory once it is loaded, so later rendering does not go
            // back to the source.
            bitmap.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
            bitmap.EndInit();
            AdvertisingImage.Source = bitmap;
            AdvertisingImage.MouseLeftButtonDown += ((_, _) =>
            {
                NetworkUtil.ProcessStartUrl(AdvertisingBorwserUrl);
            });
        }
        catch (Exception ex)
        {
           // An invalid URI throws before Source is set, so the image stays unchanged and only a
           // log entry records the failure.
           _logger?.Error($"VCAdvertisingView -changeImageURL- error",ex);
        }

    }
}
