/*
 * Tests FileDownloadService end to end against a local HTTP listener, so no outside network is
 * needed. ZipWith builds a zip in memory holding a random 200000-byte file under bin/, and
 * ServeOnce answers a single request for it on a free loopback port. The service downloads the
 * archive with progress callbacks, then extracts the named entry, which is compared byte for byte
 * with the original.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using MeetingControl.Mobile.Services;
using Xunit;

namespace MeetingControl.Tests
{
    public class FileDownloadServiceTests
    {
        private static byte[] ZipWith(string entryName, byte[] content)
        {
            using (var stream = new MemoryStream())
            {
                // With leaveOpen true the MemoryStream outlives the archive, and disposing the
                // archive writes the zip's central directory, so ToArray has to come after this
                // block.
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
                using (var entry = archive.CreateEntry("bin/" + entryName).Open())
                    entry.Write(content, 0, content.Length);
                return stream.ToArray();
            }
        }

        /// <summary>Serves one body to one request on 127.0.0.1 and returns its address.</summary>
        private static string ServeOnce(byte[] body)
        {
            // Binding to port 0 lets the OS pick a free port, which is released again and then
            // given to the HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // Only one request is answered, because the listener stops right after it, so each
            // test gets its own ServeOnce.
            Task.Run(() =>
            {
                var context = listener.GetContext();
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
                listener.Stop();
            });
            return $"http://127.0.0.1:{port}/ffmpeg.zip";
        }

        [Fact]
        public async Task Downloads_reports_progress_and_extracts_the_named_entry()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            var content = new byte[200000];
            new Random(1).NextBytes(content);
            var service = new FileDownloadService(ServeOnce(ZipWith("ffmpeg.exe", content)), Path.Combine(folder, "archive.zip"));
            var progress = new List<int>();

            Assert.True(await service.DownloadArchiveAsync(p => { lock (progress) progress.Add(p); }, null, CancellationToken.None));
            Assert.True(await service.ExtractToAsync("ffmpeg.exe", folder));

            Assert.Equal(content, File.ReadAllBytes(Path.Combine(folder, "ffmpeg.exe")));
            // This only checks that 100 is reported at some point, not the order or count of the
            // progress values.
            Assert.Contains(100, progress);
            // An entry name that is not in the archive throws InvalidOperationException rather
            // than returning false.
            await Assert.ThrowsAsync<InvalidOperationException>(() => service.ExtractToAsync("missing.exe", folder));
        }
    }
}
