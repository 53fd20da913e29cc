using System;
using SQLite;

namespace CalraTro.Models.Data
{
    /// <summary>
    /// A local insert ('I'), update ('U') or delete ('D') of a record, waiting ('N') for upload.
    /// </summary>
    public class SysDataEvent
    {
        [PrimaryKey, AutoIncrement]
        public int evt_id { get; set; }
        public string evt_table { get; set; }
        public string evt_type { get; set; }
        public Guid evt_sys_row_id { get; set; }
        public string evt_status { get; set; }
    }

    /// <summary>
    /// A local file written or removed, waiting ('N') for upload.
    /// </summary>
    public class SysFileEvent
    {
        [PrimaryKey, AutoIncrement]
        public int sfe_id { get; set; }
        public string sfe_table { get; set; }
        public string sfe_type { get; set; }
        public string sfe_file { get; set; }
        public string sfe_status { get; set; }
        public Guid sfe_sys_row_id { get; set; }
    }
}
