/*
 * Holds the fields of one activation record, named for JSON under the same property names. The
 * record can also be built from the key-prefixed text lines returned by PasCheck. ERROR_CODE_ENUM
 * lists the numeric result codes, grouped into separate numeric ranges.
 */
using System.Text.Json.Serialization;

namespace SolreVio.RegisterService.PasCheckWapper
{
    /// <summary>
    /// Every field is kept as raw text, and callers parse it themselves. For example, versionIndex
    /// is parsed by GetLicenseType.
    /// </summary>
    public class ActivateInfo
    {
        [JsonPropertyName("activeState")]
        public string activeState { get; set; }
        [JsonPropertyName("expiredDate")]
        public string expiredDate { get; set; }
        [JsonPropertyName("fileData")]
        public string fileData { get; set; }
        [JsonPropertyName("keyData")]
        public string keyData { get; set; }
        [JsonPropertyName("machineCode")]
        public string machineCode { get; set; }
        [JsonPropertyName("productId")]
        public string productId { get; set; }
        [JsonPropertyName("productKey")]
        public string productKey { get; set; }
        [JsonPropertyName("productName")]
        public string productName { get; set; }
        [JsonPropertyName("productProcessPath")]
        public string productProcessPath { get; set; }
        [JsonPropertyName("productType")]
        public string productType { get; set; }
        [JsonPropertyName("productVersion")]
        public string productVersion { get; set; }
        [JsonPropertyName("result")]
        public string result { get; set; }
        [JsonPropertyName("versionIndex")]
        public string versionIndex { get; set; }

        /// <summary>
        /// Each property takes the first line that starts with its key, with the key removed. For
        /// example, the line "productId:42" gives productId "42". A key with no matching line
        /// leaves that property as an empty string rather than null, and the order of the lines
        /// does not matter. Because matching uses StartsWith, a key that appears later in a line is
        /// ignored.
        /// </summary>
        public static ActivateInfo FromArray(string[] lines)
        {
            return new ActivateInfo()
            {
                result = GetValueByHeader(lines, "result:"),
                productId = GetValueByHeader(lines, "productId:"),
                productKey = GetValueByHeader(lines, "productKey:"),
                productVersion = GetValueByHeader(lines, "productVersion:"),
                productName = GetValueByHeader(lines, "productName:"),
                productType = GetValueByHeader(lines, "productType:"),
                versionIndex = GetValueByHeader(lines, "versionIndex:"),
                machineCode = GetValueByHeader(lines, "machineCode:"),
                keyData = GetValueByHeader(lines, "keyData:"),
                fileData = GetValueByHeader(lines, "fileData:"),
                activeState = GetValueByHeader(lines, "activeState:"),
                expiredDate = GetValueByHeader(lines, "expiredDate:"),
                productProcessPath = GetValueByHeader(lines, "productProcessPath:"),
            };
        }

        /// <summary>
        /// Scans from the top and stops at the first match, so for a duplicated key only the
        /// earliest line counts.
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

    /// <summary>
    /// The values are not contiguous, so casting an arbitrary int still compiles and succeeds but
    /// may produce an unnamed value. ERROR_UNKNOWN is -1.
    /// </summary>
    public enum ERROR_CODE_ENUM
    {
        ERROR_NO = 0,
        ERROR_INVALID_LICENSE_CODE = 1,
        ERROR_NETWORK_NOT_AVAILABLE = 2,
        ERROR_SERVER_NOT_RESPONDING = 3,
        ERROR_HTTP_DATA = 4,
        ERROR_ACTIVATION_CODE_INVALID = 5,
        ERROR_LOAD_CONFIG = 6,
        ERROR_CONFIG_INVALID = 7,
        ERROR_QUERY_MACHINECODE = 8,
        ERROR_PRODUCT_OUT_OF_DATE = 9,
        ERROR_LICENSE_VERIFY_FAILURE = 100,
        ERROR_LICENSE_DISABLED = 101,
        ERROR_LICENSE_OUT_OF_DATE = 102,
        ERROR_LICENSE_OUT_OF_BIND = 103,
        ERROR_INVALID_VERSION_CODE = 104,
        ERROR_INVALID_UPGRADING_TYPE = 105,
        ERROR_LICENSE_NEED_UPGRADING = 106,
        ERROR_PRODUCT_VERSION_TOO_OLD = 107,
        ERROR_ACTIVATION_STATE_UNBIND = 170,
        ERROR_INVALID_PARAM = 200,
        ERROR_FAILED_TO_ENCRYPT_DATA = 600,
        ERROR_FAILED_TO_DENCRYPT_DATA = 601,
        ERROR_SERVER_ERROR = 700,
        ERROR_FAILED_TO_LOAD_KEY_FILE_INFO = 900,
        ERROR_FAILED_TO_GET_LICENSE_KEY_INFO = 901,
        ERROR_FAILED_TO_DECODE_ENCRYPTED_JSON = 902,
        ERROR_UNKNOWN = -1
    }
}
