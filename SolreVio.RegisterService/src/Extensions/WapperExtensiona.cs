/*
 * Asks the PasCheck executable for the current activation record by sending only the ActivateInfo
 * command code. It then parses the decrypted output lines into an ActivateInfo through
 * ActivateInfo.FromArray.
 */
using SolreVio.RegisterService.PasCheckWapper;
using System;

namespace SolreVio.RegisterService.Extensions
{
    static class WapperExtensiona
    {
        public static ActivateInfo GetActivateInformation(this Wapper wapper)
        {
            int retVal = -1;
            string[] args = new string[1];

            args[0] = PasCheckCmd.ActivateInfo;
            string[] result = wapper.ExecuteProcess(args);
            ActivateInfo info = ActivateInfo.FromArray(result);
            if (result != null)
            {
                int.TryParse(GetValueByHeader(result, "result:"), out retVal);
            }
            return info;
        }

        /// <summary>
        /// Returns the text after the first line that starts with key, or an empty string when no
        /// line matches.
        /// </summary>
        private static string GetValueByHeader(string[] result, string key)
        {
            string value = string.Empty;
            foreach (string line in result)
            {
                if (line.StartsWith(key))
                {
                    value = line.Replace(key, "");
                    break;
                }
            }
            return value;
        }
    }
}
