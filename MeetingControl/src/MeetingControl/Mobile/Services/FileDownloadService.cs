/*
 * Downloads an archive from one URL to one local path, then extracts single named entries from
 * that file. The constructor parses the URL, so a malformed one throws there. ExtractToAsync reads
 * the file that DownloadArchiveAsync writes, so the download must finish first.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace MeetingControl.Mobile.Services
{
    public class FileDownloadService
    {
        private readonly Uri _downloadFileUri;
        private readonly string _fileArchivePath;

        public FileDownloadService(string downloadFileUrl, string fileArchivePath)
        {
            _downloadFileUri = new Uri(downloadFileUrl);
            _fileArchivePath = fileArchivePath;
        }

        public async Task<bool> DownloadArchiveAsync(Action<int> progress, IWebProxy proxy, CancellationToken cancellationToken)
        {
            using (var client = new System.Net.WebClient()
            {
                Proxy = proxy
            })
            using (cancellationToken.Register(() =>
            {
                client.CancelAsync();
            }))
            {
                client.DownloadProgressChanged += Client_DownloadProgressChanged;

                await client.DownloadFileTaskAsync(_downloadFileUri, _fileArchivePath);

                return true;
            }

            void Client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
            {
                progress?.Invoke(e.ProgressPercentage);
            }
        }

        public async Task<bool> ExtractToAsync(string fileNameToExtract, string folderPath)
        {
            await Task.Run(() =>
            {
                using (ZipArchive archive = ZipFile.OpenRead(_fileArchivePath))
                {
                    // First throws when no entry has this exact name. Name leaves out any folder
                    // path, and the file is written directly into folderPath, replacing any
                    // existing one.
                    archive.Entries.First(entry => entry.Name == fileNameToExtract).ExtractToFile(Path.Combine(folderPath, fileNameToExtract), true);
                }
            });

            return true;
        }
    }
}
