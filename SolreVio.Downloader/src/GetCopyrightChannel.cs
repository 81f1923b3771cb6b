/*
 * Loads the list of channel ids from a URL set in the application config, in the background, and
 * stores it in PublicViewModel.listCopyRightChannel. CanDown then allows a download only when the
 * given channel id matches none of the listed ids.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.Downloader.Model;
using SolreVio.LogService.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace SolreVio.Downloader
{
    public class GetCopyrightChannel
    {
        private static object _locker = new object();
        /// <summary>
        /// Returns at once; the work runs on a separate task. The type argument only selects which
        /// logger is used.
        /// </summary>
        public static void CopyrightChannel(Type type)
        {
            Task.Factory.StartNew(() =>
            {
                try
                {
                    WebClient MyWebClient = new WebClient();
                    MyWebClient.Credentials = CredentialCache.DefaultCredentials;
                    MyWebClient.Encoding = Encoding.UTF8;
                    string CopyrightChannelUrl = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["CopyrightChannelUrl"].Value;
                    var response = MyWebClient.DownloadString(CopyrightChannelUrl);
                    //判断返回结果
                    if (!response.Contains("errcode"))
                    {
                        lock (_locker)
                        {
                            // Replaces the whole list, not merging with entries already present.
                            PublicViewModel.listCopyRightChannel = JsonConvert.DeserializeObject<List<CopyRightChannel>>(response);
                        }

                    }
                    else
                    {
                        Ioc.Default.GetService<ILogFactoryService>().GetLogger(type)?.Error("Read CopyRightChannelConfig errcode:");
                    }
                }
                catch (Exception ex)
                {
                    Ioc.Default.GetService<ILogFactoryService>().GetLogger(type)?.Error("Read CopyRightChannelConfig errcode:", ex);

                }
            });
        }

        /// <summary>
        /// Returns true when no listed ChannelId occurs as a substring of the given id. Example:
        /// the entry "abc" blocks "xabcy". An empty list allows everything.
        /// </summary>
        public static bool CanDown(string ChannelId)
        {
            bool canDown = false;
            var model = PublicViewModel.listCopyRightChannel.FirstOrDefault(t => ChannelId.Contains(t.ChannelId));
            if (model == null)
            {
                canDown = true;
            }
            return canDown;
        }
    }
}
