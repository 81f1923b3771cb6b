using SolreVio.RegisterService.Extensions;
using SolreVio.RegisterService.Interface;
using SolreVio.RegisterService.PasCheckWapper;
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SolreVio.RegisterService.Services
{
    /// <summary>
    /// The licence service. Every answer comes from the licence checker program
    /// (PasCheck\SolreVio.PasCheck.exe) through Wapper; when the checker is absent, cannot be
    /// run or answers with an error, the licence counts as not registered and activation is
    /// refused.
    /// </summary>
    public class RegisterService : IRegisterService
    {
        private const string ProductName = "SolreVio Video Converter";

        private Wapper _wapper;

        public bool CheckingExpired()
        {
            var resultCode = Execute(new[] { PasCheckCmd.ActivateInfo }, out _, out _);
            return IsOutOfDate(resultCode);
        }

        public bool Activate(string licenseCode, out string error, out int nResult, out ERROR_CODE_ENUM activeResultCodeEnum)
        {
            activeResultCodeEnum = Execute(new[] { PasCheckCmd.ActiveOnline, licenseCode }, out _, out error);
            nResult = (int)activeResultCodeEnum;
            return activeResultCodeEnum == ERROR_CODE_ENUM.ERROR_NO;
        }

        public bool CheckRegister(out int error)
        {
            var resultCode = Execute(new[] { PasCheckCmd.ActivateInfo }, out _, out _);
            error = (int)resultCode;
            return resultCode == ERROR_CODE_ENUM.ERROR_NO;
        }

        public bool IsRegister(out string licenseCode, out string usableDate, out string productName, out string versionInfo, out int totalDays)
        {
            var resultCode = Execute(new[] { PasCheckCmd.ActivateInfo }, out var info, out _);
            licenseCode = info.productKey;
            usableDate = info.expiredDate;
            productName = info.productName;
            versionInfo = info.productVersion;
            totalDays = 0;
            // Days left until the expiry date the checker reports; the date only feeds the display.
            if (DateTime.TryParse(info.expiredDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out var expiredDate))
            {
                totalDays = Math.Max(0, (expiredDate.Date - DateTime.Today).Days);
            }
            return resultCode == ERROR_CODE_ENUM.ERROR_NO;
        }

        public bool CheckingOnline(out string error, out bool isExpired)
        {
            var resultCode = Execute(new[] { PasCheckCmd.CheckingOnline }, out _, out error);
            isExpired = IsOutOfDate(resultCode);
            return resultCode == ERROR_CODE_ENUM.ERROR_NO;
        }

        /// <summary>
        /// The machine code that offline activation needs; empty when the checker gives none.
        /// </summary>
        public string GetEncryptedLicenseInformation(string licenseCode)
        {
            Execute(new[] { PasCheckCmd.MachineCode, licenseCode }, out var info, out _);
            return info.machineCode;
        }

        public bool ActiveOffline(string licenseCode, string activationCode, out string error)
        {
            var resultCode = Execute(new[] { PasCheckCmd.ActiveOffline, licenseCode, activationCode }, out _, out error);
            return resultCode == ERROR_CODE_ENUM.ERROR_NO;
        }

        /// <summary>
        /// The checker has no command for free downloads, so none are granted.
        /// </summary>
        public int GetFreeDownloadCount()
        {
            return 0;
        }

        /// <summary>
        /// The checker has no command for free downloads, so nothing is recorded.
        /// </summary>
        public bool RecodeFreeDownloadCount(int newCount)
        {
            return false;
        }

        /// <summary>
        /// Letters, digits and '-' only, as the key the user pastes (upper-cased by the caller).
        /// </summary>
        public bool CheckingLicenseCode(string licenseCode, out string error)
        {
            error = string.Empty;
            if (string.IsNullOrWhiteSpace(licenseCode) || !licenseCode.All(c => char.IsLetterOrDigit(c) || c == '-'))
            {
                error = "Invalid license key.";
                return false;
            }
            return true;
        }

        public bool CheckRegisterActive()
        {
            return CheckRegister(out _);
        }

        /// <summary>
        /// Only a registered licence lifts the download limit.
        /// </summary>
        public bool CheckDownloadLimitAndUpdate()
        {
            return CheckRegisterActive();
        }

        /// <summary>
        /// True when the checker reports the licence or the product out of date; the caller then
        /// shows the expired notice.
        /// </summary>
        public bool ExpiredNotify()
        {
            return CheckingExpired();
        }

        /// <summary>
        /// The edition sent in usage-tracking and store URLs: "1Month", "6Month", "12Month", or
        /// "Free" when not registered.
        /// </summary>
        public string Get_mt_edition()
        {
            var resultCode = Execute(new[] { PasCheckCmd.ActivateInfo }, out var info, out _);
            if (resultCode != ERROR_CODE_ENUM.ERROR_NO)
            {
                info = new ActivateInfo();
            }
            return info.GetVersionTypeNameByLicenseFormatGA();
        }

        /// <summary>
        /// Whether the download with this id may keep its full length; only a registered licence
        /// allows it.
        /// </summary>
        public bool GetIsContinueOrThan(string index_Id)
        {
            return CheckRegisterActive();
        }

        private static bool IsOutOfDate(ERROR_CODE_ENUM resultCode)
        {
            return resultCode == ERROR_CODE_ENUM.ERROR_LICENSE_OUT_OF_DATE
                || resultCode == ERROR_CODE_ENUM.ERROR_PRODUCT_OUT_OF_DATE;
        }

        /// <summary>
        /// Runs one checker command. A checker that cannot be run (absent, or its exchange cannot
        /// be encrypted) gives ERROR_LICENSE_VERIFY_FAILURE with the reason in error; an answer
        /// without a known result code gives ERROR_UNKNOWN.
        /// </summary>
        private ERROR_CODE_ENUM Execute(string[] arguments, out ActivateInfo info, out string error)
        {
            string[] lines;
            try
            {
                lines = GetWapper().ExecuteProcess(arguments);
            }
            catch (Exception ex)
            {
                info = ActivateInfo.FromArray(Array.Empty<string>());
                error = ex.Message;
                return ERROR_CODE_ENUM.ERROR_LICENSE_VERIFY_FAILURE;
            }

            info = ActivateInfo.FromArray(lines);
            var resultCode = ERROR_CODE_ENUM.ERROR_UNKNOWN;
            if (int.TryParse(info.result, out var code) && Enum.IsDefined(typeof(ERROR_CODE_ENUM), code))
            {
                resultCode = (ERROR_CODE_ENUM)code;
            }
            error = resultCode == ERROR_CODE_ENUM.ERROR_NO ? string.Empty : resultCode.ToString();
            return resultCode;
        }

        /// <summary>
        /// The checker runs from the shared program-data folder; the copy that ships beside the
        /// program (PasCheck\) is copied there first when it differs.
        /// </summary>
        private Wapper GetWapper()
        {
            if (_wapper == null)
            {
                var wapper = new Wapper(ProductName);
                try
                {
                    wapper.CopyPasCheckFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PasCheck"));
                }
                catch (IOException)
                {
                    // No checker beside the program: the one already in the shared folder, if any, is run.
                }
                _wapper = wapper;
            }
            return _wapper;
        }
    }
}
