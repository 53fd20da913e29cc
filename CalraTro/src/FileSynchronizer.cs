using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using CalraTro.Models;
using CalraTro.Models.Data;

namespace CalraTro
{
    /// <summary>
    /// Moves the farm files under the app's data folder to and from the sync service. Files are
    /// named by their path under that folder, the farm id first.
    /// </summary>
    public class FileSynchronizer
    {
        private IDatabase _db;
        private HttpClient _client;
        private string _basePath;

        public void Initialize(IDatabase db, HttpClient client, string basePath)
        {
            _db = db;
            _client = client;
            _basePath = basePath;
        }

        /// <summary>
        /// Removes the local folders of farms the user can no longer reach.
        /// </summary>
        public Task RemoveFarmsAsync(List<FarmAccess> farms)
        {
            return Task.Run(() =>
            {
                foreach (var farm in farms)
                {
                    var folder = Path.Combine(_basePath, farm.frm_id.ToString());
                    if (Directory.Exists(folder))
                        Directory.Delete(folder, true);
                }
            });
        }

        public int GetPendingSynchronizeDownloadCount()
        {
            return GetPendingDownloads().Count;
        }

        public int GetPendingSynchronizeUploadCount()
        {
            return GetPendingUploads().Count;
        }

        /// <summary>
        /// Fetches the farm files the database lists that are not on the device yet.
        /// </summary>
        public async Task<FileSyncResult> SynchronizeDownloadAsync(IProgress<int> progress)
        {
            var result = new FileSyncResult();
            foreach (var file in GetPendingDownloads())
            {
                using (var response = await _client.GetAsync("File?path=" + Uri.EscapeDataString(file)))
                {
                    response.EnsureSuccessStatusCode();
                    var localPath = GetLocalPath(file);
                    Directory.CreateDirectory(Path.GetDirectoryName(localPath));
                    File.WriteAllBytes(localPath, await response.Content.ReadAsByteArrayAsync());
                }
                result.ResultCount++;
                progress.Report(1);
            }
            return result;
        }

        /// <summary>
        /// Sends the files written ('I', 'U') or removed ('D') on the device since the last upload.
        /// </summary>
        public async Task<FileSyncResult> SynchronizeUploadAsync(IProgress<int> progress)
        {
            var result = new FileSyncResult();
            foreach (var evt in GetPendingUploads())
            {
                var uri = "File?path=" + Uri.EscapeDataString(evt.sfe_file);
                var request = evt.sfe_type == "D"
                    ? new HttpRequestMessage(HttpMethod.Delete, uri)
                    : new HttpRequestMessage(HttpMethod.Post, uri) { Content = new ByteArrayContent(File.ReadAllBytes(GetLocalPath(evt.sfe_file))) };
                using (request)
                using (var response = await _client.SendAsync(request))
                {
                    response.EnsureSuccessStatusCode();
                }
                _db.Execute("delete from SysFileEvent where sfe_id = ?", evt.sfe_id);
                result.ResultCount++;
                progress.Report(1);
            }
            return result;
        }

        private List<string> GetPendingDownloads()
        {
            return _db.Table<FarmFile>().Select(x => x.ffl_file).Where(x => !File.Exists(GetLocalPath(x))).Distinct().ToList();
        }

        private List<SysFileEvent> GetPendingUploads()
        {
            return _db.Query<SysFileEvent>("select * from SysFileEvent where sfe_status = 'N' order by sfe_id");
        }

        private string GetLocalPath(string file)
        {
            return Path.Combine(_basePath, file.Replace('/', Path.DirectorySeparatorChar));
        }
    }
}
