using System;
using Mitevex.Core.DataModel;
using SQLite;

namespace CalraTro.Models
{
    /// <summary>
    /// The server row version up to which a table ('T') or the deletes ('S') are synced.
    /// </summary>
    public class SysSyncPoint
    {
        [PrimaryKey, AutoIncrement]
        public int syn_id { get; set; }
        public string syn_type { get; set; }
        public string syn_table { get; set; }
        public DateTime syn_date { get; set; }
        public byte[] syn_row_version { get; set; }
        public int? syn_frm_id { get; set; }
    }

    /// <summary>
    /// A table with rows changed on the server since a row version.
    /// </summary>
    public class ServerSyncPoint
    {
        public string table_name { get; set; }
    }

    /// <summary>
    /// A row deleted on the server since a row version.
    /// </summary>
    public class ServerSyncDelete
    {
        public string table_name { get; set; }
        public Guid sys_row_id { get; set; }
    }

    public class FarmAccess
    {
        public int frm_id { get; set; }
        public int? cmp_id { get; set; }
    }

    /// <summary>
    /// A row of sqlite_master.
    /// </summary>
    public class TableInfo
    {
        public string name { get; set; }
    }

    /// <summary>
    /// The version of the patches applied to the local database.
    /// </summary>
    public class DBVersion : DataModelBase<DBVersion>
    {
        [PrimaryKey, AutoIncrement]
        public int dbv_id { get; set; }
        public int Version { get; set; }
        public DateTime PatchedTime { get; set; }
    }
}
