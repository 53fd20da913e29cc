using System;
using System.Linq;
using SQLite;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Common part of the table records: the sync columns, and Get/Insert/Update/Delete through
    /// Database.Instance.
    /// </summary>
    public abstract class DataModelBase<T> : IDataModel where T : DataModelBase<T>, new()
    {
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Looks the record up by the table's primary key; null when there is none.
        /// </summary>
        public T Get(int Id)
        {
            var map = new TableMapping(typeof(T));
            return Database.Instance.Query<T>("select * from " + map.TableName + " where " + map.PK.Name + " = ?", Id).FirstOrDefault();
        }

        IDataModel IDataModel.Get(int Id)
        {
            return Get(Id);
        }

        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }
    }
}
