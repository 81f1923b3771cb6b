using System.Text;

namespace SolreVio.ScreenRecorder.Services.RecorderCommunication;

/// <summary>
/// Frames messages as a 4-byte length prefix followed by UTF-8 text.
/// </summary>
class MessageConvert
{
    internal static byte[] PackeBytes(string message)
    {
        byte[] data = Encoding.UTF8.GetBytes(message);
        int length = data.Length;

        // BitConverter uses machine byte order; both ends must agree. Example: "Stop" gives a
        // length of 4, then 4 data bytes, 8 bytes in total.
        byte[] lengthBytes = BitConverter.GetBytes(length);
        byte[] bytes = new byte[4 + length];
        Buffer.BlockCopy(lengthBytes, 0, bytes, 0, 4);
        Buffer.BlockCopy(data, 0, bytes, 4, length);

        return bytes;
    }

    internal static async Task<byte[]> UnpackeBytes(Stream stream)
    {

        byte[] lengthBytes = new byte[4];
        // Fewer than 4 bytes means the other side has closed the pipe: null tells the caller to stop.
        if (stream.ReadAtLeast(lengthBytes, 4, false) < 4) { return null; }
        int length = BitConverter.ToInt32(lengthBytes, 0);
        byte[] data = new byte[length];
        int offset = 0;
        while (offset < length)
        {
            int read = await stream.ReadAsync(data, offset, length - offset);
            // A zero-byte read means the stream has ended, so a partial array may be returned.
            if (read == 0) { break; }
            offset += read;
        }

        return data;
    }
}
