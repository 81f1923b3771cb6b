/*
 * Backs an offline activation dialog: from the license code it is given, it asks the register
 * service for an encoded machine code. The user takes that code to one of two activation pages
 * opened in the browser and pastes back the activation code they receive. Activate checks that
 * code, calls the service's offline activation and shows the outcome; on success it sets
 * IsRegisterSuccess and closes the dialog with Yes. The caller must set DialogWindow before
 * Activate or Cancel runs, since both use it.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls.DialogWindow;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Core.Wpf.Utils;
using SolreVio.GAService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.RegisterService.Interface;
using NGettext.Wpf;
using System;
using System.Windows;
using DialogBox = SolreVio.Controls.DialogBox;

namespace SolreVio.VideoConverter.ViewModels
{
    public partial class OfflineRegisterViewModel : ObservableObject
    {
        private readonly IGAService _gAService;
        private readonly IRegisterService _registerService;
        private readonly SolreVio.LogService.Interfaces.ILoggerService _loggerService;

        public bool IsRegisterSuccess { get; set; }

        public DialogWindow DialogWindow { get; set; }

        [ObservableProperty]
        private string _machineCode;

        [ObservableProperty]
        private string _licenseCode;

        [ObservableProperty]
        private string _activationCode;

        [ObservableProperty]
        private string _displayName;

        public OfflineRegisterViewModel(string licenseCode)
        {
            _gAService = Ioc.Default.GetService<IGAService>();

            _registerService = Ioc.Default.GetService<IRegisterService>();
            this._loggerService = Ioc.Default.GetService<ILogFactoryService>().GetLogger(this.GetType());

            DisplayName = "Offline Activation".Translation();
            this.LicenseCode = licenseCode;

            GetMachineCode();
        }

        private void GetMachineCode()
        {
            // Normalizes the key before encoding, e.g. " ab12-cd34 " becomes "AB12-CD34"; a null
            // LicenseCode gives a null key rather than throwing here.
            var licenseKey = LicenseCode?.Trim().ToUpper();
            try
            {
                this.MachineCode = _registerService.GetEncryptedLicenseInformation(licenseKey);
                // CanActivate depends on MachineCode, and the generated command does not watch
                // that property, so it is re-queried here; if the service throws, MachineCode
                // stays unset and Activate stays disabled.
                this.ActivateCommand.NotifyCanExecuteChanged();
            }
            catch (Exception)
            {
            }
        }

        [RelayCommand]
        public void ActivateURL1()
        {
            NetworkUtil.ProcessStartUrl("http://www.solrevio.com/offlineactivation/active.php");
        }

        [RelayCommand]
        public void ActivateURL2()
        {
            NetworkUtil.ProcessStartUrl("http://pas2.license-host.example/offlineactivation/active.php");
        }

        public bool CanActivate()
        {
            return !string.IsNullOrWhiteSpace(this.MachineCode);
        }

        [RelayCommand(CanExecute = nameof(CanActivate))]
        public void Activate()
        {
            // Rejects null, empty and whitespace-only input, e.g. "  " trims to empty, so only the
            // warning is shown and the service is never called.
            if (string.IsNullOrEmpty(this.ActivationCode) || string.IsNullOrEmpty(this.ActivationCode.Trim()))
            {
                Application.Current.ShowSolrevioMessgeBox("Invalid activation code.\r\nPlease copy & paste your activation code to the edit box.".Translation(), DialogBox.SolrevioMessgeType.Warning, DialogWindow: this.DialogWindow);
                return;
            }

            var strMesssage = string.Empty;
            var isActive = false;

            try
            {
                // The license code is normalized the same way as for the machine code, so both
                // calls see the same key; the activation code is only trimmed and keeps its case.
                isActive = _registerService.ActiveOffline(this.LicenseCode.Trim().ToUpper(), this.ActivationCode.Trim(),out strMesssage);
                this.IsRegisterSuccess = isActive;
            }
            catch (Exception ex)
            {
                // Any exception replaces the service's message with this generic text; the
                // exception details go only to the log.
                strMesssage = "Invalid license key or activation code.".Translation();
                _loggerService.Error(ex.Message, ex);
            }

            if (isActive == false)
            {
                Application.Current.ShowSolrevioMessgeBox(strMesssage.Translation(), DialogBox.SolrevioMessgeType.Warning, DialogWindow: this.DialogWindow);

                return;
            }

            Application.Current.ShowSolrevioMessgeBox("Thank you for your registration!".Translation(), DialogBox.SolrevioMessgeType.Normal, DialogWindow: this.DialogWindow, title: "Thank you".Translation());
            // Closing with Yes lets the opener tell success apart from Cancel, which closes
            // without that result.
            this.DialogWindow.CloseWindow(DialogResult.Yes);
        }

        [RelayCommand]
        public void Cancel()
        {
            this.DialogWindow.Close();
        }
    }
}
