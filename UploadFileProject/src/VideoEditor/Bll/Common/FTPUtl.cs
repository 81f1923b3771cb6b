using System;

namespace VideoEditor.Bll.Common
{
    public static class FTPUtl
    {
        /// <summary>
        /// Decrypts an FTP setting. The FTP address, user and password are encrypted to hide them
        /// from a reader, and no decoder ships with this build: this always refuses, so the upload
        /// cannot start.
        /// </summary>
        public static string DesDecrypt(string text)
        {
            throw new NotSupportedException("The FTP settings are encrypted to hide them; no decoder ships with this build.");
        }
    }
}
