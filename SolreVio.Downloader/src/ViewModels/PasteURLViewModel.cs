using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Core.Wpf.Utils;
using SolreVio.Downloader.Model;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.Downloader.Utils;
using SolreVio.Downloader.Views;
using SolreVio.LogService.Interfaces;
using Newtonsoft.Json;
using NGettext.Wpf;
using System;
using System.Windows;
using static NGettext.Wpf.Translation;

namespace SolreVio.Downloader.ViewModels
{
    public partial class PasteURLViewModel : ObservableObject
    {
        /// <summary>
        /// The source generator exposes this field as the bindable Url property, so the logs read
        /// Url while the checks read the field.
        /// </summary>
        [ObservableProperty]
        public string url;

        [ObservableProperty]
        public bool descargarEnabled = true;

        [ObservableProperty]
        Visibility loadingVisibility = Visibility.Hidden;

        /// <summary>
        /// Close callback run once a link resolves, before the next dialog opens; if it is null,
        /// nothing is closed.
        /// </summary>
        public Action _closeAction = null;

        private readonly ILoggerService _logService;
        private readonly IVideoDownload _videoDownload;

        /// <summary>
        /// 开始下载命令
        /// </summary>
        [RelayCommand]
        public async void Descargar()
        {
            if (!url.SupportAddress())
            {
                _logService.Info($"Not Supported:{Url}");
                Application.Current.ShowSolrevioMessgeBox(_("Unrecognized link. Please check the format and try again!"), SolrevioMessgeType.Error);
                return;
            }

            // Supported links are still refused here when their channel cannot be downloaded.
            if (!GetCopyrightChannel.CanDown(url))
            {
                _logService.Info($"Cannot download:{Url}___no copyright");
                Application.Current.ShowSolrevioMessgeBox(_("Sorry! These videos cannot be downloaded due to a copyright claim by (company)."), SolrevioMessgeType.Error);
                return;
            }

            _logService.Info($"resolve url begin.data:{Url}");
            if (string.IsNullOrWhiteSpace(url))
            {
                return;
            }
            else
            {
                // Shows the indicator and disables the button so the same link is not resolved
                // twice at once.
                LoadingVisibility = Visibility.Visible;
                DescargarEnabled = false;
                int type = 0;
                var result = await _videoDownload.GetVideoInfo(url);
                // If the paste window closed during the await, this returns and leaves the loading
                // state as it is.
                if (!AppUtil.FindOpenWindowByName(nameof(PasteURLView)))
                {
                    return;
                }
                LoadingVisibility = Visibility.Hidden;
                DescargarEnabled = true;
                if (string.IsNullOrWhiteSpace(result))
                {
                    Application.Current.ShowSolrevioMessgeBox(_("Analyze failed."), SolrevioMessgeType.Warning);
                }
                else
                {
                    _closeAction?.Invoke();
                    //这段是为了区分文件类型
                    type = int.Parse(result.Split("MINISPLIT")[0]);
                    result = result.Split("MINISPLIT")[1];
                    //此处不用switch的原因是type类型可能会多次调用到同一个
                    if (type == 1)
                    {
                        try
                        {
                            // Type 1 passes the raw payload text to the playlist dialog, and
                            // ShowDialog blocks until that dialog closes.
                            new PlayListView(result).ShowDialog();
                            return;
                        }
                        catch (Exception ex)
                        {
                            _logService.Error($"Download Playlist Error", ex);
                            return;
                        }
                    }
                    else if (type == 2)
                    {
                        try
                        {
                            // Type 2 deserializes the payload as JSON into the video model; a
                            // deserialization or dialog error is logged and swallowed.
                            new DownloadVideoListView(JsonConvert.DeserializeObject<VideRulInFormationModel>(result)).ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            _logService.Error($"Download video Error", ex);
                            return;
                        }
                    }
                    else
                    {
                        // Any other type number gets the same warning as an empty result.
                        Application.Current.ShowSolrevioMessgeBox(_("Analyze failed."), SolrevioMessgeType.Warning);
                        return;
                    }

                }
            }
        }

        public PasteURLViewModel()
        {
            _videoDownload = Ioc.Default.GetService<IVideoDownload>();
            _logService = Ioc.Default.GetService<ILogFactoryService>().GetLogger(GetType());
        }
    }
}
