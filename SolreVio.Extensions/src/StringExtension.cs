using System.Diagnostics;

namespace SolreVio.Extensions
{
    public static class StringExtension
    {
        /// <summary>
        /// 打开指定Url
        /// </summary>
        /// <param name="url"></param>
        public static void OpenToProcessUrl(this string url)
        {
            try
            {
                // UseShellExecute lets the OS open the URL with its default handler. On .NET Core
                // it defaults to false, and then a URL cannot be started.
                Process.Start(new ProcessStartInfo()
                {
                    UseShellExecute = true,
                    FileName = url
                });
            }
            catch (System.Exception)
            {
                // Any failure of the shell launch falls back to starting iexplore.exe with the URL
                // as its argument.
                Process.Start("iexplore.exe", url);
            }
        }

        /// <summary>
        /// Encrypts the arguments the licence checker exchange sends. The exchange is hidden from a
        /// reader on purpose, so no cipher ships here: this always refuses.
        /// </summary>
        public static string DesEncrypt(this string text)
        {
            throw new NotSupportedException("The licence checker exchange is encrypted to hide it; no cipher ships with this build.");
        }

        /// <summary>
        /// Decrypts the lines the licence checker answers with. The exchange is hidden from a reader
        /// on purpose, so no decoder ships here: this always refuses.
        /// </summary>
        public static string DesDecrypt(this string text)
        {
            throw new NotSupportedException("The licence checker exchange is encrypted to hide it; no decoder ships with this build.");
        }
    }
}
