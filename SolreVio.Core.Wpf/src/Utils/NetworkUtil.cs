using System.Diagnostics;
using System.Net.NetworkInformation;

namespace SolreVio.Core.Wpf.Utils
{
    public static class NetworkUtil
    {
        /// <summary>
        /// Opens the address (a web page or a mailto: link) with the system's default program.
        /// </summary>
        public static void ProcessStartUrl(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }

        /// <summary>
        /// True when a network connection is up.
        /// </summary>
        public static bool IsConnectInternet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
