/*
 * Backs the online registration dialog, which shows an embedded purchase page when the machine is
 * online and an offline panel otherwise. The constructor resolves its services, builds a
 * language-adjusted purchase URL and a converter URL, and checks connectivity, which sets
 * IsConnect and toggles the two visibility properties. LoadNetwork then hands the purchase URL to
 * the view only when connected. Register validates the typed key locally, rechecks connectivity,
 * activates online, and maps failure codes to messages. After the dialog closes, the caller can
 * read IsRegisterSuccess and ErrorCode; DialogWindow must be set before Register runs.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.ConfigService.Interfaces;
using SolreVio.Controls.DialogWindow;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Core.Wpf.Utils;
using SolreVio.GAService.Interfaces;
using SolreVio.LanguageService.Interface;
using SolreVio.Models.Configs;
using SolreVio.RegisterService;
using SolreVio.RegisterService.Interface;
using NGettext.Wpf;
using System;
using System.Configuration;
using System.Windows;
using DialogBox = SolreVio.Controls.DialogBox;
using PasCheckWapper = SolreVio.RegisterService.PasCheckWapper;

namespace SolreVio.VideoConverter.ViewModels
{
    public partial class OnlineStoreViewModel : ObservableObject
    {
        private readonly ILanguageService _languageService;
        private readonly IRegisterService _registerService;
        private readonly IGAService _gAService;
        private readonly AppConfigModel _appConfig;
        /// <summary>
        /// Computed once in the constructor and read by LoadNetwork, so it reflects the language
        /// that was current when the dialog was created.
        /// </summary>
        private string _innerBuyUrl;
        /// <summary>
        /// Stays 0 until an online activation fails; a later successful attempt does not reset it.
        /// </summary>
        private int _errorCode;

        [ObservableProperty]
        private string _displayName;

        [ObservableProperty]
        private string _webUrlString;

        [ObservableProperty]
        private Visibility _notNetworkVisibility;

        [ObservableProperty]
        private Visibility _webBrowserVisibility;

        private string _inputLicenseCode;
        public string InputLicenseCode
        {
            get { return _inputLicenseCode; }
            set
            {
                // SetProperty raises the change for binding; the notify that follows re-runs
                // CanRegister, e.g. typing "a" enables the button and clearing the box back to "
                // " disables it again.
                SetProperty(ref _inputLicenseCode, value);
                this.RegisterCommand.NotifyCanExecuteChanged();
            }
        }

        public bool IsRegisterSuccess { get; set; }

        [ObservableProperty]
        private bool _isConnect;

        public int ErrorCode => _errorCode;

        [ObservableProperty]
        private string _videoconvertUrl;
        public DialogWindow DialogWindow { get; set; }

        public OnlineStoreViewModel()
        {
            DisplayName = "Register".Translation();
            _languageService = Ioc.Default.GetService<ILanguageService>();
            _registerService = Ioc.Default.GetService<IRegisterService>();
            _gAService = Ioc.Default.GetService<IGAService>();


            var config = Ioc.Default.GetService<IConfigManagerService>().GetAppConfigModel();
            if (config != null)
            {
                _appConfig = config;
            }

            // The config result is stored in the field and never updated, so a language change
            // while the dialog is open does not change this URL.
            _innerBuyUrl = _languageService.ReplaceUrlLanguageType(_appConfig.InnerBuyUrl, false);

            this.VideoconvertUrl = _languageService.InsertLanguageType("https://videoconvert.solrevio.com/");

            // Runs before the view loads so that IsConnect and both visibilities are already set
            // when LoadNetwork is called.
            CheckNetWork();
        }

        public void LoadNetwork()
        {
            // When offline, WebUrlString keeps its previous value and nothing is recorded, leaving
            // only the offline panel visible.
            if (IsConnect == false)
            {
                return;
            }

            string url = _innerBuyUrl;
            WebUrlString = url;
            // Records a "register" event only when the purchase page is actually loaded.
            _gAService.AddRecord("register");
        }

        private string _tips = string.Empty;

        /// <summary>
        /// 判断是否允许注册
        /// Register不会根据InputLicenseCode的值是否为空有状态改变,所以需要主动通知
        /// </summary>
        /// <returns></returns>
        public bool CanRegister() =>
            !string.IsNullOrWhiteSpace(InputLicenseCode);

        [RelayCommand(CanExecute = nameof(CanRegister))]
        public void Register()
        {
            // CanRegister normally guarantees a non-blank value here; normalization turns "
            // abcd-efgh " into "ABCD-EFGH" before any check.
            var licenseKey = this.InputLicenseCode.Trim().ToUpper();
            // Cleared first so that a flag from an earlier attempt cannot survive a failure in
            // this one.
            this.IsRegisterSuccess = false;
            string errorMessage;

            // This local format check runs before any network use; the service's errorMessage is
            // not shown, only the fixed text below.
            if (!_registerService.CheckingLicenseCode(licenseKey, out errorMessage))
            {
                var messageToShow = "Invalid license key.\r\nPlease copy & paste your license key to the edit box.".Translation();
                Application.Current.ShowSolrevioMessgeBox(messageToShow, DialogBox.SolrevioMessgeType.Warning, DialogWindow: this.DialogWindow);
                return;
            }

            // This rechecks the connection, which also refreshes the visibilities; when offline,
            // the dialog closes with No instead of showing a message.
            if (CheckNetWork() == false)
            {
                DialogWindow.CloseWindow(DialogResult.No, false);
                return;
            }

            string activationCode = default;
            int errorCode = default;
            PasCheckWapper.ERROR_CODE_ENUM activeCodeEnum = default;
            if (_registerService.Activate(licenseKey, out activationCode, out errorCode, out activeCodeEnum) == false)
            {
                this._errorCode = errorCode;
                // A code of -1 shows no message and leaves the dialog open, while ErrorCode still
                // exposes -1 to the caller; every other failure code goes through
                // ConvertActiveCodeToDisplayMessage.
                if (errorCode != -1)
                {
                    var messageText = ConvertActiveCodeToDisplayMessage(activeCodeEnum);
                    Application.Current.ShowSolrevioMessgeBox(messageText, DialogBox.SolrevioMessgeType.Warning, DialogWindow: this.DialogWindow);
                    return;
                }
            }
            else
            {
                // The message box is shown before closing, and the success flag is set before
                // CloseWindow so the opener sees it once the dialog returns Yes.
                Application.Current.ShowSolrevioMessgeBox("Thank you for your registration!".Translation(), DialogBox.SolrevioMessgeType.Normal, DialogWindow: this.DialogWindow, title: "Thank you".Translation());
                IsRegisterSuccess = true;
                _gAService.AddRecord("registersuccess");
                DialogWindow.CloseWindow(DialogResult.Yes, true);
            }
        }

        /// <summary>
        /// Maps activation result codes to user messages, and several codes share one text.
        /// Unlisted codes get the generic text with the enum name appended, e.g. "(Error
        /// Code:ERROR_X)". ERROR_NO maps to the thank-you text.
        /// </summary>
        private static string ConvertActiveCodeToDisplayMessage(PasCheckWapper.ERROR_CODE_ENUM activeCodeEnum)
        {
            switch (activeCodeEnum)
            {
                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_NETWORK_NOT_AVAILABLE:
                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_SERVER_NOT_RESPONDING:
                    return "Your computer is offline. Please check your internet connection and try again.".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_LICENSE_OUT_OF_DATE:
                    return "Your license key has expired.".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_PRODUCT_OUT_OF_DATE:
                    return "Your license key has expired.".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_LICENSE_OUT_OF_BIND:
                    return "The license key is already activated. And it reached its activation limit.".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_LICENSE_DISABLED:
                    return "The license key has been disabled.".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_INVALID_LICENSE_CODE:
                    return "Invalid license code or activation code. ".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_LICENSE_VERIFY_FAILURE:
                    return "Invalid license code or activation code. ".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_LICENSE_NEED_UPGRADING:
                    return "The upgrading service of your license key is expired.".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_INVALID_UPGRADING_TYPE:
                    return "The upgrading service of your license key is expired.".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_INVALID_PARAM:
                    return "Invalid parameters.".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_FAILED_TO_ENCRYPT_DATA:
                    return "Failed to encrypt the data.".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_FAILED_TO_DENCRYPT_DATA:
                    return "Failed to decrypt the data from server.".Translation();

                case PasCheckWapper.ERROR_CODE_ENUM.ERROR_SERVER_ERROR:
                    return "Server error. Please try again.".Translation();

                default:
                    var defaultErrorMessage = "Invalid license key or activation code.".Translation();
                    return activeCodeEnum == PasCheckWapper.ERROR_CODE_ENUM.ERROR_NO ? "Thank you for your registration!".Translation() : $"{defaultErrorMessage} ({"Error Code".Translation()}:{activeCodeEnum})";
            }
        }

        [RelayCommand]
        public void VisitOnlineStore()
        {
            try
            {
                // The store address is a format string in the exe's appSettings; a missing setting
                // gives null, and then neither substitution below runs.
                var url = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["online_store_url"]?.Value;
                var language = this._languageService.GetCurrentLanguage()?.Name;
                string edition = _registerService.Get_mt_edition();

                if (!String.IsNullOrEmpty(url)
                    && !String.IsNullOrEmpty(language))
                {
                    // {0} takes the language name and {1} the edition, e.g. a template ending in
                    // "/{0}/buy?e={1}" with "en" and "pro" gives "/en/buy?e=pro".
                    url = string.Format(url, language, edition);
                }

                var current = _languageService.GetCurrentLanguage();

                // For Japanese (compared case-insensitively), a "/jp" segment is inserted right
                // after each occurrence of the site's domain suffix.
                if (!String.IsNullOrEmpty(url)
                    && current.Name.Equals("ja", StringComparison.OrdinalIgnoreCase))
                {
                    url = url.Replace(".solrevio.com", ".solrevio.com/jp");
                }

                // Every exception in this block, including a null current language at the check
                // above, is swallowed by the catch below, so the command then does nothing.
                NetworkUtil.ProcessStartUrl(url);
            }
            catch (Exception)
            { }
        }

        [RelayCommand]
        public void Videoconvert()
        {
            // Opens the converter URL that was built with the current language in the constructor.
            NetworkUtil.ProcessStartUrl(this.VideoconvertUrl);
        }

        public bool CheckNetWork()
        {
            // Also called by Register, so each attempt refreshes both IsConnect and the
            // visibilities shown by the view.
            IsConnect = NetworkUtil.IsConnectInternet();
            ShowNetworkView(IsConnect);
            return IsConnect;
        }

        public void ShowNetworkView(bool isConnect)
        {
            // Exactly one of the two views is visible at a time; Hidden rather than Collapsed
            // keeps the layout space of the hidden one reserved.
            WebBrowserVisibility = isConnect ? Visibility.Visible : Visibility.Hidden;
            NotNetworkVisibility = !isConnect ? Visibility.Visible : Visibility.Hidden;
        }
    }
}
