/*
 * Checks a remote INI feed for a newer product version and downloads the installer for it. A
 * single lazily created instance reads the feed URL, application name, setup name and INI section
 * from the exe config. IsCheckUpdate fetches the feed, TransformingToObject parses it into
 * UpdateInfo and per-language release notes, and the running product version is then compared to
 * fill the display text and UpgradeInfos. HttpDownLoadFile needs UpdateInfo from a successful
 * check. It streams the file into a temp file on a background task, reports progress through
 * events, renames the file to the installer name and raises FullyDownloaded. CancelDownLoad and
 * CleanUp stop the download and remove the temp file.
 */
using SolreVio.Common.Config;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;
using static NGettext.Wpf.Translation;

namespace SolreVio.UIContainer.Views.Update
{

    /// <summary>
    /// The private constructor means the only instance is the one from Instance.
    /// </summary>
    public sealed class CheckingUpdateLogic
    {
		/// <summary>
		/// Set true when a download starts and false on success or on error.
		/// </summary>
		private bool _IsDownLoading = false;
        /// <summary>
        /// Holds the name of the current download's temp file; it is cleared after the rename, so
        /// CleanUp deletes only unfinished downloads.
        /// </summary>
        private string tempFileName = string.Empty;
        public string CurrentVersion { get; private set; }
        public string UpdateVersionDisPlayStr { get; private set; }
        public string UpdateDescription { get; private set; }
        public string FullyDownLoadPath { get; private set; }
        public bool IsDownLoading { get { return _IsDownLoading; } set { _IsDownLoading = value; } }

        private string setupName;
        private string appName;
        private string updateFeedUrl;
        private string updateSection;
        private string enUpgradeInfo;
        private string jaUpgradeInfo;
        public UpdateInfo UpdateInfo { get; private set; }
        /// <summary>
        /// This class only adds entries and never clears them, so each upgradable check appends to
        /// the list.
        /// </summary>
        public List<UpgradeInfo> UpgradeInfos = new List<UpgradeInfo>();

        public string TipClose => _("Close");
        /// <summary>
        /// All four keys must exist in the config. A missing key makes .Value throw, so the first
        /// access to Instance fails.
        /// </summary>
        private CheckingUpdateLogic()
        {

            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);


            updateFeedUrl = config.AppSettings.Settings["UpdateFeedUrl"].Value;
            appName = config.AppSettings.Settings["ApplicationName"].Value;
            setupName = config.AppSettings.Settings["SetupName"].Value;
            updateSection = config.AppSettings.Settings["UpdateSection"].Value;
        }

        public bool IsCheckUpdate()
        {
            string updateFeedUrl = this.updateFeedUrl;

            // This throw is outside the try, so it reaches the caller; Bootstrapper.Launch catches
            // it and treats it as "no update".
            if (string.IsNullOrWhiteSpace(updateFeedUrl))
            {
                throw new ArgumentNullException("UpdateFeedUrl is null"); 
            }
            SingletonBase<SolreVioLoger>.Instance.Log(LogType.Info, "CheckingUpdateLogic UpdateFeedUrl：" + updateFeedUrl);
            bool isUpgradable = false;

            GC.Collect();
            ServicePointManager.DefaultConnectionLimit = 100;
            ServicePointManager.Expect100Continue = false;

            // Three-second timeouts, no redirects and no proxy make an unreachable feed fail
            // quickly, and the method then returns false.
            HttpWebRequest httpWebRequest = WebRequest.CreateHttp(updateFeedUrl);
            httpWebRequest.ContinueTimeout = 1000;
            httpWebRequest.AllowAutoRedirect = false;
            httpWebRequest.ReadWriteTimeout = 3000;
            httpWebRequest.Proxy = null;
            httpWebRequest.Method = "GET";
            httpWebRequest.Timeout = 3000;
            httpWebRequest.KeepAlive = false;
            try
            {
                SingletonBase<SolreVioLoger>.Instance.Log(LogType.Info, "CheckingUpdateLogic get update data start");
                using (WebResponse webResponse = httpWebRequest.GetResponse())
                {
                    SingletonBase<SolreVioLoger>.Instance.Log(LogType.Info, "CheckingUpdateLogic get update data end");
                    Stream stream = webResponse.GetResponseStream();
                    if (stream != null)
                    {
                        TransformingToObject(stream);
                        // UpdateInfo is null when the INI parsing failed; the throw is caught
                        // below, and the result stays false.
                        if (this.UpdateInfo == null) throw new ArgumentNullException("UpdateInfo is null");
                        Assembly assemblyInfo = Application.ResourceAssembly;
                        FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assemblyInfo.Location);
                        // ProductVersion and LatestVersion must both parse as Version; text that
                        // does not parse throws and is caught below.
                        Version currentVersion = new Version(fileVersionInfo.ProductVersion);
                        Version latestVersion = new Version(this.UpdateInfo.LatestVersion);
                        this.CurrentVersion = currentVersion.ToString();
                        if (currentVersion >= latestVersion)
                        {
                            var defaultContent = "You are using the latest " + appName + ".";
                            this.UpdateDescription = _(defaultContent);
                        }
                        else
                        {
                            isUpgradable = true;
                            this.UpdateVersionDisPlayStr = _(appName) + "(" + this.UpdateInfo.LatestVersion + ")";
                            var downloadingContent = "Downloading the new version of " + appName + " (1.1.1.1), please wait..";
                            // The fixed version text stays in the message key so translations can
                            // keep it; it is then replaced with the real LatestVersion.
                            this.UpdateDescription = _(downloadingContent).Replace("1.1.1.1", this.UpdateInfo.LatestVersion);
                            var upgradeInfoContent = string.Empty;
                            // Only "ja" and "ja-JP" select the Japanese notes; any other culture
                            // gets the English ones.
                            switch (LanguageUtil.GetInstallCulture())
                            {
                                case "ja":
                                case "ja-JP":
                                    upgradeInfoContent = this.jaUpgradeInfo;
                                    break;
                                case "en":
                                case "en-US":
                                default:
                                    upgradeInfoContent = this.enUpgradeInfo;
                                    break;
                            }
                            if (string.IsNullOrEmpty(upgradeInfoContent))
                            {
                                this.UpgradeInfos.Add(new UpgradeInfo() { UpgradeContent = _("version upgrade...") });
                            }
                            else
                            {
                                // Notes are split on "<br/>", dropping empty pieces.
                                // "Fixes<br/>Faster export<br/>" gives "Fixes" and "· Faster
                                // export", because only the first line is left without the bullet.
                                var infos = upgradeInfoContent.Split(new string[] { "<br/>" }, StringSplitOptions.RemoveEmptyEntries);
                                // Split never returns null; the array is empty only when the text
                                // contains nothing but separators, and that text is then logged as
                                // an error.
                                if (infos != null && infos.Any())
                                {
                                    for (int i = 0; i < infos.Length; i++)
                                    {
                                        this.UpgradeInfos.Add(new UpgradeInfo { UpgradeContent = i > 0 ? "· " + infos[i] : infos[0] });
                                    }
                                }
                                else
                                {
                                    SingletonBase<SolreVioLoger>.Instance.Log(LogType.Error,upgradeInfoContent);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Any failure in the request, parsing or comparison is logged, and the method
                // returns the flag as set so far.
                SingletonBase<SolreVioLoger>.Instance.Log(LogType.Fatal, e.StackTrace, e);
            }
            finally
            {
                // Abort runs in every case and releases the connection whether or not the response
                // was read.
                httpWebRequest.Abort();
                httpWebRequest = null;
            }
            return isUpgradable;
        }

        /// <summary>
        /// Reads the version, download URL and both note texts from the configured section. If any
        /// of these steps throws, UpdateInfo is set to null, which IsCheckUpdate treats as a failed
        /// check.
        /// </summary>
        private void TransformingToObject(Stream stream)
        {
            string latestVersionKey = "LatestVersion";
            string downLoadUrlKey = "CheckUpdateDownLoadUrl";
            INIConfigSource iniConfigSource = new INIConfigSource();
            try
            {
                iniConfigSource.Load(stream);
                this.UpdateInfo = new UpdateInfo();
                this.UpdateInfo.Name = this.updateSection;
                this.UpdateInfo.LatestVersion = iniConfigSource.Reader(updateSection, latestVersionKey);
                this.UpdateInfo.DownLoadUrl = iniConfigSource.Reader(updateSection, downLoadUrlKey);
                this.enUpgradeInfo = iniConfigSource.Reader(this.updateSection, "En-UpgradeInfo");
                this.jaUpgradeInfo = iniConfigSource.Reader(this.updateSection, "Ja-UpgradeInfo");
            }
            catch (Exception e)
            {
                SingletonBase<SolreVioLoger>.Instance.Log(LogType.Fatal, "reader ini file fail.", e);
                this.UpdateInfo = null;
            }
        }

        /// <summary>
        /// These events fire on the background download thread, so WPF subscribers must marshal to
        /// the UI thread themselves.
        /// </summary>
        public delegate void ReportProcessHandler(int Percentage);
        public delegate void DownLoadErrorHandler(Exception exception);
        public event ReportProcessHandler ReportProcess;
        public event DownLoadErrorHandler DownLoadError;
        public event EventHandler FullyDownloaded;
        /// <summary>
        /// A new source is created for each download, so CancelDownLoad cancels only the latest
        /// one.
        /// </summary>
        private CancellationTokenSource cancellationToken;
        public void HttpDownLoadFile()
        {
            this.FullyDownLoadPath = string.Empty;
            cancellationToken = new CancellationTokenSource();
            // Passing the token to StartNew means a cancel requested before the task starts skips
            // the body entirely.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    var token = cancellationToken.Token;
                    SingletonBase<SolreVioLoger>.Instance.Log(LogType.Info, "Start downloading");
                    IsDownLoading = true;
                    // A GUID-based name keeps each download from colliding with leftover temp
                    // files.
                    tempFileName = string.Format("Temp{0}.temp", Guid.NewGuid());
                    string tempDownLoadPath = Path.Combine(PathUtils.DownLoadPath, tempFileName);
                    double TotalLength = 0;
                    double CurrentLength = 0;
                    HttpWebRequest httpWeb = WebRequest.Create(this.UpdateInfo.DownLoadUrl) as HttpWebRequest;

                    HttpWebResponse httpWebResponse = httpWeb.GetResponse() as HttpWebResponse;
                    using (Stream stream = httpWeb.GetResponse().GetResponseStream())
                    {
                        using (Stream netStream = new FileStream(tempDownLoadPath, FileMode.Create))
                        {

                            // TotalLength comes from the response's Content-Length header.
                            TotalLength = (int)httpWebResponse.ContentLength;

                            SingletonBase<SolreVioLoger>.Instance.Log(LogType.Info, string.Format("TotalLength:{0}", TotalLength));

                            byte[] buffer = new byte[6 * 1024];//設定寫入緩衝區大小
                            int osize = stream.Read(buffer, 0, buffer.Length);//outsize:每次從由httpWebRequest讀取到的緩衝區的大小
                            while (osize > 0)
                            {
                                // Cancellation is checked between chunks. The exception goes to
                                // the catch below, which deletes the temp file and exits the
                                // process.
                                if (token.IsCancellationRequested)
                                {
                                    SingletonBase<SolreVioLoger>.Instance.Log(LogType.Info, "Cancel Download");
                                    token.ThrowIfCancellationRequested();
                                }
                                netStream.Write(buffer, 0, osize);//每次從緩存區讀入的大小>0時，將其寫入指定的檔案
                                CurrentLength += osize;
                                osize = stream.Read(buffer, 0, buffer.Length);

                                // Percentage of bytes written so far; for example, 3,145,728 of
                                // 6,291,456 bytes gives 50.
                                int intPercentage = (int)((CurrentLength / TotalLength) * 100);
                                Console.WriteLine(intPercentage);
                                this.ReportProcess?.Invoke(intPercentage);
                            }
                            SingletonBase<SolreVioLoger>.Instance.Log(LogType.Info, string.Format("currentLength:{0}", CurrentLength));
                        }                        
                    }
                
                    // If fewer bytes were counted than announced, the file size on disk is
                    // checked, and a short file throws, which ends in DownLoadError.
                    if (CurrentLength<TotalLength && File.Exists(tempDownLoadPath))
                    {
                        FileInfo fi = new FileInfo(tempDownLoadPath);
                        if (fi.Length < TotalLength)
                            throw new Exception($"Download file is incomplete, CurrentLength: {CurrentLength}, TotalLength: {TotalLength}");
                    }
                    ReportProcess?.Invoke(100);
                    SingletonBase<SolreVioLoger>.Instance.Log(LogType.Info, "Download complete");                                    

                    // The target name is setupName, a dash, LatestVersion and ".exe" in the
                    // download folder, passed through GetUniqueFilePath before the rename.
                    string downloadPath = Path.Combine(PathUtils.DownLoadPath, setupName + "-" + this.UpdateInfo.LatestVersion + ".exe");
                    downloadPath = FileSystem.GetUniqueFilePath(downloadPath);
                    

                    var fileNewPath = FileSystem.ReNameFile(tempDownLoadPath, downloadPath);
                    // Only a non-empty path from ReNameFile counts as success; otherwise no event
                    // is raised and IsDownLoading stays true.
                    if (!string.IsNullOrEmpty(fileNewPath))
                    {
                        this.tempFileName = string.Empty;
                        SingletonBase<SolreVioLoger>.Instance.Log(LogType.Info, "Rename file succeeded");
                        IsDownLoading = false;
                        this.FullyDownLoadPath = fileNewPath;

                        this.FullyDownloaded?.Invoke(this, null);
                    }
                }
                catch (Exception e1)
                {
                    SingletonBase<SolreVioLoger>.Instance.Log(LogType.Error, e1.StackTrace + ", FilePath: " + FullyDownLoadPath, e1);
                    IsDownLoading = false;

                    // FullyDownLoadPath is empty until the rename succeeds, so the second
                    // condition covers errors after that point, such as a throwing FullyDownloaded
                    // handler. Both cases exit the process; every other error goes to
                    // DownLoadError.
                    if (e1 is OperationCanceledException || File.Exists(FullyDownLoadPath))
                    {
                        //需要強行關閉 不然會一直卡著 因為下載的原因 不可以直接退出
                        CleanUp();
                        Environment.Exit(0);
                    }
                    else
                        DownLoadError?.Invoke(e1);
                }
            }, cancellationToken.Token);
        }

        public void CancelDownLoad()
        {
            // Does nothing before the first download has started.
            if (cancellationToken != null)
                cancellationToken.Cancel();
        }

        /// <summary>
        /// Deletes the temp file only while tempFileName is set, that is, for a download that did
        /// not finish; any error is ignored.
        /// </summary>
        public void CleanUp()
        {
            try
            {
                if (!string.IsNullOrEmpty(tempFileName))
                {
                    string tempDownLoadPath = Path.Combine(PathUtils.DownLoadPath, tempFileName);
                    if (File.Exists(tempDownLoadPath))
                    {
                        File.Delete(tempDownLoadPath);
                    }
                }
            }
            catch
            {

            }
        }

        public static object lockObj = new object();
        private static CheckingUpdateLogic _instance;

        /// <summary>
        /// Double-checked locking creates the instance once; the first access runs the constructor,
        /// which reads the config.
        /// </summary>
        public static CheckingUpdateLogic Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (lockObj)
                    {
                        if (_instance == null)
                            _instance = new CheckingUpdateLogic();
                    }
                }
                return _instance;
            }
        }

    }

    /// <summary>
    /// Filled by TransformingToObject; LatestVersion must parse as a Version for the comparison in
    /// IsCheckUpdate.
    /// </summary>
    public class UpdateInfo
    {

        public string Name { get; set; }

        public string DownLoadUrl { get; set; }

        public string LatestVersion { get; set; }
    }

    /// <summary>
    /// One displayed line of release notes, built in IsCheckUpdate.
    /// </summary>
    public class UpgradeInfo
    {
        public string UpgradeContent { get; set; }
    }
}
