using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using Newtonsoft.Json;
using NGettext.Wpf;
using SolreVio.Controls;
using SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Controls.Windonws;
using SolreVio.Core.Wpf;
using SolreVio.Downloader.Model;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.RegisterService.Interface;
using Application = System.Windows.Application;

namespace SolreVio.Downloader.ViewModels;

/// <summary>
/// Playlist dialog: the entries of an analysed playlist, which of them to download, and one file
/// format and quality for all of them. Each selected entry joins the download queue as a playlist
/// task, for which the downloader picks the stream from Ext and Resolution (video) or Audiobitrate
/// (audio).
/// </summary>
public partial class PlayListViewModel : ObservableObject
{
    public Action _closeAction;
    private readonly ILoggerService _logService;
    private readonly IVideoDownloadSetting _videoDownloadSetting;
    private readonly IRegisterService _myRegister;

    private static readonly string[] VideoQualities = { "2160p", "1440p", "1080p", "720p", "480p", "360p" };
    private static readonly string[] AudioQualities = { "320kbps", "256kbps", "192kbps", "128kbps" };

    [ObservableProperty]
    private PlayListModel playList = new();

    [ObservableProperty]
    private ObservableCollection<entries> playListEntries = new();

    public ObservableCollection<ComboxMode> FileFormats { get; } = new()
    {
        new ComboxMode("mp4", "mp4"),
        new ComboxMode("mp3", "mp3"),
        new ComboxMode("wav", "wav"),
    };

    [ObservableProperty]
    private ComboxMode selectedFileFormat;

    [ObservableProperty]
    private ObservableCollection<ComboxMode> qualities = new();

    [ObservableProperty]
    private ComboxMode selectedQuality;

    public PlayListViewModel(string json)
    {
        _logService = Ioc.Default.GetService<ILogFactoryService>().GetLogger(GetType());
        _videoDownloadSetting = Ioc.Default.GetService<IVideoDownloadSetting>();
        _myRegister = Ioc.Default.GetService<IRegisterService>();
        var info = JsonConvert.DeserializeObject<VideRulInFormationModel>(json);
        if (info is not null)
        {
            PlayList = new PlayListModel
            {
                Id = info.id,
                Title = info.title,
                Channel = info.channel,
                Channel_id = info.channel_id,
                Description = info.description,
                Uploader = info.uploader,
                UploaderId = info.uploaderId,
                Duration = (int)info.duration
            };
            foreach (var entry in (info.entries ?? new()).Where(e => !string.IsNullOrEmpty(e.Url)))
            {
                entry.Isselect = true;
                PlayListEntries.Add(entry);
            }
        }
        SelectedFileFormat = FileFormats[0];
    }

    private bool IsAudio => SelectedFileFormat?.Name is "mp3" or "wav";

    partial void OnSelectedFileFormatChanged(ComboxMode value)
    {
        // Video formats are chosen by height, audio formats by bit rate.
        Qualities = new ObservableCollection<ComboxMode>((IsAudio ? AudioQualities : VideoQualities).Select(q => new ComboxMode(q, q)));
        SelectedQuality = Qualities.First(q => q.Name is "1080p" or "192kbps");
    }

    [RelayCommand]
    public void Download()
    {
        if (!PermissionDetection.CheckFolderPermissionAndNotify(_videoDownloadSetting.GetVideSavaAddress()))
        {
            return;
        }
        var selected = PlayListEntries.Where(e => e.Isselect).ToList();
        if (selected.Count == 0)
        {
            Application.Current.ShowSolrevioMessgeBox(Translation._("Please select the content that needs to be downloaded."), SolrevioMessgeType.Warning);
            return;
        }
        if (_myRegister is not null && !_myRegister.CheckRegisterActive())
        {
            Window register = new PromptRegisterWindow();
            register.Topmost = true;
            register.ShowDialog();
        }
        _logService.Info($"playlist download begin. id:{PlayList.Id}, count:{selected.Count}, format:{SelectedFileFormat.Name}, quality:{SelectedQuality.Name}");
        foreach (var entry in selected)
        {
            var downloadModel = new DowonloadingModel
            {
                IsoldHistory = false,
                Title = entry.Title,
                Thumbnail = entry.Thumbnails?.LastOrDefault()?.url,
                Description = entry.Description,
                Channel_id = entry.channel_id,
                Ext = SelectedFileFormat.Name,
                Id = entry.id,
                Resolution = IsAudio ? null : SelectedQuality.Name,
                Audiobitrate = IsAudio ? SelectedQuality.Name : null,
                Url = entry.Url,
                Duration = entry.Duration,
                Author = PlayList.Uploader ?? entry.channel,
                Progress = 0,
                FileName = FileSystem.RemoveInvalidCharacters(entry.Title ?? entry.id) + "SOLREVIO_" + Guid.NewGuid().ToString()
            };
            downloadModel.FilePath = Path.Combine(_videoDownloadSetting.GetVideSavaAddress(), downloadModel.FileName + "." + downloadModel.Ext);
            PublicViewModel.downloadingViewModel.AddDowonloading(downloadModel, true);
        }
        _closeAction?.Invoke();
    }

    [RelayCommand]
    public void Cancel()
    {
        _closeAction?.Invoke();
    }
}
