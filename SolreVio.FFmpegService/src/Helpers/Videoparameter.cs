/*
 * Builds the video part of an ffmpeg command line from a VideoContentModel, first trying to swap
 * the software encoder for a GPU one. The GPU vendor reported by the system chooses between QSV,
 * AMF and NVENC encoders, and the swap only happens when the hardware helper reports that encoder
 * as usable. Every piece is added with a leading space, so the fragment can be appended to other
 * argument parts.
 */
using System;
using System.Text;
using SolreVio.FFmpegService.Models;

namespace SolreVio.FFmpegService.Helpers
{
    internal class Videoparameter
    {
        /// <summary>
        /// Returns a lone space when videoContent is null; fileType must be non-null, and outside
        /// .webm Encoder must be too, since ToLower is called on them.
        /// </summary>
        public static string GetVideoparameter(VideoContentModel videoContent, int originalWidth, int originalHeight, string fileType, bool iaAudioToVideo = false)
        {
            string videos = " ";
            if (videoContent == null)
            {
                return videos;
            }

            string hardcode = string.Empty;
            if (fileType.ToLower().Equals(".webm") == true)
            {
                string gpuName = Tools.GetSystemOrHardwareInfo.GetGraphicsCardInfo();
                if (!string.IsNullOrEmpty(gpuName))
                {
                    // Vendor names other than these three leave hardcode empty, so no hardware
                    // encoder is tried.
                    switch (gpuName)
                    {
                        case "INTEL":
                            hardcode = "vp9_qsv";
                            break;

                        case "AMD":
                            hardcode = "vp9_amf";
                            break;

                        case "NVIDIA":
                            hardcode = "vp9_nvenc";
                            break;
                    }
                }
            }
            else
            {
                // Only a libx264 request is upgraded to an h264 hardware encoder, and not for .dv,
                // .ogv, .3gp, .swf or .mxf targets; any other encoder is left as given.
                if (videoContent.Encoder.ToLower().Equals("libx264") && !fileType.ToLower().Equals(".dv")
                   && !fileType.ToLower().Equals(".ogv") && !fileType.ToLower().Equals(".3gp") && !fileType.ToLower().Equals(".swf")
                   && !fileType.ToLower().Equals(".mxf")
                )
                {
                    string gpuName = Tools.GetSystemOrHardwareInfo.GetGraphicsCardInfo();
                    if (!string.IsNullOrEmpty(gpuName))
                    {
                        switch (gpuName)
                        {
                            case "INTEL":
                                hardcode = "h264_qsv";
                                break;

                            case "AMD":
                                hardcode = "h264_amf";
                                break;

                            case "NVIDIA":
                                hardcode = "h264_nvenc";
                                break;
                        }
                    }
                }
            }

            if (!string.IsNullOrEmpty(hardcode))
            {
                var hardModel = Tools.FFmpegHardwareCodeUtil.GetHardType(hardcode);
                if (hardModel?.IsCanUser == true)
                {
                    // This overwrites the caller's videoContent.Encoder, so the change persists
                    // after the call.
                    videoContent.Encoder = hardcode;
                }
            }

            if (iaAudioToVideo == true)
            {
                // For audio-to-video conversion, a generated 320x240 colour source lasting 10
                // seconds is added as an input ahead of the filter options.
                videos += " -f lavfi -i color=size=320x240:duration=10 -vf \"setsar=1:1\" -pix_fmt yuv420p ";
            }
            else
            {
                videos += " -vf \"setsar=1:1\" -pix_fmt yuv420p ";
            }
            if (!string.IsNullOrEmpty(videoContent.Encoder))
            {
                videos += " -c:v " + videoContent.Encoder;
            }
            if (!string.IsNullOrEmpty(videoContent.FrameRate))
            {
                videos += " -r " + videoContent.FrameRate;
            }
            if (!string.IsNullOrEmpty(videoContent.BitRate))
            {
                // BitRate is taken in kilobits: "2000" gives "-b:v 2000k".
                videos += " -b:v " + videoContent.BitRate + "k";
            }
            if (!string.IsNullOrEmpty(videoContent.Width) && !string.IsNullOrEmpty(videoContent.Height))
            {
                // For a portrait source the requested size is swapped, except for .dv: a 1080x1920
                // original with Width 1920 and Height 1080 gets "-s 1080x1920".
                if (originalWidth < originalHeight && !fileType.ToLower().Equals(".dv"))
                {
                    videos += " -s " + videoContent.Height + "x" + videoContent.Width;
                }
                else
                {
                    videos += " -s " + videoContent.Width + "x" + videoContent.Height;
                }
            }
            return videos;
        }
    }
}
