using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CalraTro.Models;
using CalraTro.Models.Data;
using Mitevex.Core.DataModel;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CalraTro.Tests
{
    public class SyncTests : SyncTestBase
    {
        [Fact]
        public void LogsEveryChangeAndLeasesNegativeIds()
        {
            var db = NewSyncedClient("a").Db;
            // Leasing reads the table, so the value moves only after a row with that id is
            // inserted.
            Assert.Equal(-1, db.GetNextNegativeId("FarmBinTransaction", "fbt_id"));
            var row = new FarmBinTransaction { fbt_id = -1, fbt_frm_id = 1 };
            row.Insert();
            Assert.Equal(-2, db.GetNextNegativeId("FarmBinTransaction", "fbt_id"));
            row.fbt_truck = "T1";
            row.Update();
            row.Delete();

            var events = db.Query<SysDataEvent>("select * from SysDataEvent order by evt_id");
            // Each change logs one event, all under the same row id and table.
            Assert.Equal(new[] { "I", "U", "D" }, events.Select(x => x.evt_type));
            Assert.All(events, x => Assert.Equal(row.sys_row_id, x.evt_sys_row_id));
            Assert.All(events, x => Assert.Equal("FarmBinTransaction", x.evt_table));
            Assert.NotEqual(Guid.Empty, row.sys_row_id);
        }

        [Fact]
        public void AFailedInsertLeavesNoTransactionOpen()
        {
            var db = NewSyncedClient("a").Db;
            new FarmBinTransaction { fbt_id = -1, fbt_frm_id = 1 }.Insert();
            // Duplicate primary key. The insert after it has to succeed and be logged, which only
            // holds if the failed insert's transaction was rolled back.
            Assert.ThrowsAny<SQLite.SQLiteException>(() => new FarmBinTransaction { fbt_id = -1, fbt_frm_id = 1 }.Insert());

            new FarmBinTransaction { fbt_id = -2, fbt_frm_id = 1 }.Insert();
            // Only the two successful inserts are logged.
            Assert.Equal(2, db.ExecuteScalar<int>("select count(*) from SysDataEvent"));
        }

        [Fact]
        public void SyncPatchRefetchesSessionTasksOnce()
        {
            var client = NewSyncedClient("a");
            Assert.Equal(1, client.Db.ExecuteScalar<int>("select Version from DesktopVersion"));
            client.Db.Execute("update SysSyncPoint set syn_row_version = ? where syn_table = 'SessionTask'", new byte[] { 0, 0, 0, 0, 0, 0, 0, 9 });
            // At the current DesktopVersion the patch does not run again and the SessionTask sync
            // point keeps its value.
            DatabaseInitializer.CheckInitialize(client.Db, Tables.GetTypes());
            Assert.Equal(9, client.Db.ExecuteScalar<byte[]>("select syn_row_version from SysSyncPoint where syn_table = 'SessionTask'")[7]);

            client.Db.Execute("update DesktopVersion set Version = 0");
            // Dropping the version back to 0 reruns the patch, which zeroes the SessionTask sync
            // point so those rows are fetched again.
            DatabaseInitializer.CheckInitialize(client.Db, Tables.GetTypes());
            Assert.Equal(new byte[8], client.Db.ExecuteScalar<byte[]>("select syn_row_version from SysSyncPoint where syn_table = 'SessionTask'"));
            // The patch itself adds no pending changes.
            Assert.Equal(0, client.Sync.GetSyncStatus().CurrentChangeCount);
        }

        [Fact]
        public async Task SignsInWithTheRightPasswordOnly()
        {
            var sync = NewClient("a").Sync;
            var refused = await sync.GetAccessTokenAsync("grower", "wrong");
            Assert.Equal(SyncResultCode.Error, refused.ResultCode);
            Assert.Null(refused.Value);

            var login = await sync.GetAccessTokenAsync("grower", "harvest");
            Assert.True(login.IsSuccess);
            Assert.Equal("grower", (await sync.ValidateAccessTokenAsync(login.Value.access_token)).Value.user_name);
            Assert.False((await sync.ValidateAccessTokenAsync("bogus")).IsSuccess);
            Assert.False((await sync.SynchronizeDatabaseAsync("bogus")).IsSuccess);
        }

        [Fact]
        public async Task FirstDownloadFillsEveryTable()
        {
            var client = NewClient("a");
            client.Token = (await client.Sync.GetAccessTokenAsync("grower", "harvest")).Value.access_token;
            int percent = 0;
            // Progress<T> posts reports asynchronously and not necessarily in order, so only the
            // highest one is kept.
            var result = await client.Sync.InitializeDatabaseAsync(client.Token, new Progress<int>(x => percent = Math.Max(percent, x)));

            Assert.Equal(SyncResultCode.None, result.ResultCode);
            Assert.Equal("Wheat", client.Db.Table<CodeCropType>().Single().cct_name);
            Assert.Equal(7, client.Db.Table<FarmMaster>().Single().frm_cmp_id);
            var points = client.Db.Query<SysSyncPoint>("select * from SysSyncPoint where syn_type = 'T'");
            Assert.Equal(115, points.Count);
            // Every table's sync point moves past zero on the first download.
            Assert.All(points, x => Assert.True(x.syn_row_version.ToInt64() > 0));
            // The client reports each sync result back to the server.
            Assert.Equal("None", (string)Server.SyncReports.Single()["result_code"]);
            await WaitFor(() => percent == 100);
            Assert.Equal(100, percent);
        }

        [Fact]
        public async Task TwoClientsShareARecordAndItsDelete()
        {
            var a = NewSyncedClient("a");
            var b = NewSyncedClient("b");

            // Records save through the current client's database.
            a.Use();
            var row = new FarmBinTransaction { fbt_id = a.Db.GetNextNegativeId("FarmBinTransaction", "fbt_id"), fbt_frm_id = 1, fbt_truck = "T7" };
            row.Insert();
            Assert.Equal(SyncResultCode.None, (await a.Sync.SynchronizeDatabaseAsync(a.Token)).ResultCode);
            var uploaded = a.Db.Table<FarmBinTransaction>().Single();
            // The upload replaces the leased -1 with the server id and stores the server row
            // version.
            Assert.Equal(1, uploaded.fbt_id);
            Assert.NotNull(uploaded.sys_row_version);

            b.Use();
            Assert.Equal(SyncResultCode.None, (await b.Sync.SynchronizeDatabaseAsync(b.Token)).ResultCode);
            var received = b.Db.Table<FarmBinTransaction>().Single();
            // sys_row_id stays the same across clients and identifies the record.
            Assert.Equal(row.sys_row_id, received.sys_row_id);
            Assert.Equal("T7", received.fbt_truck);

            received.Delete();
            await b.Sync.SynchronizeDatabaseAsync(b.Token);
            // The delete reaches the server first; a's next sync then removes its own copy.
            Assert.Equal(0, Server.RowCount("FarmBinTransaction"));

            a.Use();
            await a.Sync.SynchronizeDatabaseAsync(a.Token);
            Assert.Empty(a.Db.Table<FarmBinTransaction>());
        }

        [Fact]
        public async Task RowsThatReferToANewRowTakeItsServerId()
        {
            var a = NewSyncedClient("a");
            var bin = new FarmBinDetails { fbn_id = a.Db.GetNextNegativeId("FarmBinDetails", "fbn_id"), fbn_Code = "B1" };
            bin.Insert();
            // Refers to the bin by its negative id, and the asset refers to this row the same way.
            var row = new FarmBinTransaction { fbt_id = a.Db.GetNextNegativeId("FarmBinTransaction", "fbt_id"), fbt_frm_id = 1, fbt_FromType = "Other", fbt_ToType = "Bin", fbt_ToId = bin.fbn_id };
            row.Insert();
            new FarmBinTransactionAsset { fba_id = -1, fba_fbt_id = row.fbt_id }.Insert();
            Assert.Equal(SyncResultCode.None, (await a.Sync.SynchronizeDatabaseAsync(a.Token)).ResultCode);
            var binId = a.Db.Table<FarmBinDetails>().Single().fbn_id;
            // After the upload the bin has its server id, and the transaction's ToId must have
            // moved with it for the lookup below to find it.
            Assert.True(binId > 0);
            Assert.Equal("B1", FarmBinTransactionLight.GetAllByBinId(binId).Single().ToBinCode);

            var b = NewSyncedClient("b");
            var received = FarmBinTransactionLight.GetAllByBinId(binId).Single();
            Assert.Equal("B1", received.ToBinCode);
            // The asset that arrives on the second client points at the server id of the
            // transaction.
            Assert.Equal(received.fbt_id, b.Db.Table<FarmBinTransactionAsset>().Single().fba_fbt_id);
        }

        [Fact]
        public async Task LostFarmAccessClearsAndReloads()
        {
            var a = NewSyncedClient("a");
            // A farm-1 data folder, which must be removed once farm access changes.
            Directory.CreateDirectory(Path.Combine(a.Folder, "1"));
            Server.AddAccount("grower2", "harvest", 2);
            Server.PutRow("FarmMaster", new { frm_id = 2 });
            var token = (await a.Sync.GetAccessTokenAsync("grower2", "harvest")).Value.access_token;

            // Signing in as an account with only farm 2 changes the client's farm access.
            var result = (SyncResult<System.Collections.Generic.List<FarmAccess>>)await a.Sync.SynchronizeDatabaseAsync(token);

            Assert.Equal(SyncResultCode.FarmAccessChanged, result.ResultCode);
            Assert.Equal(1, result.Value.Single().frm_id);
            Assert.False(Directory.Exists(Path.Combine(a.Folder, "1")));
            // The database is cleared and reloaded with the new account's farm.
            Assert.Contains(a.Db.Table<FarmMaster>(), x => x.frm_id == 2);
        }

        [Fact]
        public async Task UploadsAFileAndAnotherClientDownloadsIt()
        {
            var a = NewSyncedClient("a");
            Directory.CreateDirectory(Path.Combine(a.Folder, "1", "notes"));
            File.WriteAllText(Path.Combine(a.Folder, "1", "notes", "north.txt"), "wet corner");
            // Queues a file event; the upload consumes it and records the path relative to the
            // client folder.
            a.Db.TriggerFileEvent("FarmFile", "I", "1/notes/north.txt", Guid.NewGuid());
            SyncFileProgress last = null;

            var upload = await a.Sync.SynchronizeFilesUploadAsync(a.Token, new Progress<SyncFileProgress>(x => last = x));
            Assert.True(upload.IsSuccess, upload.ErrorMessage);
            Assert.Equal("1/notes/north.txt", a.Db.Table<FarmFile>().Single().ffl_file);
            Assert.Empty(a.Db.Table<SysFileEvent>());

            var b = NewSyncedClient("b");
            Assert.True((await b.Sync.SynchronizeFilesAsync(b.Token)).IsSuccess);
            Assert.Equal("wet corner", File.ReadAllText(Path.Combine(b.Folder, "1", "notes", "north.txt")));
            Assert.Equal(1, (int)Server.SyncReports.Last()["download_count"]);
            // The progress callback is posted asynchronously, so it may arrive after the await
            // returns.
            await WaitFor(() => last != null);
            Assert.Equal(1, last.Total);
        }

        [Fact]
        public async Task StatusCountsPendingChangesButNotUndoneInserts()
        {
            var a = NewSyncedClient("a");
            var before = a.Sync.GetSyncStatus();
            Assert.Equal(0, before.CurrentChangeCount);
            Assert.True(before.LastSyncDateTime > DateTime.Now.AddMinutes(-5));

            new FarmBinTransaction { fbt_id = -1 }.Insert();
            var undone = new FarmBinTransaction { fbt_id = -2 };
            undone.Insert();
            // Inserting and then deleting a row that was never synced leaves nothing to upload.
            undone.Delete();
            Assert.Equal(1, a.Sync.GetSyncStatus().CurrentChangeCount);

            await a.Sync.SynchronizeDatabaseAsync(a.Token);
            Assert.Equal(0, a.Sync.GetSyncStatus().CurrentChangeCount);
            Assert.Equal(1, Server.RowCount("FarmBinTransaction"));
        }

        [Fact]
        public async Task SyncsWithAUserAgentWhoseInfoHasNoParentheses()
        {
            var a = NewSyncedClient("a");
            // The extra argument is a user agent with no parenthesized part, which must still be
            // accepted.
            var sync = new CloudSynchronizer(a.Db, a.Folder, Url, "Field/2.0 Android", dataCenterUrl: Url + "cf/", syncServerUrl: Url + "cf/");

            Assert.Equal(SyncResultCode.None, (await sync.SynchronizeDatabaseAsync(a.Token)).ResultCode);
        }

        [Fact]
        public async Task ASecondRunOfTheSameKindIsTurnedAway()
        {
            var a = NewSyncedClient("a");
            // Not awaited, so the database sync is still in flight when the initialize starts.
            var first = a.Sync.SynchronizeDatabaseAsync(a.Token);
            var second = await a.Sync.InitializeDatabaseAsync(a.Token);
            Assert.Equal(SyncResultCode.StillRunning, second.ResultCode);
            Assert.False(second.IsSuccess);
            Assert.Equal(SyncResultCode.None, (await first).ResultCode);
            // After the first run ends, a new run is accepted again.
            Assert.Equal(SyncResultCode.None, (await a.Sync.SynchronizeDatabaseAsync(a.Token)).ResultCode);
        }

        [Fact]
        public async Task PullsConnectedFarmDataOncePerToken()
        {
            var a = NewSyncedClient("a");
            Server.PutConnectedFarmData(1, "assets", JArray.Parse("[{\"id\":4,\"name\":\"Combine\"}]"));
            Server.PutConnectedFarmData(1, "assetStatuses", JArray.Parse("[{\"id\":4,\"state\":\"idle\"}]"));
            Server.PutConnectedFarmData(1, "grownCrops/9/taskCoverage", JArray.Parse("[{\"task\":1},{\"task\":2}]"));

            var result = await a.Sync.SynchronizeCFDataAsyncWithADSToken(a.Token, 1, false);
            Assert.Equal(SyncResultCode.None, result.ResultCode);
            Assert.Contains("Combine", File.ReadAllText(Path.Combine(a.Folder, "1", "cf", "assets.json")));
            Assert.Contains("idle", File.ReadAllText(Path.Combine(a.Folder, "1", "cf", "assetStatuses.json")));
            Assert.NotNull(CFLastModifiedEntity.GetByFarmAndEntity(1, "assets"));
            // A second pull with the same token is refused with this message.
            Assert.Equal("CFDataSync: Recently updated, or error in authtoken", (await a.Sync.SynchronizeCFDataAsyncWithADSToken(a.Token, 1, false)).ErrorMessage);

            var coverage = await a.Sync.SynchronizeImageryCoverageAsyncWithADSToken(a.Token, 1, 9);
            Assert.Equal(2, FieldTaskCoverage.GetAllByGrownCropId(9).Count);
            Assert.Equal(SyncResultCode.Error, coverage.ResultCode); // no imagery orders on the server

            // Farm 5 is not among the account's farms; the refresh writes "error" into that farm's
            // token file.
            Assert.Equal(SyncResultCode.NoActiveFarms, (await a.Sync.RefreshADSToken(a.Token, 5)).ResultCode);
            Assert.Equal("error", File.ReadAllText(Path.Combine(a.Folder, "5", "cf", "token")));
            // Connected-farm data pulls add no pending local changes.
            Assert.Equal(0, a.Sync.GetSyncStatus().CurrentChangeCount);
        }

        [Fact]
        public async Task RefreshesRealTimeAssetStatuses()
        {
            var a = NewSyncedClient("a");
            Server.PutConnectedFarmData(1, "assetStatuses", JArray.Parse("[{\"id\":4,\"state\":\"moving\"}]"));

            Assert.True((await a.Sync.SynchronizeCFRealTimeDataAsync(a.Token, null, 1)).IsSuccess);
            Assert.Contains("moving", File.ReadAllText(Path.Combine(a.Folder, "1", "cf", "assetStatuses.json")));
            Assert.NotNull(CFLastModifiedEntity.GetByFarmAndEntity(1, "assetStatuses"));
        }

        private class Notice : INotification
        {
            public string Title { get { return "Bin full"; } }
            public string Message { get { return "B12 is at capacity"; } }
        }

        [Fact]
        public async Task SendsANotification()
        {
            var a = NewSyncedClient("a");
            var result = await a.Sync.TriggerNotificationAsync(a.Token, new Notice());
            // The returned id is the one the server stored.
            Assert.Equal(result.NotificationId, (string)Server.Notifications.Single()["id"]);
            Assert.Equal("Bin full", (string)Server.Notifications.Single()["Title"]);
            Assert.False((await a.Sync.TriggerNotificationAsync("bogus", new Notice())).IsSuccess);
        }
    }
}
