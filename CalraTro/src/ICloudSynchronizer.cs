using System;
using System.Threading.Tasks;
using CalraTro.Models;

namespace CalraTro
{
    /// <summary>
    /// What the app calls to sign in and to sync its database, files and connected-farm data.
    /// </summary>
    public interface ICloudSynchronizer
    {
        Task<SyncResult<AccountInfo>> GetAccessTokenAsync(string username, string password);
        Task<SyncResult<AccountInfo>> ValidateAccessTokenAsync(string token);
        /// <summary>
        /// Progress is optional and defaults to null.
        /// </summary>
        Task<SyncResult> InitializeDatabaseAsync(string token, IProgress<int> progress = null);
        /// <summary>
        /// With no group given, every table group is synced.
        /// </summary>
        Task<SyncResult> SynchronizeDatabaseAsync(string token, SyncTableGroup tableGroup = SyncTableGroup.All);
        Task<SyncResult> SynchronizeFilesAsync(string token, IProgress<int> progress = null);
        /// <summary>
        /// Unlike the other progress parameters, upload progress reports SyncFileProgress values
        /// rather than ints.
        /// </summary>
        Task<SyncResult> SynchronizeFilesUploadAsync(string token, IProgress<SyncFileProgress> progress = null);
        SyncStatus GetSyncStatus();
        /// <summary>
        /// Both force flags default to false.
        /// </summary>
        Task<SyncResult> SynchronizeCFDataAsyncWithADSToken(string token, int farmId, bool imagerySync, IProgress<string> progress = null, bool forceCheck = false, bool forceUpdateStatus = false);
        Task<SyncResult> SynchronizeImageryCoverageAsyncWithADSToken(string token, int farmId, int grownCropId, IProgress<SyncResult> progress = null, bool forceCheck = false);
        /// <summary>
        /// Takes two separate tokens, unlike the other members.
        /// </summary>
        Task<SyncResult> SynchronizeCFRealTimeDataAsync(string adstoken, string cftoken, int farmId);
        Task<SyncResult> RefreshADSToken(string token, int farmId);
        Task<NotificationResult> TriggerNotificationAsync(string token, INotification notification);
    }
}
