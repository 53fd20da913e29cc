/*
 * Connects the local IDatabase to a remote sync service. It fetches and validates account tokens,
 * runs a full or grouped database sync, and downloads and uploads files. It also pulls
 * connected-farm (CF) assets, statuses, implements, tasks and imagery. Each database or file run
 * builds its own HttpClient, hands the work to DatabaseSynchronizer, FileSynchronizer or
 * CFDataSynchronizer, times it with a Stopwatch and posts a sync-info record back to the service.
 * Three static AutoResetEvent gates, shared by every instance, stop overlapping runs and answer
 * StillRunning instead of waiting. The CF paths keep a per-farm token and per-entity last-modified
 * stamps in CFLastModifiedEntity rows, and they re-fetch an entity only when the cloud stamp is
 * more than one second newer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using CalraTro.Models;
using Newtonsoft.Json;
// PCLStorage (not served) was imported here; nothing from it is used.

namespace CalraTro
{
    /// <summary>
    /// All instance fields are readonly and set once in the constructor. The static gates are the
    /// only state that coordinates calls across instances and threads.
    /// </summary>
    public class CloudSynchronizer : ICloudSynchronizer
    {
        /// <summary>
        /// Each gate is created signaled, so the first caller gets through. WaitOne(0) tests and
        /// resets it without blocking, and the matching finally calls Set. InitializeDatabaseAsync
        /// and SynchronizeDatabaseAsync share this one gate, so a full initialize and a sync never
        /// overlap, even from different instances.
        /// </summary>
        static AutoResetEvent autoResetDatabase = new AutoResetEvent(true);
        /// <summary>
        /// File downloads use this gate and uploads use autoResetFileUpload, so one download run
        /// and one upload run may proceed at the same time.
        /// </summary>
        static AutoResetEvent autoResetFile = new AutoResetEvent(true);
        static AutoResetEvent autoResetFileUpload = new AutoResetEvent(true);

        private readonly IDatabase _database;
        private readonly string _serviceUrl;
        private readonly string _dataCenterUrl;
        private readonly string _syncServerUrl;
        private readonly string _baseDataPath;
        private readonly string _userAgent;
        /// <summary>
        /// The nullable GPS pair is copied into every ServerDataSyncInfo record; the file sync
        /// records do not carry it.
        /// </summary>
        private readonly decimal? _gpsLatitude;
        private readonly decimal? _gpsLongitude;

        public CloudSynchronizer(IDatabase database, string baseDataPath, string serviceUrl, string userAgent = null, decimal ? glsLatitude = null, decimal? gpsLongitude = null, string dataCenterUrl = null, string syncServerUrl = null)
        {
            // Runs on every construction, before any setting is stored.
            TablesInitializer.Initialize();
            
            _database = database;
            _baseDataPath = baseDataPath;
            _userAgent = userAgent;
            _gpsLatitude = glsLatitude;
            _gpsLongitude = gpsLongitude;
            _dataCenterUrl = dataCenterUrl;
            _syncServerUrl = syncServerUrl;

            // Appends the "v1/" segment with exactly one slash before it, so "x/api" and "x/api/"
            // both become "x/api/v1/". The trailing slash matters because HttpClient resolves
            // relative paths such as "DataSyncInfo" against BaseAddress; without it, the last
            // segment would be replaced instead of extended. A null serviceUrl throws here.
            if (serviceUrl.EndsWith("/"))
                _serviceUrl = serviceUrl + "v1/";
            else
                _serviceUrl = serviceUrl + "/v1/";
        }

        /// <summary>
        /// Uses a bare client with the native handler: no Authorization header, no user agent and
        /// HttpClient's default timeout, unlike GetHttpClient. The client is disposed once the
        /// awaited AccountManager call returns.
        /// </summary>
        public async Task<SyncResult<AccountInfo>> GetAccessTokenAsync(string username, string password)
        {
            using (var client = new HttpClient(new ModernHttpClient.NativeMessageHandler()))
            {
                client.BaseAddress = new Uri(_serviceUrl);
                var db = new AccountManager(client);
                return await db.GetAccessTokenAsync(username, password);
            }
        }

        /// <summary>
        /// Uses the same bare client as GetAccessTokenAsync. SynchronizeDatabaseAsyncInternal calls
        /// this first, so each database sync opens a second HttpClient just for validation.
        /// </summary>
        public async Task<SyncResult<AccountInfo>> ValidateAccessTokenAsync(string token)
        {
            using (var client = new HttpClient(new ModernHttpClient.NativeMessageHandler()))
            {
                client.BaseAddress = new Uri(_serviceUrl);
                var db = new AccountManager(client);
                return await db.ValidateAccessTokenAsync(token);
            }
        }

        /// <summary>
        /// Returns StillRunning at once while another initialize or database sync holds the shared
        /// gate. Otherwise it runs the internal method and releases the gate in finally, even when
        /// that method throws.
        /// </summary>
        public async Task<SyncResult> InitializeDatabaseAsync(string token, IProgress<int> progress = null)
        {
            if (!autoResetDatabase.WaitOne(0))
                return new SyncResult { ResultCode = SyncResultCode.StillRunning };

            try
            {
                return await InitializeDatabaseAsyncInternal(token, progress);
            }
            finally
            {
                autoResetDatabase.Set();
            }
        }

        /// <summary>
        /// Order matters. The schema check over Tables.GetTypes runs first. Then total is set from
        /// GetTableCount before InitializeAsync starts reporting, because the progress handler
        /// divides by total. The sync-info POST comes after the result is known; its bool outcome
        /// is ignored, and an exception from it is not caught here.
        /// </summary>
        private async Task<SyncResult> InitializeDatabaseAsyncInternal(string token, IProgress<int> progress)
        {
            DatabaseInitializer.CheckInitialize(_database, Tables.GetTypes());

            int current = 0;
            int total = 0;
            var tempProgress = new Progress<int>();
            // Each report from the synchronizer is an increment, not a position: the handler adds
            // it to current and forwards a percentage. For example, with 12 tables and increments
            // of 1, after three tables current is 3 and 3*100/12 = 25. Interlocked.Add is used
            // because Progress<T> raises its event through the captured SynchronizationContext or
            // the thread pool, so handlers may run on different threads.
            EventHandler<int> progressEvent = (object sender, int increment) =>
            {
                Interlocked.Add(ref current, increment);
                if (progress != null)
                    progress.Report((current * 100) / total);
            };

            tempProgress.ProgressChanged += progressEvent;

            using (var client = GetHttpClient(_serviceUrl, token))
            {
                var syncInfo = new ServerDataSyncInfo(_gpsLatitude, _gpsLongitude);
                var stopWatch = new Stopwatch();
                stopWatch.Start();

                var synchronizer = new DatabaseSynchronizer(_database, client, SyncTableGroup.All);
                total = synchronizer.GetTableCount();
                var result = await synchronizer.InitializeAsync(tempProgress, syncInfo);
                // The duration is in milliseconds and also covers creating the synchronizer and
                // counting its tables, since the stopwatch starts before both.
                syncInfo.duration = stopWatch.Elapsed.TotalMilliseconds;
                syncInfo.result_code = result.ResultCode.ToString();

                await SaveDataSyncInfoAsync(client, syncInfo);
                return result;
            }
        }

        /// <summary>
        /// This is the same non-blocking gate as InitializeDatabaseAsync, so it also answers
        /// StillRunning while an initialize is in progress.
        /// </summary>
        public async Task<SyncResult> SynchronizeDatabaseAsync(string token, SyncTableGroup tableGroup = SyncTableGroup.All)
        {
            if (!autoResetDatabase.WaitOne(0))
                return new SyncResult { ResultCode = SyncResultCode.StillRunning };

            try
            {
                return await SynchronizeDatabaseAsyncInternal(token, tableGroup);
            }
            finally
            {
                autoResetDatabase.Set();
            }
        }

        /// <summary>
        /// The token is checked through ValidateAccessTokenAsync before any table work. On failure
        /// that result is returned as it is, and no sync-info record is posted. When the sync does
        /// run, its duration includes the validation call.
        /// </summary>
        private async Task<SyncResult> SynchronizeDatabaseAsyncInternal(string token, SyncTableGroup tableGroup)
        {
            using (var client = GetHttpClient(_serviceUrl, token))
            {
                var syncInfo = new ServerDataSyncInfo(_gpsLatitude, _gpsLongitude);
                var stopWatch = new Stopwatch();
                stopWatch.Start();

                //在syncinfo key验证资料或token expired
                var accountInfoResult = await ValidateAccessTokenAsync(token);
                if (accountInfoResult.IsSuccess)
                {
                    var synchronizer = new DatabaseSynchronizer(_database, client, tableGroup);
                    var result = await synchronizer.SynchronizeAsync(syncInfo);
                    syncInfo.result_code = result.ResultCode.ToString();
                    syncInfo.duration = stopWatch.Elapsed.TotalMilliseconds;
                    await SaveDataSyncInfoAsync(client, syncInfo);

                    // The cleanup runs only after the sync-info record is posted. It reuses the
                    // same authenticated client and passes result.Value to RemoveFarmsAsync.
                    if (result.Value != null)   //新设置farm from cloud
                    {
                        var fileSyncronizer = new FileSynchronizer();
                        fileSyncronizer.Initialize(_database, client, _baseDataPath);
                        await fileSyncronizer.RemoveFarmsAsync(result.Value);
                    }

                    return result;
                }
                else
                {
                    return accountInfoResult;
                }
            }
        }

        /// <summary>
        /// Downloads have their own gate, so this can run beside a database sync or an upload but
        /// not beside another download.
        /// </summary>
        public async Task<SyncResult> SynchronizeFilesAsync(string token, IProgress<int> progress = null)
        {
            if (!autoResetFile.WaitOne(0))
                return new SyncResult { ResultCode = SyncResultCode.StillRunning };

            try
            {
                return await SynchronizeFilesAsyncInternal(token, progress);
            }
            finally
            {
                autoResetFile.Set();
            }
        }

        /// <summary>
        /// total is the pending download count, read after Initialize, and the handler turns
        /// increments into a percentage as in the database initialize. Any exception in Initialize,
        /// the count or the download is caught: result becomes Error with the message and stack
        /// trace, and the record gets the Error code. The sync-info POST sits outside the try, so
        /// it runs on both paths, but its own failures propagate.
        /// </summary>
        private async Task<SyncResult> SynchronizeFilesAsyncInternal(string token, IProgress<int> progress)
        {
            int current = 0;
            int total = 0;
            var tempProgress = new Progress<int>();
            EventHandler<int> progressEvent = (object sender, int increment) =>
            {
                Interlocked.Add(ref current, increment);
                if (progress != null)
                    progress.Report((current * 100) / total);
            };

            tempProgress.ProgressChanged += progressEvent;

            var result = new SyncResult();
            var synchronizer = new FileSynchronizer();
            var syncInfo = new ServerFileSyncInfo();

            var stopWatch = new Stopwatch();
            stopWatch.Start();

            using (var client = GetHttpClient(_serviceUrl, token))
            {
                try
                {
                    synchronizer.Initialize(_database, client, _baseDataPath);
                    total = synchronizer.GetPendingSynchronizeDownloadCount();
                    // The cast is needed because Progress<T> implements Report explicitly. A
                    // starting report of 0 is sent only when there is something to download.
                    if (total > 0)
                        ((IProgress<int>)tempProgress).Report(0);
                    var result2 = await synchronizer.SynchronizeDownloadAsync(tempProgress);

                    syncInfo.AddDownloadSyncCount(result2);
                    // On success the record carries SyncResultCode.None, while result keeps
                    // whatever code a new SyncResult starts with.
                    syncInfo.result_code = SyncResultCode.None.ToString();
                }
                catch (Exception ex)
                {
                    result.ResultCode = SyncResultCode.Error;
                    result.ErrorMessage = ex.Message + "\r\n" + ex.StackTrace;
                    syncInfo.result_code = SyncResultCode.Error.ToString();
                }

                syncInfo.duration = stopWatch.Elapsed.TotalMilliseconds;
                await SaveFileSyncInfoAsync(client, syncInfo);
                return result;
            }
        }

        public async Task<SyncResult> SynchronizeFilesUploadAsync(string token, IProgress<SyncFileProgress> progress = null)
        {
            if (!autoResetFileUpload.WaitOne(0))
                return new SyncResult { ResultCode = SyncResultCode.StillRunning };

            try
            {
                return await SynchronizeFilesUploadAsyncInternal(token, progress);
            }
            finally
            {
                autoResetFileUpload.Set();
            }
        }

        /// <summary>
        /// The upload run mirrors the download run, except that progress gets raw Current and Total
        /// counts instead of a percentage.
        /// </summary>
        private async Task<SyncResult> SynchronizeFilesUploadAsyncInternal(string token, IProgress<SyncFileProgress> progress)
        {
            int current = 0;
            int total = 0;
            var tempProgress = new Progress<int>();
            EventHandler<int> progressEvent = (object sender, int increment) =>
            {
                Interlocked.Add(ref current, increment);
                if (progress != null)
                    progress.Report(new SyncFileProgress { Current = current, Total = total });
            };

            tempProgress.ProgressChanged += progressEvent;

            var result = new SyncResult();
            var synchronizer = new FileSynchronizer();
            var syncInfo = new ServerFileSyncInfo();

            var stopWatch = new Stopwatch();
            stopWatch.Start();

            using (var client = GetHttpClient(_serviceUrl, token))
            {
                try
                {
                    synchronizer.Initialize(_database, client, _baseDataPath);
                    total = synchronizer.GetPendingSynchronizeUploadCount();
                    if (total > 0)
                        ((IProgress<int>)tempProgress).Report(0);
                    var result2 = await synchronizer.SynchronizeUploadAsync(tempProgress);

                    syncInfo.AddUploadSyncCount(result2);
                    syncInfo.result_code = SyncResultCode.None.ToString();

                    // When at least one file was uploaded, the FarmFiles table group is synced on
                    // the same client with a null sync-info. That sync's result is not checked, so
                    // only an exception from it marks the run as Error.
                    if (result2.ResultCount > 0)
                    {
                        var syncer = new DatabaseSynchronizer(_database, client, SyncTableGroup.FarmFiles);
                        await syncer.SynchronizeAsync(null);
                    }

                }
                catch (Exception ex)
                {
                    result.ResultCode = SyncResultCode.Error;
                    result.ErrorMessage = ex.Message + "\r\n" + ex.StackTrace;
                    syncInfo.result_code = SyncResultCode.Error.ToString();
                }

                syncInfo.duration = stopWatch.Elapsed.TotalMilliseconds;
                await SaveFileSyncInfoAsync(client, syncInfo);
                return result;
            }
        }

        /// <summary>
        /// Delegates to the static DatabaseSynchronizer.GetSyncStatus for this instance's database;
        /// it makes no HTTP call and takes no gate.
        /// </summary>
        public SyncStatus GetSyncStatus()
        {
            return DatabaseSynchronizer.GetSyncStatus(_database);
        }

        /// <summary>
        /// Builds the client for every authenticated path, and the caller owns and disposes it.
        /// With a null token no Authorization header is set; otherwise the header pairs the literal
        /// scheme with the raw token.
        /// </summary>
        private HttpClient GetHttpClient(string baseUrl, string token)
        {
            var client = new HttpClient(new ModernHttpClient.NativeMessageHandler());
            client.BaseAddress = new Uri(baseUrl);
            client.Timeout = new TimeSpan(0, 3, 0); // 3 minutes
            if (token != null)
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("SeldeTroMobile", token);

            //Set user agent content from _userAgent variable
            //https://docs.microsoft.com/en-us/dotnet/api/system.net.http.headers.httprequestheaders.useragent?view=netframework-4.7.1#remarks
            if (_userAgent != null)
            {
                // The user agent is split at the first space into product and info. For example,
                // "Tool/2.0 test build" gives product "Tool/2.0", sent as name "Tool" and version
                // "2.0", and info "test build", sent as "(test build)". With no space, or a
                // product that does not split into exactly two parts on '/', no User-Agent is
                // added at all.
                int firstSpace = _userAgent.IndexOf(' ');
                if (firstSpace != -1)
                {
                    string product = _userAgent.Substring(0, firstSpace);
                    string info = _userAgent.Remove(0, firstSpace + 1); //need + 1 to remove whitespace

                    //Adding no spaces around the / delimiter
                    string[] productSegment = product.Split('/');
                    if (productSegment.Length == 2)
                    {
                        client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue(productSegment[0], productSegment[1]));
                        // The single-argument ProductInfoHeaderValue parses the string as a
                        // comment, so info is wrapped in parentheses when it is not already.
                        if (!(info.StartsWith("(") && info.EndsWith(")")))
                            info = "(" + info + ")";
                        client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue(info));
                    }
                }
            }
            return client;
        }

        /// <summary>
        /// Posts the record as UTF-8 JSON to "DataSyncInfo" relative to BaseAddress, so it lands
        /// under the v1 path. A non-success status only yields false, but network errors and
        /// timeouts throw. HttpClient derives from HttpMessageInvoker, so any client built here can
        /// be passed in.
        /// </summary>
        private async Task<bool> SaveDataSyncInfoAsync(HttpMessageInvoker client, ServerDataSyncInfo syncInfo)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Post, "DataSyncInfo"))
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(syncInfo), Encoding.UTF8, "application/json");

                using (var response = await client.SendAsync(request, CancellationToken.None))
                {
                    return response.IsSuccessStatusCode;
                }
            }
        }

        /// <summary>
        /// Same as SaveDataSyncInfoAsync but posts to "FileSyncInfo". Both callers in this class
        /// ignore the bool it returns.
        /// </summary>
        private async Task<bool> SaveFileSyncInfoAsync(HttpMessageInvoker client, ServerFileSyncInfo syncInfo)
        {

            using (var request = new HttpRequestMessage(HttpMethod.Post, "FileSyncInfo"))
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(syncInfo), Encoding.UTF8, "application/json");
   
                using (var response = await client.SendAsync(request, CancellationToken.None))
                {
                    return response.IsSuccessStatusCode;
                }
            }
        }

        /// <summary>
        /// Synchronizes connected farm data with ADS token.
        /// Replaces equivalent xamarin forms function CFDataSynchronizer: SynchronizeDataAsync.
        /// </summary>
        /// <returns>SyncResult</returns>
        /// <param name = "token">ADS Token</param> 
        /// <param name = "farmId">Current working farm id</param> 
        /// <param name = "imagerySync">Forces sync of imagery data</param>
        /// <param name = "progress">Progress IProgress Int data to display ui progress text</param> 
        /// <param name = "forceCheck">bool value that forces check CF items updates</param> 
        /// <param name = "forceUpdateStatus">bool value that forces update of asset statuses</param> 
        public async Task<SyncResult> SynchronizeCFDataAsyncWithADSToken(string token, int farmId, bool imagerySync, IProgress<string> progress = null, bool forceCheck = false, bool forceUpdateStatus = false)
        {
            // The internal method takes forceCheck and forceUpdateStatus before progress, so the
            // arguments are reordered here.
            return await SynchronizeCFDataAsyncWithADSTokenInternal(token, farmId, imagerySync, forceCheck, forceUpdateStatus, progress);
        }

        /// <summary>
        /// Synchronizes imagery coverage with ADS token.
        /// Replaces equivalent xamarin forms function CFDataSynchronizer: SynchronizeImageryCoverageDataAsync.
        /// </summary>
        /// <returns>SyncResult</returns>
        /// <param name="token">ADS Token.</param>
        /// <param name="farmId">Farm Id.</param>
        /// <param name="grownCropId">Grown crop Id.</param>
        /// <param name="progress">Progress to display ui progress text.</param>
        /// <param name="forceCheck">bool value that forces check CF items updates.</param>
        public async Task<SyncResult> SynchronizeImageryCoverageAsyncWithADSToken(string token, int farmId, int grownCropId, IProgress<SyncResult> progress = null, bool forceCheck = false)
        {
            // Any exception from the internal run becomes an Error result carrying only the
            // exception message, not the stack trace kept by the file paths. That result is also
            // reported through progress, so the caller sees the failure both ways.
            try
            {
                return await SynchronizeImageryCoverageAsyncWithADSTokenInternal(token, farmId, grownCropId, forceCheck, progress: progress);
            }
            catch (Exception ex)
            {
                SyncResult result = new SyncResult();
                result.ResultCode = SyncResultCode.Error;
                result.ErrorMessage = ex.Message;

                if (progress != null)
                    progress.Report(result);

                return result;
            }
        }

        /// <summary>
        /// Triggers a notification.
        /// Replaces equivalent xamarin forms function InitializeDataSynchronizer: TriggerNotificaton.
        /// </summary>
        /// <returns>NotificationResult</returns>
        /// <param name="token">ADS Token.</param>
        /// <param name="notification">Notification model to be sent to the datahub server.</param>
        public async Task<NotificationResult> TriggerNotificationAsync(string token, INotification notification)
        {
            // Unlike the account calls, this uses GetHttpClient, so the notification carries the
            // token header, the user agent and the three-minute timeout.
            using (var client = GetHttpClient(_serviceUrl, token))
            {
                var db = new NotificationManager(client);
                return await db.SendNotificationAsync(notification);
            }
        }

        /// <summary>
        /// Refreshes ADS token.
        /// Only used for Xamarin iOS apps.
        /// </summary>
        /// <returns> SyncResult </returns>
        /// <param name="token"> ADS token.</param>
        /// <param name="farmId"> Farm Id.</param>
        public async Task<SyncResult> RefreshADSToken(string token, int farmId)
        {
            // forceUpdateStatus stays false, so a saved token that is still valid, or the "error"
            // marker, returns early without a network call.
            return await RefreshADSTokenInternal(token, farmId);
        }

        /// <summary>
        /// A farmId of 0 is refused. Unless forced, a saved token that is the "error" marker or
        /// still valid ends the call with None. Otherwise a new CF token is fetched only when the
        /// saved one is null or invalid. A failed fetch saves String.Empty for the farm. A
        /// NoActiveFarms answer, which has already passed IsSuccess, saves "error", so later calls
        /// stop at the early check. Every other path saves the token, which re-saves an unchanged
        /// valid token when forced and returns "No Error" when no fetch happened.
        /// </summary>
        private async Task<SyncResult> RefreshADSTokenInternal(String token, int farmId, bool forceUpdateStatus = false)
        {
            if (farmId == 0)
                return new SyncResult { ResultCode = SyncResultCode.Error, ErrorMessage = "CFDataSync: Farm ID is 0" };

            var CFSynchronizer = new CFDataSynchronizer(_database, _baseDataPath, _dataCenterUrl, _syncServerUrl);
            string cftoken = CFSynchronizer.GetSavedToken(farmId);
            if (cftoken != null && !forceUpdateStatus)
            {
                if (cftoken.Equals("error") || CFSynchronizer.IsValidToken(cftoken))
                    return new SyncResult { ResultCode = SyncResultCode.None, ErrorMessage = "CFDataSync: Recently updated, or error in authtoken" };
            }

            var result = new SyncResult<CFAccountInfo>();
            result.ResultCode = SyncResultCode.None;
            result.ErrorMessage = "No Error";

            if (cftoken == null || !CFSynchronizer.IsValidToken(cftoken))
            {
                result = await CFSynchronizer.GetConnectedFarmAccessToken(token, farmId);
                if (!result.IsSuccess)
                {
                    CFSynchronizer.SaveAccessToken(String.Empty, farmId);
                    return result;
                }

                if (result.ResultCode == SyncResultCode.NoActiveFarms)
                {
                    CFSynchronizer.SaveAccessToken("error", farmId);
                    return result;
                }

                // This line is reached only for a successful result whose code is not
                // NoActiveFarms.
                cftoken = result.Value.AccessClaim;
            }

            CFSynchronizer.SaveAccessToken(cftoken, farmId);
            return result;
        }

        /// <summary>
        /// Synchronizes the connected farm data
        /// </summary>
        /// <param name="token">ADS Token</param>
        /// <param name="farmId">Farm ADA ID</param>
        /// <param name="imagerySync">Imagery Sync</param>
        /// <param name="progress">Progression</param>
        /// <param name="forceCheck">If must Force refresh cached APIs? Only on debug.</param>
        /// <param name="forceUpdateAssetStatus">Check if asset statuses need to be updated={true}</param>
        private async Task<SyncResult> SynchronizeCFDataAsyncWithADSTokenInternal(String token, int farmId, bool imagerySync, bool forceCheck, bool forceUpdateAssetStatus = false, IProgress<string> progress = null)
        {
            // Unless forceCheck is set, a saved CF token that is the "error" marker or still valid
            // ends the whole sync with None. Entity data is therefore re-checked only when the
            // token is null or expired, or on a forced run. forceCheck is passed on as the
            // refresh's forceUpdateStatus, and the token is read again afterwards because the
            // refresh may have saved a new one.
            if (farmId == 0)
                return new SyncResult { ResultCode = SyncResultCode.Error, ErrorMessage = "CFDataSync: Farm ID is 0" };

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            bool forceFlag = false;
            var CFSynchronizer = new CFDataSynchronizer(_database, _baseDataPath, _dataCenterUrl, _syncServerUrl);
            //Refresh connectedfarm tokens if necessary
            var cftoken = CFSynchronizer.GetSavedToken(farmId);
            if (!forceCheck && cftoken != null)
            {
                if (cftoken.Equals("error") || CFSynchronizer.IsValidToken(cftoken))
                {
                    if (progress != null)
                        progress.Report("CFDataSync: Recently updated, or error in authtoken");
                    return new SyncResult { ResultCode = SyncResultCode.None, ErrorMessage = "CFDataSync: Recently updated, or error in authtoken" };
                }
            }

            var syncResult = await RefreshADSTokenInternal(token, farmId, forceCheck);
            if (!syncResult.IsSuccess)
                return syncResult;

            cftoken = CFSynchronizer.GetSavedToken(farmId);

            // get assets
            var tt = Mitevex.Core.DataModel.CFLastModifiedEntity.GetByFarmAndEntity(farmId, "assets");
            // Each cached stamp falls back to 1970-01-01 when no row exists, so any cloud stamp
            // counts as newer and every entity is fetched on a farm's first run.
            Tuple<string, DateTime> currentAssetSetCache;
            if (tt != null)
                currentAssetSetCache = new Tuple<string, DateTime>(tt.cflm_entity, tt.cflm_lastUpdatedUTC);
            else
                currentAssetSetCache = new Tuple<string, DateTime>("assets", new DateTime(1970, 1, 1));

            // get asset statuses
            var sat = Mitevex.Core.DataModel.CFLastModifiedEntity.GetByFarmAndEntity(farmId, "assetStatuses");
            Tuple<string, DateTime> currentAssetStatusSetCache;
            if (sat != null)
                currentAssetStatusSetCache = new Tuple<string, DateTime>(sat.cflm_entity, sat.cflm_lastUpdatedUTC);
            else
                currentAssetStatusSetCache = new Tuple<string, DateTime>("assetStatuses", new DateTime(1970, 1, 1));

            // get implements
            var imp = Mitevex.Core.DataModel.CFLastModifiedEntity.GetByFarmAndEntity(farmId, "implements");
            Tuple<string, DateTime> currentImplementSetCache;
            if (imp != null)
                currentImplementSetCache = new Tuple<string, DateTime>(imp.cflm_entity, imp.cflm_lastUpdatedUTC);
            else
                currentImplementSetCache = new Tuple<string, DateTime>("implements", new DateTime(1970, 1, 1));

            List<CFLastModifiedEntity> LastModifedDatesCloud = null;
            // If the last-modified call fails, the cloud list stays null and every ?.Find below
            // yields null. No asset, status, implement or task fetch happens then; the imagery
            // step does not depend on this list.
            var result2 = await CFSynchronizer.LastModifiedEntitiesSync(cftoken, farmId);
            if (result2.IsSuccess)
                LastModifedDatesCloud = result2.Value;

            var currentAssetSetCloud = LastModifedDatesCloud?.Find(obj => obj.cflm_entity == "assets");

            SyncResult cfResult = new SyncResult { ResultCode = SyncResultCode.None };
            // An entity is re-fetched only when the cloud stamp is more than one second ahead of
            // the cached one. For example, with a cached 10:00:00, a cloud 10:00:00.8 gives 0.8 s
            // and is skipped, while 10:00:02 gives 2 s and triggers AssetSync. A cloud stamp older
            // than the cache gives a negative span and is skipped too.
            if ((currentAssetSetCloud != null && currentAssetSetCloud.cflm_lastUpdatedUTC - currentAssetSetCache.Item2 > TimeSpan.FromSeconds(1)) || (forceFlag && currentAssetSetCloud != null))
            {
                cfResult = await CFSynchronizer.AssetSync(cftoken, farmId);
                if (cfResult.IsSuccess)
                {
                    forceUpdateAssetStatus = true; //Need to force update because cached asset set has changed.
                    // After a successful fetch the cloud row becomes the new cache. It is inserted
                    // when no row exists; otherwise it takes the existing row's id and is updated,
                    // keeping one row per farm and entity. A failed fetch leaves the old stamp, so
                    // the next run tries again.
                    var tt2 = CFLastModifiedEntity.GetByFarmAndEntity(farmId, "assets");
                    if (tt2 == null)
                        currentAssetSetCloud.Insert();
                    else
                    {
                        currentAssetSetCloud.cflm_id = tt2.cflm_id;
                        currentAssetSetCloud.Update();
                    }
                }
                // Progress gets the message of this entity call, whether it succeeded or not.
                if (progress != null)
                    progress.Report(cfResult.ErrorMessage);
            }

            var currentAssetStatusSetCloud = LastModifedDatesCloud?.Find(obj => obj.cflm_entity == "assetStatuses");

            // Besides the stamp rule, statuses are re-fetched whenever forceUpdateAssetStatus is
            // true, whether the caller passed it or the asset branch set it.
            if ((currentAssetStatusSetCloud != null && currentAssetStatusSetCloud.cflm_lastUpdatedUTC - currentAssetStatusSetCache.Item2 > TimeSpan.FromSeconds(1)) || ((forceFlag || forceUpdateAssetStatus) && currentAssetStatusSetCloud != null))
            {
                cfResult = await CFSynchronizer.AssetStatusSync(cftoken, farmId);
                if (cfResult.IsSuccess)
                {
                    var tt2 = CFLastModifiedEntity.GetByFarmAndEntity(farmId, "assetStatuses");
                    if (tt2 == null)
                        currentAssetStatusSetCloud.Insert();
                    else
                    {
                        currentAssetStatusSetCloud.cflm_id = tt2.cflm_id;
                        currentAssetStatusSetCloud.Update();
                    }
                }
                if (progress != null)
                    progress.Report(cfResult.ErrorMessage);
            }

            var currentImplementSetCloud = LastModifedDatesCloud?.Find(obj => obj.cflm_entity == "implements");
            // Implements follow the same stamp rule and cache update as assets, with no extra
            // trigger.
            if ((currentImplementSetCloud != null && currentImplementSetCloud.cflm_lastUpdatedUTC - currentImplementSetCache.Item2 > TimeSpan.FromSeconds(1)) || (forceFlag && currentImplementSetCloud != null))
            {
                cfResult = await CFSynchronizer.FarmImplementSync(cftoken, farmId);
                if (cfResult.IsSuccess)
                {
                    var tt2 = CFLastModifiedEntity.GetByFarmAndEntity(farmId, "implements");
                    if (tt2 == null)
                        currentImplementSetCloud.Insert();
                    else
                    {
                        currentImplementSetCloud.cflm_id = tt2.cflm_id;
                        currentImplementSetCloud.Update();
                    }
                }
                if (progress != null)
                    progress.Report(cfResult.ErrorMessage);
            }

            var tt1 = Mitevex.Core.DataModel.CFLastModifiedEntity.GetByFarmAndEntity(farmId, "tasks");
            DateTime currentTasksetCache;
            if (tt1 != null)
                currentTasksetCache = tt1.cflm_lastUpdatedUTC;
            else
                currentTasksetCache = new DateTime(1970, 1, 1);

            var it1 = Mitevex.Core.DataModel.CFLastModifiedEntity.GetByFarmAndEntity(farmId, "imagery");
            DateTime currentImageryTasksetCache;
            if (it1 != null)
                currentImageryTasksetCache = it1.cflm_lastUpdatedUTC;
            else
                currentImageryTasksetCache = new DateTime(1970, 1, 1);

            // From here on the returned result's code is None, whatever the entity calls returned;
            // only its ErrorMessage may still hold text from the last one. cfResult may be the
            // object a CFDataSynchronizer call returned, and it is changed in place.
            cfResult.ResultCode = SyncResultCode.None;
            // Imagery is cleared when its stamp is more than 14400 seconds (four hours) old, or
            // when imagerySync is set. The stamp is written below from DateTime.Now and compared
            // against DateTime.Now; for example, a stamp of 08:00 checked at 12:30 gives 4.5 h and
            // clears. This branch only deletes the farm's FieldImageryOrder rows and moves the
            // stamp. The coverage sync fetches imagery again for a grown crop when it finds none
            // stored.
            if (((DateTime.Now - currentImageryTasksetCache) > TimeSpan.FromSeconds(14400)) || forceFlag || imagerySync)
            {
                //Delete old imagery data
                Mitevex.Core.DataModel.FieldImageryOrder.DeleteAllOfFarm(farmId);
                var imageryCloud = Mitevex.Core.DataModel.CFLastModifiedEntity.GetByFarmAndEntity(farmId, "imagery");
                if (imageryCloud == null)
                {
                    imageryCloud = new CFLastModifiedEntity();
                    imageryCloud.cflm_entity = "imagery";
                    imageryCloud.cflm_farm_id = farmId;
                    imageryCloud.cflm_lastUpdatedUTC = DateTime.Now;
                    imageryCloud.Insert();
                }
                else
                {
                    imageryCloud.cflm_lastUpdatedUTC = DateTime.Now;
                    imageryCloud.Update();
                }
            }

            var tasksetCloud = LastModifedDatesCloud?.Find(obj => obj.cflm_entity == "tasks");

            //Use forceFlag to force fetch tasks as well
            if ((tasksetCloud != null && tasksetCloud.cflm_lastUpdatedUTC - currentTasksetCache > TimeSpan.FromSeconds(1)) || ((imagerySync && tasksetCloud != null) || (forceFlag && tasksetCloud != null)))
            {
                Mitevex.Core.DataModel.FieldTaskCoverage.DeleteAllOfFarm(farmId);
                var tt2 = CFLastModifiedEntity.GetByFarmAndEntity(farmId, "tasks");
                if (tt2 == null)
                    tasksetCloud.Insert();
                else
                {
                    tasksetCloud.cflm_id = tt2.cflm_id;
                    tasksetCloud.Update();
                }
            }

            // The completion message is reported whatever each entity call returned.
            if (progress != null)
                progress.Report("CFDataSync: Completed CF Sync");

            return cfResult;
        }

        /// <summary>
        /// Works per grown crop. It refreshes the CF token without forcing, then fetches task
        /// coverage and imagery orders only when none are stored for grownCropId. After the
        /// farm-wide clears in the CF data sync, this refills both lists on demand.
        /// </summary>
        private async Task<SyncResult> SynchronizeImageryCoverageAsyncWithADSTokenInternal(String token, int farmId, int grownCropId, bool forceCheck, IProgress<SyncResult> progress = null)
        {
            if (farmId == 0)
            {
                SyncResult result = new SyncResult();
                result.ResultCode = SyncResultCode.Error;
                result.ErrorMessage = "Task & Imageries Sync: Farm ID is 0";

                if (progress != null)
                    progress.Report(result);

                return result;
            }

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            //Refresh connectedfarm tokens if necessary
            var syncResult = await RefreshADSTokenInternal(token, farmId, false);
            if (!syncResult.IsSuccess)
            {
                if (progress != null)
                    progress.Report(syncResult);

                return syncResult;
            }

            var CFSynchronizer = new CFDataSynchronizer(_database, _baseDataPath, _dataCenterUrl, _syncServerUrl);
            // The token is read after the refresh, so it is the one the refresh just saved, if
            // any.
            string cftoken = CFSynchronizer.GetSavedToken(farmId);

            var result1 = new SyncResult { ResultCode = SyncResultCode.None };
            var tasks = Mitevex.Core.DataModel.FieldTaskCoverage.GetAllByGrownCropId(grownCropId);
            if (tasks == null || tasks.Count == 0)
            {
                var taskResult = await CFSynchronizer.FieldTaskCoverageSync(cftoken, farmId, grownCropId);                
                result1 = taskResult;
            }

            // The code is reset after the task step, so a task failure does not show in it. If the
            // imagery fetch runs, its result replaces result1 entirely, and only that result is
            // reported and returned.
            result1.ResultCode = SyncResultCode.None;

            // Orders are looked up with GetByFieldId using the grown crop id, the same id passed
            // to FieldImageryOrderSync.
            var imageryOrders = Mitevex.Core.DataModel.FieldImageryOrder.GetByFieldId(grownCropId);
            if (imageryOrders == null || imageryOrders.Count == 0)
            {
                var fioResult = await CFSynchronizer.FieldImageryOrderSync(cftoken, farmId, grownCropId);
                result1 = fioResult;
            }
           
            if (progress != null)
                progress.Report(result1);

            return result1;
        }

        /// <summary>
        /// A lighter sync that fetches asset statuses only, using a CF token supplied by the
        /// caller. The "error" marker returns None at once. A null or invalid token is replaced and
        /// saved, but unlike the refresh path, NoActiveFarms is not checked. The value returned is
        /// the last-modified call's result, not the status fetch's.
        /// </summary>
        public async Task<SyncResult> SynchronizeCFRealTimeDataAsync(string adstoken, string cftoken, int farmId)
        {
            if (cftoken != null && cftoken.Equals("error"))
                return new SyncResult { ResultCode = SyncResultCode.None };

            // The sync server URL is derived from _dataCenterUrl by substituting one host name,
            // rather than read from the _syncServerUrl field. A null _dataCenterUrl throws here.
            string syncServerUrl = _dataCenterUrl.Replace("clientsvcs.fieldhub.example", "sync.fieldhub.example");
            var CFSynchronizer = new CFDataSynchronizer(_database, _baseDataPath, _dataCenterUrl, syncServerUrl);
            if (cftoken == null || !CFSynchronizer.IsValidToken(cftoken))
            {
                var tokenResult = await CFSynchronizer.GetConnectedFarmAccessToken(adstoken, farmId);
                if (!tokenResult.IsSuccess)
                {
                    CFSynchronizer.SaveAccessToken(String.Empty, farmId);
                    return tokenResult;
                }

                cftoken = tokenResult.Value.AccessClaim;
                CFSynchronizer.SaveAccessToken(cftoken, farmId);
            }

            // get asset statuses
            var sat = Mitevex.Core.DataModel.CFLastModifiedEntity.GetByFarmAndEntity(farmId, "assetStatuses");
            DateTime currentAssetStatusSetCache;
            if (sat != null)
                currentAssetStatusSetCache = sat.cflm_lastUpdatedUTC;
            else
                currentAssetStatusSetCache = new DateTime(1970, 1, 1);

            var result2 = await CFSynchronizer.LastModifiedEntitiesSync(cftoken, farmId);
            List<CFLastModifiedEntity> LastModifedDatesCloud = null;
            // When the stamps cannot be read, the cache is reset to 1970-01-01, but the cloud list
            // stays null, so no status fetch follows.
            if (!result2.IsSuccess)
                currentAssetStatusSetCache = new DateTime(1970, 1, 1);
            else
                LastModifedDatesCloud = result2.Value;

            bool forceFlag = false;
            var currentAssetStatusSetCloud = LastModifedDatesCloud?.Find(obj => obj.cflm_entity == "assetStatuses");
            // The same one-second rule as the CF data sync applies: with a cached 09:00:00, a
            // cloud stamp of 09:00:05 triggers AssetStatusSync. On success the cache row is
            // inserted or updated in place by id.
            if ((currentAssetStatusSetCloud != null && currentAssetStatusSetCloud.cflm_lastUpdatedUTC - currentAssetStatusSetCache > TimeSpan.FromSeconds(1)) || (forceFlag && currentAssetStatusSetCloud != null))
            {
                var assetStatusResult = await CFSynchronizer.AssetStatusSync(cftoken, farmId);
                if (assetStatusResult.IsSuccess)
                {
                    var tt2 = CFLastModifiedEntity.GetByFarmAndEntity(farmId, "assetStatuses");
                    if (tt2 == null)
                        currentAssetStatusSetCloud.Insert();
                    else
                    {
                        currentAssetStatusSetCloud.cflm_id = tt2.cflm_id;
                        currentAssetStatusSetCloud.Update();
                    }
                }
            }

            return result2;
        }
    }
}
