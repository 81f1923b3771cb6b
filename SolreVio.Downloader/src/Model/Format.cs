/*
 * One downloadable format of a video, filled from JSON by Newtonsoft through the mapped keys. The
 * toolkit-generated selection flag lets a bound list track which format is picked. FilesizeM turns
 * the byte-count text into megabyte text for display.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Core.Wpf.Utils;
using Newtonsoft.Json;
using System;

namespace SolreVio.Downloader.Model;

public partial class Format : ObservableObject
{
    /// <summary>
    /// The toolkit generates an Isselect property from this field that raises change notification.
    /// </summary>
    [ObservableProperty]
    private bool isselect;

    public string format_id { get; set; }

    /// <summary>
    /// 大小（以字节为单位）
    /// </summary>
    [JsonProperty("filesize")]
    public string Filesize { get; set; }

    public string FilesizeM
    {
        get
        {
            // The fallback is "0". It stays "0" when Filesize is null or empty, and also when
            // long.Parse throws on text such as "12.5" or "abc", because the catch swallows the
            // error.
            string res = "0";
            try
            {
                if (!string.IsNullOrEmpty(Filesize))
                {
                    res = ByteConverter.BytesToMB(long.Parse(Filesize));
                }
            }
            catch (Exception)
            {

            }
            return res;
        }
    }
    /// <summary>
    /// 文件格式
    /// </summary>
    [JsonProperty("ext")]
    public string FileFormat { get; set; }
    /// <summary>
    /// 文件格式地址
    /// </summary>
    public string url { get; set; }

    /// <summary>
    /// 音频速率
    /// </summary>
    public string abr { get; set; }

    /// <summary>
    /// 视频速率
    /// </summary>
    public string vbr { get; set; }

    /// <summary>
    /// 分辨率
    /// </summary>
    [JsonProperty("resolution")]
    public string Resolution { get; set; }
}
