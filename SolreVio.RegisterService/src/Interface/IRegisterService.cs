/*
 * Contract for license registration: online and offline activation, registration and expiry
 * checks, license code checks, free download counts and edition lookup. Results are returned
 * mostly as bool, with error text or codes passed back through out parameters.
 */
using SolreVio.RegisterService.PasCheckWapper;

namespace SolreVio.RegisterService.Interface
{
    public interface IRegisterService
    {
        bool CheckingExpired();
        /// <summary>
        /// On return, activeResultCodeEnum holds one of the ERROR_CODE_ENUM values, with ERROR_NO
        /// (0) for success.
        /// </summary>
        bool Activate(string licenseCode, out string error, out int nResult, out ERROR_CODE_ENUM activeResultCodeEnum);
        bool CheckRegister(out int error);
        bool IsRegister(out string licenseCode, out string usableDate, out string productName, out string versionInfo, out int totalDays);
        bool CheckingOnline(out string error, out bool isExpired);
        string GetEncryptedLicenseInformation(string licenseCode);
        bool ActiveOffline(string licenseCode, string activationCode, out string error);
        int GetFreeDownloadCount();
        bool RecodeFreeDownloadCount(int newCount);
        bool CheckingLicenseCode(string licenseCode, out string error);
        bool CheckRegisterActive();
        bool CheckDownloadLimitAndUpdate();
        bool ExpiredNotify();
        string Get_mt_edition();

        bool GetIsContinueOrThan(string index_Id);

    }
}
