using System;

namespace CalraTro.Models
{
    /// <summary>
    /// Timing, outcome and row counts of one database sync, posted to the server.
    /// </summary>
    public class ServerDataSyncInfo
    {
        public ServerDataSyncInfo(decimal? latitude, decimal? longitude)
        {
            this.latitude = latitude;
            this.longitude = longitude;
        }

        public decimal? latitude { get; set; }
        public decimal? longitude { get; set; }
        public double duration { get; set; }
        public string result_code { get; set; }
        public int server_sync_count { get; set; }
        public int client_sync_count { get; set; }
        public string sys_row_version { get; set; }

        public void AddServerSyncCount(SyncTableCount count)
        {
            server_sync_count += count.Count;
        }

        public void AddClientSyncCount(SyncTableCount count)
        {
            client_sync_count += count.Count;
        }

        public void UpdateRowVersion(byte[] rowVersion)
        {
            sys_row_version = SysRowUtility.ToString(rowVersion);
        }
    }

    /// <summary>
    /// Timing, outcome and file counts of one file sync, posted to the server.
    /// </summary>
    public class ServerFileSyncInfo
    {
        public double duration { get; set; }
        public string result_code { get; set; }
        public int download_count { get; set; }
        public int upload_count { get; set; }

        public void AddDownloadSyncCount(FileSyncResult result)
        {
            download_count += result.ResultCount;
        }

        public void AddUploadSyncCount(FileSyncResult result)
        {
            upload_count += result.ResultCount;
        }
    }

    /// <summary>
    /// Rows one table sent or received in one step of a sync.
    /// </summary>
    public class SyncTableCount
    {
        public SyncTableCount(string tableName, int count)
        {
            TableName = tableName;
            Count = count;
        }

        public string TableName { get; private set; }
        public int Count { get; private set; }
    }

    public class FileSyncResult
    {
        public int ResultCount { get; set; }
    }

    public class SyncFileProgress
    {
        public int Current { get; set; }
        public int Total { get; set; }
    }

    public class SyncStatus
    {
        public int CurrentChangeCount { get; set; }
        public DateTime LastSyncDateTime { get; set; }
    }
}
