using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using CalraTro.Models;

namespace CalraTro
{
    /// <summary>
    /// Syncs one table between the local database and the server.
    /// </summary>
    public interface ISynchronizer
    {
        string GetTypeName { get; }
        /// <summary>
        /// Fetching is separate from writing. DownloadAsync only returns the server's rows, and the
        /// Complete methods write that result into the database they are given.
        /// </summary>
        Task<GetEntitiesResult<IDataModel>> DownloadAsync(List<SysSyncPoint> points);
        SyncTableCount CompleteDownload(ISyncDatabase db, List<SysSyncPoint> points, GetEntitiesResult<IDataModel> result, IProgress<int> progress);
        SyncTableCount CompleteSynchronizeDownload(ISyncDatabase db, List<SysSyncPoint> points, GetEntitiesResult<IDataModel> result, IProgress<int> progress);
        int PreSynchronize(ISyncDatabase db, List<SysSyncPoint> points);
        Task<SyncTableCount> SynchronizeUploadAsync(ISyncDatabase db, List<SysSyncPoint> points);
        Task<SyncTableCount> SynchronizeUploadDeleteAsync(ISyncDatabase db, List<SysSyncPoint> points);
        /// <summary>
        /// Server deletes arrive as a separate list and are applied apart from downloaded rows.
        /// </summary>
        SyncTableCount CompleteSynchronizeDownloadDelete(ISyncDatabase db, List<SysSyncPoint> points, List<ServerSyncDelete> deletes);
        void Clear(ISyncDatabase db);
    }
}
