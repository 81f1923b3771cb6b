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
    }
}
