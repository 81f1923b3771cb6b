/*
 * String extension that reports whether an address points at a supported site.
 */
using System;
using System.Linq;

namespace SolreVio.Downloader.Utils
{
    public static class Support
    {
        public static bool SupportAddress(this string Address)
        {
            bool isSupported= false;
            if (string.IsNullOrEmpty(Address)) { return false; }
            Address=Address.ToLower();
            try
            {
                if(Address.Contains("youtube")|| 
                    Address.Contains("youtu.be") || 
                    Address.Contains("facebook") || 
                    Address.Contains("twitter.com") || 
                    Address.Contains("instagram") || 
                    Address.Contains("tiktok"))
                {
                    isSupported= true;
                }
            }
            catch (Exception)
            {
            }
            return isSupported;
        }
    }
}
