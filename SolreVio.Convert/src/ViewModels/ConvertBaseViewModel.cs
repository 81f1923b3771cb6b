/*
 * Base view model for conversion lists that opens a task's file in the system default app, or
 * opens the folder that holds it. Both generated commands pick the path the same way. An audio or
 * video task whose status is Success or Cancel uses its converted target file, and any other
 * status uses its source file. A missing file shows a localized warning instead. Subclasses supply
 * ViewModelType and Title.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Common.BaseType;
using SolreVio.Common.Helpers;
using SolreVio.Convert.Models.EnumTypes;
using SolreVio.Convert.Views;
using System;
using System.IO;
using SolreVio.Controls.DialogWindow.Extensions;
using NGettext.Wpf;
using System.Windows;
using SolreVio.Models.Enums;
using SolreVio.Convert.Models;
using SolreVio.Convert.Models.Audio;
using SolreVio.Controls.DialogBox;
using SolreVio.Convert.Models.Video;
using SolreVio.Core.Wpf;

namespace SolreVio.Convert.ViewModels;

public abstract partial class ConvertBaseViewModel : ObservableObject
{
    public abstract ViewModelType ViewModelType { get; }

    public abstract string Title { get; }

    /// <summary>
    /// RelayCommand generates an OpenFileCommand property for binding, and the task item arrives as
    /// the command parameter.
    /// </summary>
    [RelayCommand]
    public void OpenFile(MediaConvertTaskBaseModel? mediaConvertTask)
    {
        if (mediaConvertTask == null)
        {
            return;
        }

        string? filePath = null;
        // SourceFileType decides the cast, so an Audio task must be an AudioConvertTaskModel and a
        // Video task a VideoConvertTaskModel. Any other type leaves filePath null, and the method
        // returns without a message.
        if (mediaConvertTask.SourceFileType == FileType.Audio)
        {
            //音频的逻辑处理
            AudioConvertTaskModel audioTask = (AudioConvertTaskModel)mediaConvertTask;
            // Example: a task with status Success opens TargetInfo.FileFullPath, while any status
            // other than Success or Cancel opens SourceInfo.SourceFileAddress. A null TargetInfo
            // or SourceInfo yields null here.
            filePath = audioTask.ConvertStatus == ConvertStatus.Success || audioTask.ConvertStatus == ConvertStatus.Cancel ? audioTask.TargetInfo?.FileFullPath : audioTask.SourceInfo?.SourceFileAddress;
        }
        else if (mediaConvertTask.SourceFileType == FileType.Video)
        {
            //视频的逻辑处理
            VideoConvertTaskModel videoTask = (VideoConvertTaskModel)mediaConvertTask;
            filePath = videoTask.ConvertStatus == ConvertStatus.Success || videoTask.ConvertStatus == ConvertStatus.Cancel ? videoTask.TargetInfo?.FileFullPath : videoTask.SourceInfo?.SourceFileAddress;
        }

        if (filePath == null)
        {
            return;
        }

        // The path may point to a file that has since been moved or deleted, so it is checked
        // before handing it to the default app.
        if (!File.Exists(filePath))
        {
            Application.Current.ShowSolrevioMessgeBox(Translation._("File does not exist."), SolrevioMessgeType.Warning);
            return;
        }

        SingletonBase<ProcessHelper>.Instance.StartBySystemDefaultApp(filePath);
    }

    [RelayCommand]
    public void OpenFolder(MediaConvertTaskBaseModel? mediaConvertTask)
    {
        if (mediaConvertTask == null)
        {
            return;
        }

        string? filePath = null;
        // The path is chosen by the same rules as in OpenFile, so the folder shown is the one
        // holding the file OpenFile would open.
        if (mediaConvertTask.SourceFileType == FileType.Audio)
        {
            //音频的逻辑处理
            AudioConvertTaskModel audioTask = (AudioConvertTaskModel)mediaConvertTask;
            filePath = audioTask.ConvertStatus == ConvertStatus.Success || audioTask.ConvertStatus == ConvertStatus.Cancel ? audioTask.TargetInfo?.FileFullPath : audioTask.SourceInfo?.SourceFileAddress;
        }
        else if (mediaConvertTask.SourceFileType == FileType.Video)
        {
            //视频的逻辑处理
            VideoConvertTaskModel videoTask = (VideoConvertTaskModel)mediaConvertTask;
            filePath = videoTask.ConvertStatus == ConvertStatus.Success || videoTask.ConvertStatus == ConvertStatus.Cancel ? videoTask.TargetInfo?.FileFullPath : videoTask.SourceInfo?.SourceFileAddress;
        }

        if (filePath == null)
        {
            return;
        }

        // GetDirectoryName returns null for a root path, and Directory.Exists(null) is false, so
        // that case also ends in the warning.
        string? folder = Path.GetDirectoryName(filePath);
        if (!File.Exists(filePath) || !Directory.Exists(folder))
        {
            Application.Current.ShowSolrevioMessgeBox(Translation._("File does not exist."), SolrevioMessgeType.Warning);
            return;
        }

        FileSystem.OpenFolder(filePath, false);
    }

    /// <summary>
    /// 主从关系的刷新通知
    /// </summary>
    public Action? RelationCommandChangedNotifyAction { get; set; }
}
