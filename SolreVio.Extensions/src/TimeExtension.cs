using System;
using System.Text.RegularExpressions;

namespace SolreVio.Extensions
{
    /// <summary>
    /// 转换
    /// </summary>
    public static class TimeExtension
    {
        /// <summary>
        /// 时间长度转换时间
        /// </summary>
        /// <param name="duration"></param>
        /// <returns></returns>
        public static string ToTime(this double duration)
        {
            // Zero and negative durations both give "00:00:00".
            if (duration <= 0)
            {
                return "00:00:00";
            }
            var timeSpan = TimeSpan.FromSeconds(duration);
            // Uses only the Hours field, so days are dropped and fractions truncated: 90000.9
            // seconds gives "01:00:00".
            return string.Format("{0:00}:{1:00}:{2:00}",
                timeSpan.Hours,
                timeSpan.Minutes,
                timeSpan.Seconds);
        }
        /// <summary>
        /// 时间转换成时间长度(秒)
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static double ToDuration(this string time)
        {
            // Accepts TimeSpan formats such as "01:30:00", which gives 5400. Throws
            // FormatException on malformed text.
            var timeSpan = TimeSpan.Parse(time);
            return timeSpan.TotalSeconds;
        }
        /// <summary>
        /// 中间截取指定字符
        /// </summary>
        /// <param name="str"></param>
        /// <param name="sta"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static string GetMiddleValue(this string str, string sta, string end)
        {
            // sta and end go into the pattern unescaped, so they act as regex. The lazy match
            // returns the shortest text between them, or an empty string when nothing matches.
            Regex rg = new Regex("(?<=(" + sta + "))[.\\s\\S]*?(?=(" + end + "))", RegexOptions.Multiline | RegexOptions.Singleline);
            return rg.Match(str).Value;
        }

        /// <summary>
        /// DateTime To Timestamp
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static long ToTimestamp(this DateTime dateTime)
        {
            // The constant is the tick count of 1970-01-01 UTC, and there are 10^7 ticks per
            // second. Sub-second parts are truncated.
            return (dateTime.ToUniversalTime().Ticks - 621355968000000000) / 10000000;
        }
        /// <summary>
        /// Timestamp To DateTime
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public static DateTime ToDateTime(this long timestamp)
        {
            // The epoch is taken at 08:00, so timestamp 0 gives 1970-01-01 08:00 whatever the
            // machine's zone.
            DateTime dt = new DateTime(1970, 1, 1, 8, 0, 0, DateTime.Now.Kind);
            return dt.AddSeconds(timestamp);
        }
    }
}
