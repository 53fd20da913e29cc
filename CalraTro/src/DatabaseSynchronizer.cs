/*
 * Keeps the local database and a server in step through a list of per-table synchronizers that the
 * constructor builds once from a chosen table group. InitializeAsync downloads every table in one
 * pass. SynchronizeAsync runs a fixed sequence: pre-sync, client uploads, client deletes in
 * reverse table order and server deletes, then either an incremental download or, when the farm
 * list changed, a wipe and full download. Progress is kept in SysSyncPoint rows: type 'T' rows
 * keyed by table name, plus one type 'S' row named "delete". Their row versions go to and come
 * back from the server through GetServerSync, and the order of _tables sets the order of every
 * pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using CalraTro.Models;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using System.Net.Http;
using CalraTro.Infrastructure;
using System.Diagnostics;

namespace CalraTro
{
	public class DatabaseSynchronizer
	{
		private IDatabase _db;
		/// <summary>
		/// Shared by every ServiceClient the Add*Sync helpers create and by the direct farm-access,
		/// sync-point and delete requests in GetServerSync.
		/// </summary>
		private HttpMessageInvoker _client;
		/// <summary>
		/// Registration order matters: each pass in InitializeAsync and SynchronizeAsync walks this
		/// list in order, and the client-delete pass walks it in reverse.
		/// </summary>
		private List<ISynchronizer> _tables = new List<ISynchronizer>();

		/// <summary>
		/// tableGroup picks which Add*Tables method fills _tables; a value not matched in
		/// AddTables's switch leaves the list empty, so every pass becomes a no-op.
		/// </summary>
		public DatabaseSynchronizer(IDatabase db, HttpMessageInvoker client, SyncTableGroup tableGroup = SyncTableGroup.All)
		{
			_db = db;
			_client = client;

			// Add all the database tables
			AddTables(tableGroup);
		}

		public int GetTableCount()
		{
			return _tables.Count;
		}

		/// <summary>
		/// A first full download: returns early with no download when the server lists no farms,
		/// and otherwise downloads all tables inside a single transaction that is committed only
		/// after every table has been written.
		/// </summary>
		public async Task<SyncResult> InitializeAsync(IProgress<int> progress = null, ServerDataSyncInfo syncInfo = null)
		{
			var result = new SyncResult();
			var getEntriesTasks = new List<Task<GetEntitiesResult<IDataModel>>>();

			// Get the sync points on the device
			var sysSyncPoints = GetSysSyncPoints();
			// Because GetSysSyncPoints orders by syn_row_version, this is the lowest table row
			// version, or eight zero bytes when the device has no points.
			var syncRowVersion = GetSyncRowVersion(sysSyncPoints);

			// Are there any farms?
			var getFarmAccessResult = await GetServerFarmAcessList(syncRowVersion);
			if (!getFarmAccessResult.Items.Any())
			{
				// With no farms nothing is downloaded, so any table whose sync point is still all
				// zeros is reported as an error.
				CheckTableSyncCompleted(sysSyncPoints, result);
				return result;
			}

			using (var db = _db.GetSyncDatabase())
			{
				db.BeginTransaction();

				// Get all the entries from the server
				foreach (var table in _tables)
				{
					// Every download is started before any is awaited, so the requests run
					// concurrently.
					getEntriesTasks.Add(table.DownloadAsync(sysSyncPoints));
				}

				// Process the server entries as they become available
				foreach (var getEntriesTask in getEntriesTasks.OrderByCompletion())
				{
					var stopwatch = new Stopwatch();
					stopwatch.Start();

					var getEntriesResult = await getEntriesTask;
					// Results are matched back to their synchronizer by TypeName, because
					// OrderByCompletion can yield them in a different order than _tables; if no
					// synchronizer matches, First throws and the transaction is never committed.
					var serverCount = _tables.First(x => x.GetTypeName == getEntriesResult.TypeName).CompleteDownload(db, sysSyncPoints, getEntriesResult, progress);
					if (syncInfo != null)
					{
						syncInfo.AddServerSyncCount(serverCount);
					}
				}
				db.Commit();
			}

			// Show an error if the sync did not complete
			CheckTableSyncCompleted(sysSyncPoints, result);
			return result;
		}

		/// <summary>
		/// Two-way sync. Result.Value is set only when the farm list changed and holds the local
		/// farms the server no longer lists. The ResultCode becomes FarmAccessChanged or
		/// NoActiveFarms on that path. Sync points are advanced only when the result reports
		/// success.
		/// </summary>
		public async Task<SyncResult<List<FarmAccess>>> SynchronizeAsync(ServerDataSyncInfo syncInfo = null)
		{
			var result = new SyncResult<List<FarmAccess>>();

			// Get the sync points on the device
			var sysSyncPoints = GetSysSyncPoints();
			var syncRowVersion = GetSyncRowVersion(sysSyncPoints);

			var stopWatch = new Stopwatch();
			stopWatch.Start();

			var localFarmAccessList = GetLocalFarmAcessList();
			// The farm-access and server-delete requests are started here and awaited later, so
			// they run while the local pre-sync and upload passes work.
			var serverFarmAccessTask = GetServerFarmAcessList(syncRowVersion);
			// The delete point is a separate 'S' row; when missing, an unsaved one is created
			// seeded with the lowest table row version, and UpdateSyncPoint later inserts it.
			var sysSyncDeletePoints = GetSysSyncDeletePoint(syncRowVersion);
			var serverSyncDeleteTask = GetServerSyncDeletes(sysSyncDeletePoints.syn_row_version);

			using (var db = _db.GetSyncDatabase())
			{
				// Synchronize client changes with the before deletes
				foreach (var table in _tables)
				{
					// A transaction is opened for each table and committed when that table's
					// pass ends, even when it reported no work.
					db.BeginTransaction();
					table.PreSynchronize(db, sysSyncPoints);
					db.Commit();
				}

				stopWatch.Restart();

				// Uploads go table by table in registration order, each committed on its own, so a
				// failure in one table leaves earlier tables' uploads committed.
				foreach (var table in _tables)
				{
					db.BeginTransaction();
					var clientCount = await table.SynchronizeUploadAsync(db, sysSyncPoints);
					db.Commit();
					if (syncInfo != null)
					{
						syncInfo.AddClientSyncCount(clientCount);
					}
				}

				stopWatch.Restart();

				// Client deletes run in the reverse of registration order, the opposite of the
				// upload pass above; ToList copies the list so reversing it leaves _tables
				// unchanged.
				var reverseOrder = _tables.ToList();
				reverseOrder.Reverse();
				foreach (var table in reverseOrder)
				{
					db.BeginTransaction();
					var clientCount = await table.SynchronizeUploadDeleteAsync(db, sysSyncPoints);
					db.Commit();
					if (syncInfo != null)
					{
						syncInfo.AddClientSyncCount(clientCount);
					}
				}

				stopWatch.Restart();
				// Started only now, after uploads and deletes are committed, and awaited only when
				// the farm lists match.
				var serverSyncPointTask = GetServerSyncPoints(syncRowVersion);

				var serverSyncDeleteResult = await serverSyncDeleteTask;
				var deleteTables = serverSyncDeleteResult.Items.Select(x => x.table_name).ToList();

				// Only tables the server named in its delete list get a delete pass, each given
				// just its own rows from that list.
				foreach (var table in _tables.Where(x => deleteTables.Contains(x.GetTypeName)))
				{
					db.BeginTransaction();
					var serverSyncDeletesByTable = serverSyncDeleteResult.Items.Where(x => x.table_name == table.GetTypeName).ToList();
					var serverCount = table.CompleteSynchronizeDownloadDelete(db, sysSyncPoints, serverSyncDeletesByTable);
					db.Commit();
					if (syncInfo != null)
					{
						syncInfo.AddServerSyncCount(serverCount);
					}	
				}
				// The delete point moves to the row version the server returned with the delete
				// list, which is eight zero bytes if the request failed or the header was missing.
				UpdateSyncPoint(sysSyncDeletePoints, serverSyncDeleteResult.SysRowVersion);

				stopWatch.Restart();

				var getFarmAccessResult = await serverFarmAccessTask;
				// Sorting by frm_id matches the local list's SQL ordering, which FarmListsMatch
				// relies on for its position-by-position comparison.
				var serverFarmAccess = getFarmAccessResult.Items.OrderBy(x => x.frm_id);
				var serverFarmAccessList = serverFarmAccess.ToList();
				var serverTableList = new List<string>();
				var getEntriesTasks = new List<Task<GetEntitiesResult<IDataModel>>>();

				// Same farms: incremental download. Different farms, or both lists empty: the
				// local data is wiped and downloaded again.
				if (FarmListsMatch(localFarmAccessList, serverFarmAccessList))
				{
					var serverSyncPointResult = await serverSyncPointTask;
					var remoteSyncPoints = serverSyncPointResult.Items.Select(x => x.table_name).ToList();
					var tables = sysSyncPoints.Select(x => x.syn_table).ToList();
					// Tables with no local sync point are added to the download set even if the
					// server did not name them. Example: local points for A and B, server names A,
					// tables A, B and C; then remoteSyncPoints becomes A and C, serverTableList
					// becomes B, A and C are downloaded, and only B's point is advanced
					// afterwards.
					var allTables = _tables.Where(x => !tables.Contains(x.GetTypeName)).Select(x => x.GetTypeName).ToList();
					remoteSyncPoints.AddRange(allTables);
					serverTableList = _tables.Where(x => !remoteSyncPoints.Contains(x.GetTypeName)).Select(x => x.GetTypeName).ToList();

					// Execute changes all tables with incomplete changes
					foreach (var table in _tables.Where(x => remoteSyncPoints.Contains(x.GetTypeName)))
					{
						getEntriesTasks.Add(table.DownloadAsync(sysSyncPoints));
					}
					db.BeginTransaction();
					foreach (var getEntriesTask in getEntriesTasks.OrderByCompletion())
					{
						var getEntriesResult = await getEntriesTask;

						var clientCount = _tables.First(x => x.GetTypeName == getEntriesResult.TypeName).CompleteSynchronizeDownload(db, sysSyncPoints, getEntriesResult, null);
						if (syncInfo != null)
						{
							syncInfo.AddServerSyncCount(clientCount);
						}
					}
					db.Commit();
				}
				else
				{
					var serverFarmIds = serverFarmAccess.Select(y => y.frm_id).ToList();
					// Example: local farms 1 and 2 and server farms 1 and 3 give a Value of farm 2
					// only.
					result.Value = localFarmAccessList.Where(x => !serverFarmIds.Contains(x.frm_id)).ToList();

					// Delete all the client data
					db.BeginTransaction();
					// Every table is cleared in one transaction before anything is downloaded, so
					// a failed download leaves the device empty rather than mixed.
					foreach (var table in _tables)
					{
						table.Clear(db);
					}
					db.Commit();
					if (serverFarmAccessList.Count > 0)
					{
						// Download all new data
						foreach (var table in _tables)
						{
							// Passes null instead of the device's sync points, unlike the
							// incremental path; CompleteDownload still receives them.
							getEntriesTasks.Add(table.DownloadAsync(null));
						}

						db.BeginTransaction();
						foreach (var getEntriesTask in getEntriesTasks.OrderByCompletion())
						{
							var getEntriesResult = await getEntriesTask;
							var clientCount = _tables.First(x => x.GetTypeName == getEntriesResult.TypeName).CompleteDownload(db, sysSyncPoints, getEntriesResult, null);
							if (syncInfo != null)
							{
								syncInfo.AddServerSyncCount(clientCount);
							}
						}
						db.Commit();
						result.ResultCode = SyncResultCode.FarmAccessChanged;
					}
					else
					{
						result.ResultCode = SyncResultCode.NoActiveFarms;
					}
				}

				// Delete all DBVersion events and duplicate inserts/updates.
				db.Execute("delete from SysDataEvent where evt_table = 'DBVersion' or evt_table = 'ApplicationSettings' or evt_table = 'AssetSettings' or evt_table = 'GridSettings' or evt_table = 'FieldImageryOrder' or evt_table = 'FieldTaskCoverage'");
				db.Execute("delete from SysDataEvent where evt_sys_row_id in (select a.evt_sys_row_id from SysDataEvent a inner join SysDataEvent b on a.evt_sys_row_id = b.evt_sys_row_id and a.evt_type = 'I' and b.evt_type = 'D');");

				// Removes boundary features whose parent FieldGeoFeature no longer exists, for
				// example after a server delete or a wipe.
				db.Execute("delete from FieldGeoBoundaryFeature where fgbf_fgf_id not in (select fgf_id from FieldGeoFeature)");

				stopWatch.Restart();
				// Get the new sync row version
				syncRowVersion = GetMaxRowVersion(sysSyncPoints);
				if (syncInfo != null)
				{
					syncInfo.UpdateRowVersion(syncRowVersion);
				}

				if (result.IsSuccess)
				{
					// serverTableList is filled only on the matching-farms path, so after a wipe
					// no table point is advanced here.
					UpdateSyncPoints(sysSyncPoints, syncRowVersion, serverTableList);
				}
			}

			return result;
		}

		/// <summary>
		/// Static so callers can read pending-change status without building a synchronizer; its
		/// filters mirror the cleanup statements in SynchronizeAsync.
		/// </summary>
		public static SyncStatus GetSyncStatus(IDatabase db)
		{
			// Get the number of changed rows
			var sql1 =
				@"select ifnull(count(*), 0) as result 
                    from SysDataEvent 
                   where evt_table != 'DBVersion' and evt_table != 'ApplicationSettings' and evt_table != 'AssetSettings' and evt_table != 'GridSettings' and evt_table != 'FieldImageryOrder' and evt_table != 'FieldTaskCoverage'
                     and evt_sys_row_id not in (select a.evt_sys_row_id 
                            from SysDataEvent a inner join SysDataEvent b on a.evt_sys_row_id = b.evt_sys_row_id and a.evt_type = 'I' and b.evt_type = 'D');";
			// Counts pending events using the same exclusions that SynchronizeAsync deletes, so
			// the count matches what an upload would still send.
			var changes = db.ExecuteScalar<int>(sql1);

			// Get the most recent table sync date
			var sql2 = "select ifnull(max(syn_date), '2014-01-01') from SysSyncPoint where syn_type = 'T'";
			var lastSyncDate = db.ExecuteScalar<DateTime>(sql2);

			return new SyncStatus { CurrentChangeCount = changes, LastSyncDateTime = lastSyncDate.ToLocalTime() };
		}

		#region Private methods

		/// <summary>
		/// A table counts as unsynced when every byte of its row version is zero. Example: tables A
		/// with all zeros and B with a non-zero byte give "A did not sync.". An empty list leaves
		/// the result untouched.
		/// </summary>
		private static void CheckTableSyncCompleted(List<SysSyncPoint> sysSyncPoints, SyncResult result)
		{
			var tablesNeedingSync = sysSyncPoints
				.Where(x => !x.syn_row_version.Any(value => value > 0))
				.Select(x => x.syn_table).ToArray();
			if (tablesNeedingSync.Length != 0)
			{
				result.ResultCode = SyncResultCode.Error;
				result.ErrorMessage = String.Join(", ", tablesNeedingSync.ToArray()) + " did not sync.";
			}
		}

		private List<SysSyncPoint> GetSysSyncPoints()
		{
			// Ascending order makes the first entry the lowest row version, which
			// GetSyncRowVersion depends on.
			return _db.Query<SysSyncPoint>("select * from SysSyncPoint where syn_type = 'T' order by syn_row_version").ToList();
		}

		private SysSyncPoint GetSysSyncDeletePoint(byte[] rowVersion)
		{
			var tableName = "delete";
			// Only one delete point is read, the row with type 'S' and table name "delete".
			var point = _db.Query<SysSyncPoint>("select * from SysSyncPoint where syn_type = 'S' and syn_table = ?", tableName)
				.FirstOrDefault();
			if (point == null)
			{
				point = new SysSyncPoint
				{
					syn_table = tableName,
					syn_type = "S",
					syn_date = DateTime.UtcNow,
					syn_row_version = rowVersion ?? new byte[8]
				};
			}
			return point;
		}

		/// <summary>
		/// Points are advanced only for names present in both lists; names without a loaded point
		/// are skipped rather than inserted.
		/// </summary>
		private void UpdateSyncPoints(List<SysSyncPoint> sysSyncPoints, byte[] rowVersion, List<string> tables)
		{
			foreach (var table in tables)
			{
				// Only update existing syncpoints.  This eliminates added tables from screwing up device/server sync points.
				var sysSyncPoint = sysSyncPoints.FirstOrDefault(x => x.syn_table == table);
				if (sysSyncPoint != null)
				{
					UpdateSyncPoint(sysSyncPoint, rowVersion);
				}
			}
		}

		/// <summary>
		/// Updates the in-memory object first and then persists it: an unset syn_id of 0 inserts a
		/// new row, and any other value updates that row by id.
		/// </summary>
		private void UpdateSyncPoint(SysSyncPoint sysSyncPoint, byte[] rowVersion)
		{
			sysSyncPoint.syn_date = DateTime.UtcNow;
			sysSyncPoint.syn_row_version = rowVersion;
			if (sysSyncPoint.syn_id == 0)
			{
				_db.Execute(
					"insert into SysSyncPoint(syn_type, syn_table, syn_date, syn_row_version, syn_frm_id) values (?, ?, ?, ?, ?)",
					sysSyncPoint.syn_type, sysSyncPoint.syn_table, sysSyncPoint.syn_date, sysSyncPoint.syn_row_version, sysSyncPoint.syn_frm_id);
			}
			else
			{
				_db.Execute("update SysSyncPoint set syn_row_version = ?, syn_date = ? where syn_id = ?",	sysSyncPoint.syn_row_version, sysSyncPoint.syn_date, sysSyncPoint.syn_id);
			}
		}

		private List<FarmAccess> GetLocalFarmAcessList()
		{
			// Ordered by frm_id so FarmListsMatch can compare it position by position with the
			// server list.
			return _db.Query<FarmAccess>("select frm_id, frm_cmp_id as cmp_id from FarmMaster order by frm_id").ToList();
		}

		/// <summary>
		/// Requires equal counts and identical frm_id values at each position of both sorted lists.
		/// Two empty lists count as a mismatch, which sends SynchronizeAsync down the wipe path and
		/// yields NoActiveFarms.
		/// </summary>
		private bool FarmListsMatch(List<FarmAccess> list1, List<FarmAccess> list2)
		{
			if (list1.Count != list2.Count)
			{
				return false;
			}
			if (list1.Count == 0)
			{
				return false;
			}
			for (var i = 0; i < list1.Count; i++)
			{
				if (list1[i].frm_id != list2[i].frm_id)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Returns the first point's version, which is the lowest because of the query's ordering;
		/// an empty list yields eight zero bytes.
		/// </summary>
		private byte[] GetSyncRowVersion(List<SysSyncPoint> list)
		{
			var syncRowVersion = new byte[8];
			var syncPoint = list.FirstOrDefault();
			if (syncPoint != null)
			{
				syncRowVersion = syncPoint.syn_row_version;
			}
			return syncRowVersion;
		}

		private byte[] GetMaxRowVersion(List<SysSyncPoint> list)
		{
			var syncRowVersion = new byte[8];
			if (list != null && list.Count > 0)
			{
				// The order is set by ToInt64 of each row version; an empty or null list yields
				// eight zero bytes.
				syncRowVersion = list.OrderByDescending(x => x.syn_row_version.ToInt64()).First().syn_row_version;
			}
			return syncRowVersion;
		}

		#endregion

		#region HTTP Service Hooks

		/// <summary>
		/// Pairs the deserialized list with the row version header that came back from the server.
		/// </summary>
		class StateResult<T>
		{
			public StateResult(List<T> items, byte[] sysRowVersion)
			{
				Items = items;
				SysRowVersion = sysRowVersion;
			}

			public List<T> Items { get; private set; }
			public byte[] SysRowVersion { get; private set; }
		}

		private async Task<StateResult<FarmAccess>> GetServerFarmAcessList(byte[] rowVersion)
		{
			return await GetServerSync<FarmAccess>(rowVersion, "MobileFarmAccess");
		}

		private async Task<StateResult<ServerSyncPoint>> GetServerSyncPoints(byte[] rowVersion)
		{
			return await GetServerSync<ServerSyncPoint>(rowVersion, "Sync");
		}

		private async Task<StateResult<ServerSyncDelete>> GetServerSyncDeletes(byte[] rowVersion)
		{
			return await GetServerSync<ServerSyncDelete>(rowVersion, "SyncDelete");
		}

		/// <summary>
		/// Sends a GET to the collection path, carrying the row version as a base64 sys_row_version
		/// header. A success status returns the JSON list and the row version from the response
		/// header, or eight zero bytes when that header is absent. Any other status returns an
		/// empty list with zero version.
		/// </summary>
		private async Task<StateResult<T>> GetServerSync<T>(byte[] rowVersion, string collection)
		{
			var syncRowVersion = new byte[8];
			using (var request = new HttpRequestMessage(HttpMethod.Get, collection))
			{
				try
				{
					request.Headers.Add("sys_row_version", Convert.ToBase64String(rowVersion));
					var result = await _client.SendAsync(request, System.Threading.CancellationToken.None);
					using (result)
					{
						if (result.IsSuccessStatusCode)
						{
							// sys_row_version
							var rowVersionEntry = result.Headers.FirstOrDefault(x => x.Key == "sys_row_version");
							// FirstOrDefault yields a default KeyValuePair when the header is
							// missing, so comparing to default detects absence.
							if (!rowVersionEntry.Equals(default(KeyValuePair<string, IEnumerable<string>>)))
							{
								syncRowVersion = Convert.FromBase64String(rowVersionEntry.Value.First());
							}

							using (var stream = await result.Content.ReadAsStreamAsync())
							using (var reader = new StreamReader(stream))
							using (var json = new JsonTextReader(reader))
							{
								var serializer = new JsonSerializer();
								return new StateResult<T>(serializer.Deserialize<List<T>>(json), syncRowVersion);
							}
						}
						// Return an empty list if not found 
						return new StateResult<T>(new List<T>(), new byte[8]);
					}
				}
				catch (TaskCanceledException e)
				{
					// A cancellation whose token was triggered is rethrown unchanged; other
					// cancellations are wrapped with the row version and URI.
					if (e.CancellationToken.IsCancellationRequested)
					{
						throw;
					}
					throw new Exception(string.Format("GetServerSync message={0} sys_row_version={1} url={2}", e.Message, SysRowUtility.ToString(rowVersion), request.RequestUri), e);
				}
				catch (WebException e)
				{
					// Network failures are wrapped with the same context; other exception types
					// propagate unwrapped.
					throw new Exception(string.Format("GetServerSync message={0} sys_row_version={1} url={2}", e.Message, SysRowUtility.ToString(rowVersion), request.RequestUri), e);
				}
			}
		}

		/// <summary>
		/// The three Add*Sync helpers differ only in the synchronizer class chosen; each pairs the
		/// table with its own ServiceClient over the shared _client and with the shared database.
		/// </summary>
		private void AddTableSync<T>(Table<T> table) where T : IDataModel, new()
		{
			var tableClient = new ServiceClient<T>(table, _client);
			ISynchronizer ts = new TableSynchronizer<T>(table, tableClient, _db);
			_tables.Add(ts);
		}

		private void AddLookupTableSync<T>(Table<T> table) where T : IDataModel, new()
		{
			var tableClient = new ServiceClient<T>(table, _client);
			ISynchronizer ts = new LookupTableSynchronizer<T>(table, tableClient, _db);
			_tables.Add(ts);
		}

		private void AddUpdateTableSync<T>(Table<T> table) where T : IDataModel, new()
		{
			var tableClient = new ServiceClient<T>(table, _client);
			ISynchronizer ts = new UpdateTableSynchronizer<T>(table, tableClient, _db);
			_tables.Add(ts);
		}

		private void AddTables(SyncTableGroup tableGroup)
		{
			switch (tableGroup)
			{
				case SyncTableGroup.All:
					AddAllTables();
					break;
				case SyncTableGroup.Futures:
					AddFuturesTables();
					break;
				case SyncTableGroup.FarmFiles:
					AddFarmFilesTables();
					break;
				case SyncTableGroup.TimeTracker:
					AddTimeTrackerTables();
					break;
				case SyncTableGroup.FieldGeoFeature:
					AddFieldGeoFeatureTable();
					break;
				case SyncTableGroup.CRMNotes:
					AddCRMNotesTables();
					break;
			}
		}

		/// <summary>
		/// Lookup tables are registered first and data tables after them, with FarmFile last. This
		/// sequence is the order of uploads and downloads, and its reverse is the order of client
		/// deletes.
		/// </summary>
		private void AddAllTables()
		{
			// Add the list of Lookup tables here

			AddLookupTableSync(Tables.Table<ModuleAccessView>());
			AddLookupTableSync(Tables.Table<ModuleAccessResourceView>());
			AddLookupTableSync(Tables.Table<ResourceAccessView>());
			AddLookupTableSync(Tables.Table<AgriCoachView>());
			AddLookupTableSync(Tables.Table<SessionTaskStatus>());
			AddLookupTableSync(Tables.Table<ApplicationUnitsOfMeasure>());
			AddLookupTableSync(Tables.Table<CodeCropType>());
			AddLookupTableSync(Tables.Table<CropGrade>());
			AddLookupTableSync(Tables.Table<CropGradesCompanyView>());
			AddLookupTableSync(Tables.Table<CropSubType>());
			AddLookupTableSync(Tables.Table<CropVariety>());
			AddLookupTableSync(Tables.Table<Disease>());
			AddLookupTableSync(Tables.Table<FarmContractType>());
			AddLookupTableSync(Tables.Table<FertilizerProduct>());
			AddLookupTableSync(Tables.Table<FertilizerType>());
			AddLookupTableSync(Tables.Table<FieldContractStatus>());
			AddLookupTableSync(Tables.Table<FieldReportType>());
			AddLookupTableSync(Tables.Table<FieldReportView>());
			AddLookupTableSync(Tables.Table<FieldReportQuestionType>());
			AddLookupTableSync(Tables.Table<FieldReportQuestionGroup>());
			AddLookupTableSync(Tables.Table<FieldReportQuestion>());
			AddLookupTableSync(Tables.Table<FieldReportQuestionOption>());
			AddLookupTableSync(Tables.Table<CompanyFertilizerView>());
			AddLookupTableSync(Tables.Table<Insect>());
			AddLookupTableSync(Tables.Table<Nematode>());
			AddLookupTableSync(Tables.Table<PesticideType>());
			AddLookupTableSync(Tables.Table<Pesticide>());
			AddLookupTableSync(Tables.Table<PesticideCompanyView>());
			AddLookupTableSync(Tables.Table<PesticideCropDefault>());
			AddLookupTableSync(Tables.Table<PlacementType>());
			AddLookupTableSync(Tables.Table<Weed>());
			AddLookupTableSync(Tables.Table<YieldUnitsOfMeasure>());

			AddLookupTableSync(Tables.Table<GRS_EventDescription>());
			AddLookupTableSync(Tables.Table<GRS_Model>());
			AddLookupTableSync(Tables.Table<GRS_ModelEvents>());
			AddLookupTableSync(Tables.Table<FieldBenchmarkIcon>());
			AddLookupTableSync(Tables.Table<FarmCommoditySaleUnit>());
			AddLookupTableSync(Tables.Table<PesticideRateUnit>());
			AddLookupTableSync(Tables.Table<FieldCropDateCategory>());
			AddLookupTableSync(Tables.Table<FuturesSymbol>());
			AddLookupTableSync(Tables.Table<FuturesMonth>());
			AddLookupTableSync(Tables.Table<FuturesPrice>());
			AddLookupTableSync(Tables.Table<ExpenseType>());
			AddLookupTableSync(Tables.Table<UnitOfMeasure>());
			AddLookupTableSync(Tables.Table<OperationType>());
			AddLookupTableSync(Tables.Table<SoilType>());

			// Add the list of tables here
			AddTableSync(Tables.Table<AccountSettings>());
			AddTableSync(Tables.Table<FarmMaster>());
			AddTableSync(Tables.Table<GrowerFarm>());
			AddTableSync(Tables.Table<StrategicCropPlan>());
			AddTableSync(Tables.Table<FieldDetail>());
			AddTableSync(Tables.Table<FarmEvent>());
			AddTableSync(Tables.Table<EventField>());
			AddTableSync(Tables.Table<EventTypeDetail>());
			AddTableSync(Tables.Table<FarmBinDetails>());
			AddTableSync(Tables.Table<FarmCommodity>());
			AddTableSync(Tables.Table<FarmContract>());
			AddTableSync(Tables.Table<FarmBinTransaction>());
			AddTableSync(Tables.Table<FarmBinTransactionAsset>());
			AddTableSync(Tables.Table<FarmBinTransactionUnitType>());
			AddTableSync(Tables.Table<FieldBenchmarkLocation>());
			AddTableSync(Tables.Table<FieldCropPlan>());
			AddTableSync(Tables.Table<FieldHarvestData>());
			AddTableSync(Tables.Table<FieldIrrigation>());
			AddTableSync(Tables.Table<FieldLocation>());
			AddTableSync(Tables.Table<FieldContract>());
			AddTableSync(Tables.Table<SessionTask>());
			AddTableSync(Tables.Table<Session>());
			AddTableSync(Tables.Table<SessionAsset>());
			AddTableSync(Tables.Table<SessionCondition>());
			AddTableSync(Tables.Table<SessionConditionRestriction>());
			AddTableSync(Tables.Table<SessionImplement>());
			AddTableSync(Tables.Table<SessionOperator>());
			AddTableSync(Tables.Table<SessionTankMix>());
			AddTableSync(Tables.Table<SessionHarvest>());
			AddTableSync(Tables.Table<Material>());
			AddTableSync(Tables.Table<SessionMaterial>());
			AddTableSync(Tables.Table<FieldPath>());
			AddTableSync(Tables.Table<FieldReport>());
			AddTableSync(Tables.Table<FieldReportDisease>());
			AddTableSync(Tables.Table<FieldReportInsect>());
			AddTableSync(Tables.Table<FieldReportNematode>());
			AddTableSync(Tables.Table<FieldReportWeed>());
			AddTableSync(Tables.Table<FieldReportSoil>());
			AddTableSync(Tables.Table<FieldReportPath>());
			AddTableSync(Tables.Table<FieldReportQuestionAnswer>());
			AddTableSync(Tables.Table<FieldReportAction>());
			AddTableSync(Tables.Table<FieldReportQuestionRating>());

			AddTableSync(Tables.Table<FieldCropDate>());
			AddTableSync(Tables.Table<FieldZone>());
			AddTableSync(Tables.Table<FieldZoneDetail>());
			AddTableSync(Tables.Table<GeoFileLayer>());
			AddTableSync(Tables.Table<ProductApplicationDetail>());
			AddTableSync(Tables.Table<PesticideApplication>());
			AddTableSync(Tables.Table<ProductRecommendationField>());
			AddTableSync(Tables.Table<SeedDetail>());
			AddTableSync(Tables.Table<SoilPlacementActual>());
			AddTableSync(Tables.Table<ActualApplicationProduct>());

			// Expense Tables
			AddTableSync(Tables.Table<FarmExpense>());
			AddTableSync(Tables.Table<FarmExpenseFertilizer>());
			AddTableSync(Tables.Table<FarmExpensePesticide>());
			AddTableSync(Tables.Table<FarmExpenseSeed>());

			// Time Tracker
			AddTableSync(Tables.Table<FarmContact>());
			AddTableSync(Tables.Table<ContactTimeTracker>());

			// Lookup by farm
			AddTableSync(Tables.Table<FarmFertilizerView>());

			// Other tables
			AddTableSync(Tables.Table<FarmMechanicalExpense>());
			AddTableSync(Tables.Table<OtherExpense>());
			AddTableSync(Tables.Table<SoilTest>());
            AddTableSync(Tables.Table<FieldGeoFeature>());
            AddTableSync(Tables.Table<FieldYieldData>());
			AddTableSync(Tables.Table<FarmNote>());
			AddTableSync(Tables.Table<NoteComment>());
			AddTableSync(Tables.Table<NoteFarm>());
			AddTableSync(Tables.Table<NoteFollowUp>());

			// Tables with update for device support
			AddUpdateTableSync(Tables.Table<FarmFile>());
		}

		/// <summary>
		/// Each group method below registers a subset of the tables in AddAllTables, using the same
		/// synchronizer kind as AddAllTables does for that table.
		/// </summary>
		private void AddFuturesTables()
		{
			AddLookupTableSync(Tables.Table<FuturesSymbol>());
			AddLookupTableSync(Tables.Table<FuturesMonth>());
			AddLookupTableSync(Tables.Table<FuturesPrice>());
		}

		private void AddFarmFilesTables()
		{
			AddUpdateTableSync(Tables.Table<FarmFile>());
		}

		private void AddTimeTrackerTables()
		{
			// Time Tracker
			AddTableSync(Tables.Table<FarmContact>());
			AddTableSync(Tables.Table<ContactTimeTracker>());
		}

		private void AddFieldGeoFeatureTable()
		{
			AddTableSync(Tables.Table<FieldGeoFeature>());
		}

		private void AddCRMNotesTables()
		{
			AddTableSync(Tables.Table<FarmNote>());
			AddTableSync(Tables.Table<NoteFarm>());
			AddTableSync(Tables.Table<NoteFollowUp>());
			AddTableSync(Tables.Table<NoteComment>());
		}

		#endregion
	}
}
