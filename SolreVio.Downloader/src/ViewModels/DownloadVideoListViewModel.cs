/*
 * Backs a dialog that shows one parsed video and queues a download of it. The constructor resolves
 * its services from the toolkit's default service container, then calls DataToModel to fill the
 * bindable fields, the subtitle map and the format list from the parsed model. Download checks the
 * save folder, the chosen format and the registration state. It then builds a DowonloadingModel,
 * hands it to the shared downloading view model, and closes the dialog through _closeAction, which
 * the host must set.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls;
using SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Controls.Windonws;
using SolreVio.Core.Wpf;
using SolreVio.Downloader.Model;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.GAService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.RegisterService.Interface;
using NGettext.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using Application = System.Windows.Application;

namespace SolreVio.Downloader.ViewModels;

public partial class DownloadVideoListViewModel : ObservableObject
{
    /// <summary>
    /// Set by whoever shows the dialog; Download and Cancel call it null-safely, so when it is
    /// unset neither closes anything.
    /// </summary>
    public Action _closeAction;
    private readonly ILoggerService _logService;

    /// <summary>
    /// Translated on every read, so the text follows the current language.
    /// </summary>
    public string DownloadVideoAudioNote
    {
        get { return Translation._("Download Video/Audio"); }
    }

    private readonly IVideoDownload _videoDownload;
    private readonly IVideoDownloadSetting _videoDownloadSetting;
    private readonly IRegisterService _myRegister;
    private readonly IGAService _gAService;

    /// <summary>
    /// Marker value for "no subtitle": DataToModel stores it when no subtitle exists, and Download
    /// checks for it before setting SubtitlesCode.
    /// </summary>
    private string none = "none";

    // 视频id
    [ObservableProperty]
    private string id;

    // 频道名字
    [ObservableProperty]
    private string channel;

    // 频道id
    [ObservableProperty]
    private string channel_id;

    // 视频介绍
    [ObservableProperty]
    private string description;

    // 视频标题
    [ObservableProperty]
    private string title;

    // 上传者
    [ObservableProperty]
    private string uploader;

    // 上传者id
    [ObservableProperty]
    private string uploaderId;

    // 视频时长
    [ObservableProperty]
    private double duration;

    // 视频封面或主图
    [ObservableProperty]
    private string thumbnail;

    // 视频原始链接
    [ObservableProperty]
    private string videurl;

    // 字幕
    [ObservableProperty]
    private Dictionary<string, string> subtitles = new();

    // 是否选中了字幕多选框
    [ObservableProperty]
    private bool subtitleCheckbox = true;

    // 字幕多选框选中时:true | 不允许选中时:false
    [ObservableProperty]
    private bool subtitleIsEnable = true;

    // 选中的字幕的key
    [ObservableProperty]
    private string selectedSubtitleKey;

    // 解析资源 mp4 webm 72p 108p m2ts
    [ObservableProperty]
    private ObservableCollection<Format> formats = new();

    /// <summary>
    /// The logger must exist before DataToModel runs, because DataToModel's catch blocks write to
    /// it.
    /// </summary>
    public DownloadVideoListViewModel(VideRulInFormationModel videRulInFormationModel)
    {
        _videoDownload = Ioc.Default.GetService<IVideoDownload>();
        _logService = Ioc.Default.GetService<ILogFactoryService>().GetLogger(GetType());
        _videoDownloadSetting = Ioc.Default.GetService<IVideoDownloadSetting>();
        _myRegister = Ioc.Default.GetService<IRegisterService>();
        _gAService = Ioc.Default.GetService<IGAService>();
        DataToModel(videRulInFormationModel);
    }

    /// <summary>
    /// Subtitles maps a display name to a language key; the caption entries get "(auto)" appended
    /// to the name so they can sit beside manual subtitles with the same name.
    /// </summary>
    private void DataToModel(VideRulInFormationModel videRulInFormationModel)
    {
        if (videRulInFormationModel is null)
        {
            // With no model, every field keeps its default, and Subtitles and Formats stay empty.
            return;
        }
        Description = videRulInFormationModel.description;
        Title = videRulInFormationModel.title;
        Id = videRulInFormationModel.id;
        Duration = videRulInFormationModel.duration;
        Channel = videRulInFormationModel.channel;
        Channel_id = videRulInFormationModel.channel_id;
        Uploader = videRulInFormationModel.uploader;
        UploaderId = videRulInFormationModel.uploaderId;
        Thumbnail = videRulInFormationModel.thumbnail;
        Videurl = videRulInFormationModel.original_url;
        // Sites other than YouTube may send no subtitle or caption map at all.
        foreach (var sub in videRulInFormationModel.subtitles ?? new())
        {
            try
            {
                if (sub.Value is not null && sub.Value.Count > 0)
                {
                    // Each language's list is searched for its first entry with a non-blank name,
                    // and that name becomes the display key.
                    var subtitle = sub.Value.Find(va => !string.IsNullOrWhiteSpace(va.name));
                    if (subtitle is not null)
                    {
                        // If a display name is already present, Add throws; the catch logs it and
                        // skips only that language.
                        Subtitles.Add(subtitle.name, sub.Key);
                    }
                }
            }
            catch (Exception e)
            {
                _logService.Error("DataToModel Error--Subtitles.add!" + e, null);
            }
        }
        foreach (var sub in videRulInFormationModel.automatic_captions ?? new())
        {
            try
            {
                if (sub.Value is not null && sub.Value.Count > 0)
                {
                    var subtitle = sub.Value.Find(va => !string.IsNullOrWhiteSpace(va.name));
                    if (subtitle is not null)
                    {
                        Subtitles.Add(subtitle.name + "(auto)", sub.Key);
                    }
                }
            }
            catch (Exception e)
            {
                _logService.Error("DataToModel Error--Subtitles.add!" + e, null);
            }
        }
        // The fallback entry keeps the map non-empty, so First() below always has an entry to
        // read.
        if (Subtitles.Count <= 0)
        {
            Subtitles.Add(Translation._(none), none);
        }

        // SelectedSubtitleKey holds the map's value (the language key), not the display name.
        SelectedSubtitleKey = Subtitles.First().Value;

        // Stays "0" if no audio-only format exists; if several exist, the last one's Filesize
        // wins.
        string audioFilesize = "0";
        foreach (var info in videRulInFormationModel.formats) //format可用格式信息
        {
            try
            {
                if (info is not null)
                {
                    // 给定的解析路径包含"audio only"。是不是纯音频
                    if (info.Resolution.ToLower().Contains("audio only"))
                    {
                        audioFilesize = info.Filesize;
                        continue;
                    }
                    // Only formats that are not audio-only are kept; a format whose Resolution
                    // throws is logged and skipped.
                    Formats.Add(info);
                }
            }
            catch (Exception e)
            {
                _logService.Error("DataToModel Error--Formats.add!" + e, null);
            }
        }
        Format mp3 = new Format()
        {
            Filesize = audioFilesize,
            FileFormat = "mp3"
        };
        var wav = new Format()
        {
            Filesize = audioFilesize,
            FileFormat = "wav"
        };

        // The two audio outputs are added by hand and share the audio-only size; they go in first
        // so they come first within their groups before the reverse.
        Formats.Insert(0, wav);
        Formats.Insert(1, mp3);

        //去重
        if (Formats is not null && Formats.Count > 0)
        {
            var zeroSizeFormats = Formats.ToList().FindAll(s => s.FilesizeM.Equals("0"));
            // When every format reports FilesizeM "0", size filtering would empty the list, so
            // only the mhtml entries are dropped.
            if (zeroSizeFormats.Count == Formats.Count)
            {
                // For each (FileFormat, Resolution) pair, only the first entry is kept. For
                // example, [wav, mp3, A mp4/720p, B mp4/720p, C webm/1080p] becomes [wav, mp3, A,
                // C], and the reverse makes it [C, A, mp3, wav].
                var distinctFormats = Formats.Where(f => !f.FileFormat.Equals("mhtml"))
                    .GroupBy(p => new
                    {
                        p.FileFormat,
                        p.Resolution
                    })
                    .Select(g => g.First())
                    .ToList();
                distinctFormats.Reverse();
                Formats = new ObservableCollection<Format>(distinctFormats);
                return;
            }
            // In this branch, the zero-size entries are also dropped before grouping.
            var sizedFormats = Formats.Where(f => !f.FileFormat.Equals("mhtml") && !f.FilesizeM.Equals("0"))
                .GroupBy(p => new
                {
                    p.FileFormat,
                    p.Resolution
                })
                .Select(g => g.First())
                .ToList();
            sizedFormats.Reverse();
            Formats = new ObservableCollection<Format>(sizedFormats);
        }
    }

    /// <summary>
    /// Hook called by the generated SubtitleCheckbox setter; it enables the subtitle selector only
    /// while the box is ticked.
    /// </summary>
    partial void OnSubtitleCheckboxChanged(bool value)
    {
        SubtitleIsEnable = value;
    }

    [RelayCommand]
    public void Download()
    {
        // The folder check runs first, so nothing else happens when the save location is not
        // usable.
        if (!PermissionDetection.CheckFolderPermissionAndNotify(_videoDownloadSetting.GetVideSavaAddress()))
        {
            return;
        }

        Format select = Formats.FirstOrDefault(s => s.Isselect);
        if (select is null)
        {
            Application.Current.ShowSolrevioMessgeBox(Translation._("Please select the content that needs to be downloaded."), SolrevioMessgeType.Warning);
            return;
        }

        //未注册弹提示
        if (_myRegister is not null)
        {
            // The registration prompt is modal but does not stop the download; once it closes, the
            // download is still queued.
            if (!_myRegister.CheckRegisterActive())
            {
                Window register = new PromptRegisterWindow();
                register.Topmost = true;
                register.ShowDialog();
            }
        }
        else
        {
            // With no registration service, the download still goes ahead after this log entry.
            _logService.Error("Download Register Error!--Null", null);
        }

        DowonloadingModel downloadModel = new DowonloadingModel();
        downloadModel.IsoldHistory = false;
        downloadModel.Title = Title;
        downloadModel.Thumbnail = Thumbnail;
        downloadModel.Description = Description;
        downloadModel.Channel_id = Channel_id;
        downloadModel.Ext = select.FileFormat;
        downloadModel.Id = Id;
        downloadModel.Format_id = select.format_id;
        downloadModel.Resolution = select.Resolution;
        downloadModel.Size = select.Filesize;
        downloadModel.Url = Videurl;
        downloadModel.Duration = Duration;
        downloadModel.Author = Uploader;
        // The GUID suffix keeps repeated downloads of the same title from sharing a file name.
        downloadModel.FileName = FileSystem.RemoveInvalidCharacters(Title) + "SOLREVIO_" + Guid.NewGuid().ToString();
        // A subtitle code is set only when the box is ticked and a real language, rather than the
        // "none" marker, is selected.
        if (SubtitleCheckbox && !SelectedSubtitleKey.Equals(this.none))
        {
            downloadModel.SubtitlesCode = SelectedSubtitleKey;
        }
        downloadModel.Progress = 0;
        // The path is built from the save folder as read now, plus the file name and the chosen
        // format's extension.
        downloadModel.FilePath = Path.Combine(_videoDownloadSetting.GetVideSavaAddress(), downloadModel.FileName + "." + downloadModel.Ext);

        _gAService.AddRecord("download");
        // The model is queued before the dialog closes.
        PublicViewModel.downloadingViewModel.AddDowonloading(downloadModel, false);
        _closeAction?.Invoke();
    }

    [RelayCommand]
    public void Cancel()
    {
        _closeAction?.Invoke();
    }
}
