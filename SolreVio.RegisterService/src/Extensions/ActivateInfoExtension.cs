/*
 * Maps the activation record's versionIndex text to a license type, and that type to a short
 * edition label; an unparsable or undefined index falls back to the free type and the label
 * "Free".
 */
using SolreVio.RegisterService.Permission;
using SolreVio.RegisterService.PasCheckWapper;
using System;

namespace SolreVio.RegisterService.Extensions
{
    static class ActivateInfoExtension
    {
        /// <summary>
        /// TryParse leaves ret untouched when it fails, so null, empty or non-numeric text gives
        /// MT_MM_FREE (4044). For example, "2" returns 2 and "abc" returns 4044.
        /// </summary>
        public static int GetLicenseType(this ActivateInfo info)
        {
            int ret = (int)MMLicenseType.MT_MM_FREE;
            int type = -1;
            if (int.TryParse(info.versionIndex, out type))
            {
                ret = type;
            }
            return ret;
        }

        public static string GetVersionTypeNameByLicenseFormatGA(this ActivateInfo info)
        {
            int i_type = info.GetLicenseType();

            MMLicenseType license_Type = MMLicenseType.MT_MM_FREE;

            // An index with no enum member, such as 7, stays MT_MM_FREE and yields "Free". For
            // example, 1 becomes six_month_subscription and yields "6Month".
            if (Enum.IsDefined(typeof(MMLicenseType), i_type))
            {
                license_Type = (MMLicenseType)i_type;
            }

            string mmType = "Free";
            switch (license_Type)
            {
                case MMLicenseType.one_month_subscription:
                    mmType = "1Month";
                    break;
                case MMLicenseType.six_month_subscription:
                    mmType = "6Month";
                    break;
                case MMLicenseType.twelve_month_subscription:
                    mmType = "12Month";
                    break;
                case MMLicenseType.MT_MM_FREE:
                    mmType = "Free";
                    break;
            }
            return mmType;
        }

    }

}
