using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SolreVio.Downloader.Tests;

/// <summary>
/// A small video site on 127.0.0.1 for yt-dlp's generic extractor. Under /youtube/ (a site word the
/// downloader accepts) it serves the clip (clip.mp4), a copy sent slowly unless a byte range is
/// asked for (slow.mp4, so a download can be stopped midway and resumed), a page with the clip in
/// a video tag with an English subtitle track (one.html, a single video with a format and
/// subtitles; sub.vtt) and a page with two (list.html, a playlist). Everything else is 404.
/// </summary>
internal sealed class LocalSite
{
    private readonly HttpListener _listener = new();
    private readonly Dictionary<string, (byte[] Body, string Type)> _files;

    public LocalSite(byte[] clip)
    {
        _files = new()
        {
            ["/youtube/clip.mp4"] = (clip, "video/mp4"),
            ["/youtube/slow.mp4"] = (clip, "video/mp4"),
            ["/youtube/one.html"] = (Page("Clip", "clip.mp4"), "text/html"),
            ["/youtube/list.html"] = (Page("Two clips", "clip.mp4", "slow.mp4"), "text/html"),
            ["/youtube/sub.vtt"] = (Encoding.UTF8.GetBytes("WEBVTT\n\n00:00:00.000 --> 00:00:04.000\nHello\n"), "text/vtt"),
        };
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        _listener.Prefixes.Add($"http://127.0.0.1:{Port}/");
        _listener.Start();
        Task.Run(Serve);
    }

    public int Port { get; }

    /// <summary>First byte of every ranged request for slow.mp4.</summary>
    public ConcurrentQueue<long> RangeStarts { get; } = new();

    public string Url(string name) => $"http://127.0.0.1:{Port}/youtube/{name}";

    private static byte[] Page(string title, params string[] clips) => Encoding.UTF8.GetBytes(
        $"<html><head><title>{title}</title></head><body>" +
        string.Concat(clips.Select(c => $"<video><source src=\"{c}\" type=\"video/mp4\" res=\"120\" label=\"120p\"><track kind=\"subtitles\" srclang=\"en\" src=\"sub.vtt\"></video>")) +
        "</body></html>");

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            var context = await _listener.GetContextAsync();
            _ = Task.Run(() => Answer(context));
        }
    }

    private async Task Answer(HttpListenerContext context)
    {
        var response = context.Response;
        try
        {
            var path = context.Request.Url!.AbsolutePath;
            if (!_files.TryGetValue(path, out var file))
            {
                response.StatusCode = 404;
                return;
            }
            long start = 0;
            var range = context.Request.Headers["Range"];
            if (range != null && range.StartsWith("bytes="))
            {
                start = long.Parse(range[6..].Split('-')[0]);
                response.StatusCode = 206;
                response.AddHeader("Content-Range", $"bytes {start}-{file.Body.Length - 1}/{file.Body.Length}");
                if (path.EndsWith("slow.mp4")) RangeStarts.Enqueue(start);
            }
            response.AddHeader("Accept-Ranges", "bytes");
            response.ContentType = file.Type;
            response.ContentLength64 = file.Body.Length - start;
            var slow = path.EndsWith("slow.mp4") && range == null;
            for (var offset = (int)start; offset < file.Body.Length; offset += 2048)
            {
                await response.OutputStream.WriteAsync(file.Body.AsMemory(offset, Math.Min(2048, file.Body.Length - offset)));
                if (slow) await Task.Delay(100);
            }
        }
        catch (Exception)
        {
            // The client closed the connection (the extractor reads only the start, a stopped
            // download is killed).
        }
        finally
        {
            try { response.Close(); } catch (Exception) { }
        }
    }
}
