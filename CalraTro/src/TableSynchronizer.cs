using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using CalraTro.Models;
using CalraTro.Models.Data;
using SQLite;

namespace CalraTro
{
    /// <summary>
    /// A table the device edits: its local inserts, updates and deletes go up, the server's rows
    /// come down.
    /// </summary>
    public class TableSynchronizer<T> : ISynchronizer where T : IDataModel, new()
    {
        protected readonly Table<T> _table;
        protected readonly ServiceClient<T> _client;
        protected readonly IDatabase _db;

        /// <summary>
        /// A bin transaction's source and destination hold a bin's or a contract's id by their type.
        /// </summary>
        private static readonly Dictionary<string, string[]> TypedReferences = new Dictionary<string, string[]>
        {
            { "FarmBinDetails", new[] { "FarmBinTransaction set fbt_FromId = ? where fbt_FromType = 'Bin' and fbt_FromId = ?", "FarmBinTransaction set fbt_ToId = ? where fbt_ToType = 'Bin' and fbt_ToId = ?" } },
            { "FarmContract", new[] { "FarmBinTransaction set fbt_ToId = ? where fbt_ToType = 'Contract' and fbt_ToId = ?" } }
        };

        public TableSynchronizer(Table<T> table, ServiceClient<T> client, IDatabase db)
        {
            _table = table;
            _client = client;
            _db = db;
        }

        public string GetTypeName
        {
            get { return typeof(T).Name; }
        }

        /// <summary>
        /// The local change types this table uploads.
        /// </summary>
        protected virtual string[] UploadTypes
        {
            get { return new[] { "I", "U" }; }
        }

        protected virtual bool UploadsDeletes
        {
            get { return true; }
        }

        /// <summary>
        /// Without sync points (or without one for this table) every row is asked for.
        /// </summary>
        public Task<GetEntitiesResult<IDataModel>> DownloadAsync(List<SysSyncPoint> points)
        {
            var point = points == null ? null : points.FirstOrDefault(x => x.syn_table == GetTypeName);
            return _client.GetAsync(point == null ? new byte[8] : point.syn_row_version);
        }

        public SyncTableCount CompleteDownload(ISyncDatabase db, List<SysSyncPoint> points, GetEntitiesResult<IDataModel> result, IProgress<int> progress)
        {
            foreach (var item in result.Items)
            {
                db.Execute("delete from " + _table.Name + " where sys_row_id = ?", item.sys_row_id);
            }
            db.InsertAll(result.Items);
            UpdateSyncPoint(db, points, result.SysRowVersion);
            if (progress != null)
                progress.Report(1);
            return new SyncTableCount(GetTypeName, result.Items.Count);
        }

        /// <summary>
        /// Local changes were uploaded before the download, so the server's rows replace the
        /// local ones.
        /// </summary>
        public SyncTableCount CompleteSynchronizeDownload(ISyncDatabase db, List<SysSyncPoint> points, GetEntitiesResult<IDataModel> result, IProgress<int> progress)
        {
            return CompleteDownload(db, points, result, progress);
        }

        /// <summary>
        /// Drops the change events of rows inserted and deleted again locally: the server never
        /// had them.
        /// </summary>
        public int PreSynchronize(ISyncDatabase db, List<SysSyncPoint> points)
        {
            return db.Execute(
                @"delete from SysDataEvent where evt_table = ?
                     and evt_sys_row_id in (select evt_sys_row_id from SysDataEvent where evt_table = ? and evt_type = 'I')
                     and evt_sys_row_id in (select evt_sys_row_id from SysDataEvent where evt_table = ? and evt_type = 'D')",
                GetTypeName, GetTypeName, GetTypeName);
        }

        /// <summary>
        /// Sends the rows with local inserts or updates and takes back the server's copies.
        /// </summary>
        public async Task<SyncTableCount> SynchronizeUploadAsync(ISyncDatabase db, List<SysSyncPoint> points)
        {
            var events = GetEvents(db).Where(x => UploadTypes.Contains(x.evt_type)).ToList();
            var rows = events.Select(x => x.evt_sys_row_id).Distinct()
                .Select(id => db.Query<T>("select * from " + _table.Name + " where sys_row_id = ?", id).FirstOrDefault())
                .Where(x => x != null).ToList();
            if (rows.Count > 0)
            {
                var key = new TableMapping(typeof(T)).PK;
                var references = GetReferences();
                foreach (var row in await _client.PostAsync(rows))
                {
                    var sentId = key?.GetValue(rows.First(x => x.sys_row_id == row.sys_row_id));
                    if (!Equals(sentId, key?.GetValue(row)))
                        foreach (var reference in references)
                            db.Execute("update " + reference, key.GetValue(row), sentId);
                    db.Execute("delete from " + _table.Name + " where sys_row_id = ?", row.sys_row_id);
                    db.Insert(row);
                }
            }
            RemoveEvents(db, events);
            return new SyncTableCount(GetTypeName, rows.Count);
        }

        public async Task<SyncTableCount> SynchronizeUploadDeleteAsync(ISyncDatabase db, List<SysSyncPoint> points)
        {
            var events = UploadsDeletes ? GetEvents(db).Where(x => x.evt_type == "D").ToList() : new List<SysDataEvent>();
            var ids = events.Select(x => x.evt_sys_row_id).Distinct().ToList();
            if (ids.Count > 0)
                await _client.DeleteAsync(ids);
            RemoveEvents(db, events);
            return new SyncTableCount(GetTypeName, ids.Count);
        }

        public SyncTableCount CompleteSynchronizeDownloadDelete(ISyncDatabase db, List<SysSyncPoint> points, List<ServerSyncDelete> deletes)
        {
            var count = deletes.Sum(x => db.Execute("delete from " + _table.Name + " where sys_row_id = ?", x.sys_row_id));
            return new SyncTableCount(GetTypeName, count);
        }

        public void Clear(ISyncDatabase db)
        {
            db.Execute("delete from " + _table.Name);
        }

        /// <summary>
        /// Where the models hold this table's id, as "table set column = ? where column = ?": the
        /// columns named after its id column (fba_fbt_id holds an fbt_id) and the typed ones above.
        /// An uploaded row's server id is written there before the tables that hold it upload.
        /// </summary>
        private List<string> GetReferences()
        {
            if (_table.KeyColumn == null)
                return new List<string>();
            return Tables.GetTypes().Select(x => new TableMapping(x))
                .SelectMany(map => map.Columns.Where(x => x.Name.EndsWith("_" + _table.KeyColumn)).Select(x => map.TableName + " set " + x.Name + " = ? where " + x.Name + " = ?"))
                .Concat(TypedReferences.Where(x => x.Key == _table.Name).SelectMany(x => x.Value)).ToList();
        }

        private List<SysDataEvent> GetEvents(ISyncDatabase db)
        {
            return db.Query<SysDataEvent>("select * from SysDataEvent where evt_table = ? and evt_status = 'N' order by evt_id", GetTypeName);
        }

        private static void RemoveEvents(ISyncDatabase db, List<SysDataEvent> events)
        {
            foreach (var evt in events)
            {
                db.Execute("delete from SysDataEvent where evt_id = ?", evt.evt_id);
            }
        }

        private void UpdateSyncPoint(ISyncDatabase db, List<SysSyncPoint> points, byte[] rowVersion)
        {
            var point = points.FirstOrDefault(x => x.syn_table == GetTypeName);
            if (point == null)
            {
                point = new SysSyncPoint { syn_type = "T", syn_table = GetTypeName };
                points.Add(point);
            }
            point.syn_date = DateTime.UtcNow;
            point.syn_row_version = rowVersion;
            if (point.syn_id == 0)
                db.Insert(point);
            else
                db.Update(point);
        }
    }

    /// <summary>
    /// A table the device only reads.
    /// </summary>
    public class LookupTableSynchronizer<T> : TableSynchronizer<T> where T : IDataModel, new()
    {
        public LookupTableSynchronizer(Table<T> table, ServiceClient<T> client, IDatabase db) : base(table, client, db)
        {
        }

        protected override string[] UploadTypes
        {
            get { return new string[0]; }
        }

        protected override bool UploadsDeletes
        {
            get { return false; }
        }
    }

    /// <summary>
    /// A table whose rows the server adds and removes; the device only updates them.
    /// </summary>
    public class UpdateTableSynchronizer<T> : TableSynchronizer<T> where T : IDataModel, new()
    {
        public UpdateTableSynchronizer(Table<T> table, ServiceClient<T> client, IDatabase db) : base(table, client, db)
        {
        }

        protected override string[] UploadTypes
        {
            get { return new[] { "U" }; }
        }

        protected override bool UploadsDeletes
        {
            get { return false; }
        }
    }
}
