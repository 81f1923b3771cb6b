/*
 * Sends usage-tracking hits by starting a helper executable on a background task, with a URL as
 * its only argument. AddRecord and AddGARecord fill the configured template with the current
 * language name and the edition, then append "&mt_func=" and the parameter; AddFullRecord sends a
 * caller-built URL unchanged. Built URLs are kept in R_Urls, so each of the four feature names
 * goes out once per URL. Without a config model the template stays empty and no logger exists.
 */
using SolreVio.ConfigService.Interfaces;
using SolreVio.GAService.Interfaces;
using SolreVio.LanguageService.Interface;
using SolreVio.LogService.Interfaces;
using SolreVio.RegisterService.Interface;
using System.Diagnostics;

namespace SolreVio.GAService.Services;

public class GAService : IGAService
{
    #region field

    private string _trackingUrl = string.Empty;
    private string _feedbackUrl = string.Empty;

    private readonly ILanguageService _languageService;
    private ILoggerService? _loggerService;

    #endregion

    public GAService(IConfigManagerService configManagerService, ILogFactoryService logFactoryService,
                     IRegisterService registerService, ILanguageService languageService)
    {
        _languageService = languageService;
        var appConfigModel = configManagerService.GetAppConfigModel();
        if (appConfigModel is not null)
        {
            _loggerService = logFactoryService.GetLogger(GetType());
            if (appConfigModel.FunctionUrl is not null)
            {
                _trackingUrl = appConfigModel.FunctionUrl;
            }

            if (appConfigModel.FeedbackUrl is not null)
            {
                _feedbackUrl = appConfigModel.FeedbackUrl;
            }

            // The edition is read once here; later changes are not seen by this instance.
            mt_edition = registerService.Get_mt_edition();
        }
    }

    /// <summary>
    /// Fire-and-forget: the URL is neither formatted nor stored in R_Urls, and errors are only
    /// logged.
    /// </summary>
    public void AddFullRecord(string uri) => Task.Factory.StartNew(() => { ReqRecordGet(uri); });

    #region ga

    private List<string> R_Urls = new();

    private string mt_edition = String.Empty;

    public void AddRecord(string param)
    {
        // These four are sent once per built URL: a repeated "videoEditor" finds its URL in
        // R_Urls, but a language change yields a new URL and a new send.
        if (param is "screenRecorder" or "videodownloader" or "videoconvert" or "videoEditor")
        {
            var updateFeedUrl = string.Format(_trackingUrl, _languageService.GetCurrentLanguage().Name, mt_edition) + "&mt_func=" + param;
            if (!R_Urls.Contains(updateFeedUrl))
            {
                AddGARecord(param);
            }
        }
        else
        {
            if (param.Contains("mt_duration"))
            {
                // Duration records get a prefix, so "mt_duration=5" is sent as
                // "&mt_func=rec&mt_duration=5".
                param = "rec&" + param;
                AddGARecord(param);
            }
            else
            {
                AddGARecord(param);
            }
        }
    }

    private void AddGARecord(string param)
    {
        string updateFeedUrl;
        // Guards R_Urls against concurrent adds.
        lock (R_Urls)
        {
            var currentLanguageName = _languageService.GetCurrentLanguage().Name;
            updateFeedUrl = string.Format(_trackingUrl, currentLanguageName, mt_edition) + "&mt_func=" + param;
            R_Urls.Add(updateFeedUrl);

            Task.Factory.StartNew(() => { ReqRecordGet(updateFeedUrl); });
        }
    }

    private void ReqRecordGet(string updateFeedUrl)
    {
        try
        {
            using (var process = new Process())
            {
                process.StartInfo.UseShellExecute = false;
                // Beside the application, whatever the current working directory.
                process.StartInfo.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GA/experience.exe");
                process.StartInfo.CreateNoWindow = true;
                // One ArgumentList entry with the shell off, so the "&" characters in the URL stay
                // part of a single argument.
                process.StartInfo.ArgumentList.Add(updateFeedUrl ?? string.Empty);
                if (process.Start())
                {
                    _loggerService?.Info($"Record url: {updateFeedUrl}");
                }
                else
                {
                    // Thrown only to reach the catch below, which logs it; nothing escapes the
                    // task.
                    throw new Exception("Start experience.exe process failed.");
                }
            }

            _loggerService?.Info(updateFeedUrl ?? "");
        }
        catch (Exception exception)
        {
            _loggerService?.Error(exception.Message, exception);
        }
    }

    #endregion
}
