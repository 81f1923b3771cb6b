using System;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Text;

namespace TalroRex
{
    internal class MessageConvert
    {
        /// <summary>
        /// 根据协议封包消息数据。
        /// 数据包规则为小端 [4字节长度][数据内容]
        /// </summary>
        /// <param name="message">要发送的消息字节</param>
        /// <returns>根据规则封包后的消息字节</returns>
        internal static byte[] PackeBytes(string message)
        {
            byte[] data = System.Text.Encoding.UTF8.GetBytes(message);
            // 获取数据长度
            int length = data.Length;
            // 将数据长度转化为字节数组
            byte[] lengthBytes = BitConverter.GetBytes(length);
            // 最终数据包
            byte[] packetData = new byte[4 + length];
            // 设置数据包长度
            Buffer.BlockCopy(lengthBytes, 0, packetData, 0, 4);
            // 设置数据
            Buffer.BlockCopy(data, 0, packetData, 4, length);

            return packetData;
        }

        /// <summary>
        /// 按协议解包数据。
        /// 数据包规则为小端 [4字节长度][数据内容]
        /// </summary>
        /// <param name="stream">要读取的流</param>
        /// <returns>按照规则解包得到的字节数据</returns>
        internal static async Task<byte[]> UnpackeBytes(Stream stream)
        {
            // 读取数据包长度数据
            byte[] lengthBytes = new byte[4];
            // Fewer than 4 bytes means the other side has closed the pipe: null tells the caller to stop.
            if (stream.ReadAtLeast(lengthBytes, 4, false) < 4) return null;
            // 获取数据长度
            int length = BitConverter.ToInt32(lengthBytes, 0);
            // Guards against a negative length, which would otherwise size the buffer below zero.
            if (length < 0)
            {
                throw new InvalidDataException("Invalid packet length: " + length);
            }
            // 读取数据
            using (var data = new MemoryStream())
            {
                // Buffer is capped at 80 KB, so a large length does not allocate one huge array up
                // front. A length of 0 skips the loop and returns an empty array.
                byte[] buffer = new byte[Math.Min(length, 81920)];
                int remaining = length;
                while (remaining > 0)
                {
                    int read = await stream.ReadAsync(buffer, 0, Math.Min(buffer.Length, remaining));
                    // End of stream stops early, so the result can be shorter than the declared
                    // length.
                    if (read == 0) break;
                    data.Write(buffer, 0, read);
                    remaining -= read;
                }
                return data.ToArray();
            }
        }
    }
}
