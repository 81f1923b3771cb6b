/*
 * Checks a remote INI feed for a newer release and downloads the installer. The feed URL and
 * section name come from the executable's app settings, read once in the singleton's private
 * constructor. IsCheckUpdate parses the feed through INIConfigSource into UpdateInfo plus English
 * and Japanese release notes, then compares LatestVersion with the product version of the running
 * WPF assembly. HttpDownLoadFile reads UpdateInfo.DownLoadUrl, so it depends on a prior successful
 * check. It streams into a temp file, reports through the public callbacks and renames the result
 * to the setup name. CancelDownLoad and CleanUp act on the token and temp file the download
 * leaves.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.DependencyInjection;

using SolreVio.Common.BaseType;
using SolreVio.Common.Utils;
using SolreVio.LanguageService.Interface;
using SolreVio.LogService.Interfaces;
using SolreVio.VideoConverter.Models;
using SolreVio.VideoConverter.Tools;

using NGettext.Wpf;

using static NGettext.Wpf.Translation;

namespace SolreVio.VideoConverter.Services;

/// <summary>
/// Parsed feed section: the section name, the newest version string and the installer download
/// location.
/// </summary>
public class UpdateInfo
{
    public string DownLoadUrl { get; set; }
    public string LatestVersion { get; set; }
    public string Name { get; set; }
}

/// <summary>
/// One line of release notes for display; the first line is plain and later lines carry a bullet
/// prefix.
/// </summary>
public class UpgradeInfo
{
    public string UpgradeContent { get; set; }
}

public sealed class UpgradeService : SingletonBase<UpgradeService>
{
    /// <summary>
    /// These callbacks are invoked from the background download task, not from the UI thread.
    /// </summary>
    public Action<Exception> OnDownLoadErrorAction;
    public Action<string> OnFullyDownloadedAction;
    public Action<int> OnReportProcessAction;
    /// <summary>
    /// Resolved when the type is first initialized, so the IoC container must already hold
    /// ILogFactoryService by then.
    /// </summary>
    private static readonly ILoggerService Logger = Ioc.Default.GetService<ILogFactoryService>()!.GetCurrentClassLogger();
    private readonly string _appName;
    private readonly string _setupName;
    private readonly string _updateFeedUrl;
    private readonly string _updateSection;

    /// <summary>
    /// Resolved at construction, so ILanguageService must be registered before the singleton is
    /// first accessed.
    /// </summary>
    private readonly ILanguageService _languageService = Ioc.Default.GetService<ILanguageService>()!;

    /// <summary>
    /// Replaced on each HttpDownLoadFile call; CancelDownLoad signals only the most recent one.
    /// </summary>
    private CancellationTokenSource _cancellationToken;
    /// <summary>
    /// Raw release notes from the feed keys En-UpgradeInfo and Ja-UpgradeInfo, with lines separated
    /// by &lt;br/&gt;.
    /// </summary>
    private string _enUpgradeInfo;
    private string _jaUpgradeInfo;
    /// <summary>
    /// Name of the partial download inside AppPathUtil.UpgradeDownLoadSavePath. It is emptied once
    /// the rename succeeds, leaving CleanUp nothing to delete.
    /// </summary>
    private string _tempFileName = string.Empty;
    /// <summary>
    /// IsCheckUpdate appends to this list on each call that finds an update; nothing in this class
    /// clears it.
    /// </summary>
    public List<UpgradeInfo> UpgradeInfos = new();

    /// <summary>
    /// Each of the four keys must exist in the executable's appSettings. A missing key makes the
    /// indexer return null, and the .Value access then throws, so the singleton is never created.
    /// </summary>
    private UpgradeService()
    {
        var appConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        _updateFeedUrl = appConfig.AppSettings.Settings["UpdateFeedUrl"].Value;
        _appName = appConfig.AppSettings.Settings["ApplicationName"].Value;
        _setupName = appConfig.AppSettings.Settings["SetupName"].Value;
        _updateSection = appConfig.AppSettings.Settings["UpdateSection"].Value;
    }

    /// <summary>
    /// Set only once the feed has parsed and both version strings are valid.
    /// </summary>
    public string CurrentVersion { get; private set; }

    public string FullyDownLoadPath { get; private set; }

    public bool IsDownLoading { get; set; }

    public string TipClose => _("Close");

    public string UpdateDescription { get; private set; }

    public UpdateInfo UpdateInfo { get; private set; }

    public string UpdateVersionDisPlayStr { get; private set; }

    /// <summary>
    /// Reads the section named by UpdateSection. Keys absent from that section leave the matching
    /// strings null. If the feed holds no sections at all, Reader throws; this and any other
    /// failure are logged and leave UpdateInfo null, which IsCheckUpdate treats as an error.
    /// Loading disposes the stream it is given.
    /// </summary>
    private void TransformingToObject(Stream stream)
    {
        var latestVersion = "LatestVersion";
        var downLoadUrl = "CheckUpdateDownLoadUrl";

        var iniSource = new INIConfigSource();

        try
        {
            iniSource.Load(stream);
            UpdateInfo = new UpdateInfo
            {
                Name = _updateSection,
                LatestVersion = iniSource.Reader(_updateSection, latestVersion),
                DownLoadUrl = iniSource.Reader(_updateSection, downLoadUrl)
            };
            _enUpgradeInfo = iniSource.Reader(_updateSection, "En-UpgradeInfo");
            _jaUpgradeInfo = iniSource.Reader(_updateSection, "Ja-UpgradeInfo");
        }
        catch (Exception ex)
        {
            Logger.Error("reader ini file fail.", ex);
            UpdateInfo = null;
        }
    }

    /// <summary>
    /// Only signals the token. The download notices the signal during the request or between buffer
    /// reads, and the catch in HttpDownLoadFile then ends the process.
    /// </summary>
    public void CancelDownLoad()
    {
        if (_cancellationToken != null)
        {
            _cancellationToken.Cancel();
        }
    }

    /// <summary>
    /// Deletes the pending partial download, if any; any exception from the delete is ignored.
    /// </summary>
    public void CleanUp()
    {
        try
        {
            if (!string.IsNullOrEmpty(_tempFileName))
            {
                var tempFilePath = Path.Combine(AppPathUtil.UpgradeDownLoadSavePath, _tempFileName);
                if (File.Exists(tempFilePath))
                {
                    File.Delete(tempFilePath);
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Returns at once while the work runs in a background task, so every outcome arrives through
    /// the callbacks or the process exit, never as a return value.
    /// </summary>
    public void HttpDownLoadFile()
    {
        // 初始化
        FullyDownLoadPath = string.Empty;

        // The token is also passed to StartNew, so a cancel issued before the task starts keeps it
        // from running at all.
        _cancellationToken = new CancellationTokenSource();

        Task.Factory.StartNew(async () =>
        {
            try
            {
                var token = _cancellationToken.Token;
                Logger.Debug("Start downloading");
                IsDownLoading = true;
                // 创建临时文件名
                _tempFileName = $"Temp{Guid.NewGuid()}.temp";
                var tempFilePath = Path.Combine(AppPathUtil.UpgradeDownLoadSavePath, _tempFileName);
                using (var client = new HttpClient())
                {
                    // ResponseHeadersRead completes once the headers arrive, so the body can be
                    // streamed in chunks instead of being buffered whole.
                    using (var response = await client.GetAsync(UpdateInfo.DownLoadUrl, HttpCompletionOption.ResponseHeadersRead, token))
                    {
                        response.EnsureSuccessStatusCode();

                        // 文件总 长度
                        var totalLength = response.Content.Headers.ContentLength;

                        // Without a Content-Length there is no base for the percentage, so the
                        // download is refused.
                        if (!totalLength.HasValue)
                        {
                            throw new InvalidOperationException("upgrade file is empty");
                        }

                        using (var contentStream = await response.Content.ReadAsStreamAsync(token))
                        {
                            double currentLength = 0;
                            using (Stream saveStream = new FileStream(tempFilePath, FileMode.Create))
                            {
                                Logger.Debug($"TotalLength:{totalLength}");
                                var buffer = new byte[6 * 1024];
                                // Cancellation is checked once per chunk, before that chunk is
                                // written.
                                var readLength = contentStream.Read(buffer, 0, buffer.Length);
                                while (readLength > 0)
                                {
                                    if (token.IsCancellationRequested)
                                    {
                                        Logger.Debug("Cancel Download");
                                        token.ThrowIfCancellationRequested();
                                    }

                                    saveStream.Write(buffer, 0, readLength);

                                    // 文件下载长度
                                    currentLength += readLength;
                                    readLength = contentStream.Read(buffer, 0, buffer.Length);
                                    // Example: 3,000 of 12,000 bytes gives 25.0, reported as 25.
                                    // The value is computed after the next read, but only from
                                    // bytes already written.
                                    var progress = currentLength / (double)totalLength * 100;
                                    var percent = (int)progress;
                                    Console.WriteLine(percent);
                                    OnReportProcessAction.Invoke(percent);
                                }

                                Logger.Debug($"currentLength:{currentLength}");
                            }

                            // 检查文件长度
                            if (currentLength < totalLength && File.Exists(tempFilePath))
                            {
                                var fileInfo = new FileInfo(tempFilePath);
                                if (fileInfo.Length < totalLength)
                                {
                                    throw new Exception($"Download file is incomplete, CurrentLength: {currentLength}, TotalLength: {totalLength}");
                                }
                            }

                            OnReportProcessAction?.Invoke(100);

                            Logger.Debug("Download complete");
                            // Example: SetupName "Setup" and LatestVersion "2.0.1" give
                            // Setup-2.0.1.exe in the download folder, renamed by GetUniqueFilePath
                            // if that name is taken.
                            var name = Path.Combine(AppPathUtil.UpgradeDownLoadSavePath, _setupName + "-" + UpdateInfo.LatestVersion + ".exe");

                            name = FileSystemUtil.GetUniqueFilePath(name); // 如果重名则重新生成文件路径
                            var setupPath = FileSystemUtil.ReNameFile(tempFilePath, name);
                            // FullyDownLoadPath and the completion callback are set only when the
                            // rename yields a path.
                            if (!string.IsNullOrEmpty(setupPath))
                            {
                                _tempFileName = string.Empty;
                                Logger.Debug("Rename file succeeded");
                                IsDownLoading = false;
                                FullyDownLoadPath = setupPath;
                                OnFullyDownloadedAction.Invoke(setupPath);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.StackTrace + ", FilePath: " + FullyDownLoadPath, ex);
                IsDownLoading = false;
                // A cancelled download, or an error after the installer is in place, deletes any
                // temp file and exits the process; every other error goes to
                // OnDownLoadErrorAction. FullyDownLoadPath is set just before
                // OnFullyDownloadedAction, so an exception thrown by that callback takes the exit
                // branch.
                if (ex is OperationCanceledException || File.Exists(FullyDownLoadPath))
                {
                    CleanUp();
                    System.Environment.Exit(0);
                }
                else
                {
                    OnDownLoadErrorAction.Invoke(ex);
                }
            }
        }, _cancellationToken.Token);
    }

    /// <summary>
    /// Runs synchronously and blocks the caller for up to the 3-second timeouts. A blank feed URL
    /// throws to the caller. Past that point, every failure, including the ArgumentNullException
    /// thrown inside the try, is logged and yields false. The method returns true only when the
    /// feed parses and LatestVersion is greater than the running product version.
    /// </summary>
    public bool IsCheckUpdate()
    {
        var updateFeedUrl = _updateFeedUrl;
        if (string.IsNullOrWhiteSpace(updateFeedUrl))
        {
            throw new ArgumentNullException("UpdateFeedUrl is null");
        }

        Logger.Debug("CheckingUpdateLogic UpdateFeedUrl：" + updateFeedUrl);

        var isHasUpdate = false;

        //垃圾回收
        GC.Collect();
        // These ServicePointManager settings are process-wide, not limited to this request.
        ServicePointManager.DefaultConnectionLimit = 100;

        //设置http的状态。
        ServicePointManager.Expect100Continue = false;

        var webRequest = WebRequest.CreateHttp(updateFeedUrl);
        webRequest.ContinueTimeout = 1000;
        // Redirects are not followed.
        webRequest.AllowAutoRedirect = false;
        webRequest.ReadWriteTimeout = 3000;
        webRequest.Proxy = null;
        webRequest.Method = "GET";
        webRequest.Timeout = 3000;
        webRequest.KeepAlive = false;

        try
        {
            Logger.Debug("CheckingUpdateLogic get update data start");
            using (WebResponse responseSR = webRequest.GetResponse())
            {
                Logger.Debug("CheckingUpdateLogic get update data end");
                var stream = responseSR.GetResponseStream();
                if (stream != null)
                {
                    TransformingToObject(stream);
                    if (UpdateInfo == null)
                    {
                        throw new ArgumentNullException("UpdateInfo is null");
                    }

                    // different version update
                    var assemblyVersion = new Version(FileVersionInfo.GetVersionInfo(System.Windows.Application.ResourceAssembly.Location).ProductVersion);
                    var updateVersion = new Version(UpdateInfo.LatestVersion);

                    CurrentVersion = assemblyVersion.ToString();

                    Logger.Debug($"CheckingUpdateLogic get assemblyVersion{assemblyVersion}");
                    Logger.Debug($"CheckingUpdateLogic get updateVersion{updateVersion}");
                    // Equal versions count as up to date.
                    if (assemblyVersion >= updateVersion)
                    {
                        var updateDescription = "You are using the latest " + _appName + ".";
                        UpdateDescription =
                            _(updateDescription);
                    }
                    else
                    {
                        isHasUpdate = true;
                        UpdateVersionDisPlayStr = _(_appName) + "(" + UpdateInfo.LatestVersion + ")";
                        var text = "Downloading the new version of SolreVio Video Converter (1.1.1.1), please wait..";
                        UpdateDescription = _(text).Replace("1.1.1.1", UpdateInfo.LatestVersion);

                        string upgradeInfo = string.Empty;
                        var lang = _languageService.GetCurrentLanguage().Name;
                        // Only Japanese gets its own notes; every other language uses the English
                        // notes.
                        if (lang == "ja" || lang == "ja-JP")
                        {
                            upgradeInfo = _jaUpgradeInfo;
                        }
                        else
                        {
                            upgradeInfo = _enUpgradeInfo;
                        }

                        if (string.IsNullOrEmpty(upgradeInfo))
                        {
                            UpgradeInfos.Add(new UpgradeInfo
                            {
                                UpgradeContent = _("version upgrade...")
                            });
                        }
                        else
                        {
                            // Example: "Faster<br/>Smaller files<br/>" gives two entries, "Faster"
                            // and "· Smaller files"; empty pieces are dropped.
                            var contents = upgradeInfo.Split(new string[] { "<br/>" }, StringSplitOptions.RemoveEmptyEntries);
                            if (contents != null && contents.Any())
                            {
                                for (int i = 0; i < contents.Length; i++)
                                {
                                    UpgradeInfos.Add(new UpgradeInfo
                                    {
                                        UpgradeContent = i > 0 ? "· " + contents[i] : contents[0]
                                    });
                                }
                            }
                            else
                            {
                                // Reached when the notes consist of nothing but <br/> separators.
                                Logger.Error(upgradeInfo);
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Error(ex.StackTrace, ex);
        }
        finally
        {
            webRequest.Abort();
            webRequest = null;
        }
        return isHasUpdate;
    }
}
