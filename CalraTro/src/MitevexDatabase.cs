/*
 * Implements the app's database over one SQLite file through a single connection that is opened
 * lazily. Every method goes through GetConnection, which opens the connection on first use and
 * reuses it afterwards. CloseConnection commits any open transaction, closes the connection and
 * clears it, so the next call reopens it. Insert, Update and Delete each write the row change and
 * a SysDataEvent row in one transaction, rolling both back on failure, while TriggerFileEvent
 * writes to SysFileEvent on its own. GetSyncDatabase passes this same connection to
 * CalraTroDatabase, so sync work shares its transactions.
 */
using Mitevex.Core.DataModel;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
namespace CalraTro
{
    public class MitevexDatabase : IDatabase
    {
        private SQLiteConnection _connection;
        private string _filename = "";

        public MitevexDatabase(string filename)
        {
            this._filename = filename;
        }

        private SQLiteConnection GetConnection()
        {
            if (_connection == null)
            {
                // In sqlite-net, passing false for storeDateTimeAsTicks stores DateTime values as
                // text rather than ticks.
                _connection = new SQLiteConnection(_filename, false);
            }
            return _connection;
        }

        /// <summary>
        /// Unlike Query&lt;T&gt;, this requires IDataModel instead of a public parameterless
        /// constructor.
        /// </summary>
        public List<T> PrivateConstructorQuery<T>(string query, params object[] args) where T : IDataModel
        {
            SQLiteCommand cmd = GetConnection().CreateCommand(query, args);
            return cmd.ExecuteQuery<T>();
        }

        public void CloseConnection()
        {
            if (_connection != null)
            {
                // Committing first keeps pending changes from being lost when the connection
                // closes.
                if (_connection.IsInTransaction) { _connection.Commit(); }
                _connection.Close();
                _connection.Dispose();
                _connection = null;
            }
        }

        public int CreateTable(Type type)
        {
            return (int)GetConnection().CreateTable(type);
        }
        public int Delete<T>(Object pk)
        {
            return GetConnection().Delete<T>(pk);
        }

        public int Delete(IDataModel obj)
        {
            SQLiteConnection conn = GetConnection();
            // The row change and its event row commit together or roll back together.
            conn.BeginTransaction();
            try
            {
                // _connection is the same object as conn here, because GetConnection has just set
                // it.
                var val = _connection.Delete(obj);
                // Each event records the model's class name as the table, the row's sys_row_id,
                // type 'D' and status 'N'.
                conn.Execute("insert into SysDataEvent(evt_table, evt_type, evt_sys_row_id, evt_status) values (?, 'D', ?, 'N');", obj.GetType().Name, obj.sys_row_id);
                conn.Commit();
                return val;
            }
            catch
            {
                conn.Rollback();
                // A bare throw rethrows the original exception after the rollback.
                throw;
            }
        }
        public int Execute(string query, params object[] args)
        {
            return GetConnection().Execute(query, args);
        }
        public T ExecuteScalar<T>(string query, params object[] args)
        {
            return GetConnection().ExecuteScalar<T>(query, args);
        }
        public T Find<T>(Expression<Func<T, bool>> predicate) where T : new()
        {
            return GetConnection().Find<T>(predicate);
        }
        public int GetNextId(string table, string column)
        {
            // Table and column names are concatenated into the SQL text because SQLite parameters
            // can bind only values. For example, a maximum of 41 returns 42, and an empty table
            // gives ifnull 0 and returns 1.
            string tableStr = String.Concat("Select ifnull(max(", column, "), 0) from ", table);
            return GetConnection().ExecuteScalar<int>(tableStr) + 1;
        }
        public int GetNextNegativeId(string table, string column)
        {
            // For example, a minimum of -5 returns -6, and an empty table gives 0 and returns -1.
            // A positive minimum also returns -1, because only non-positive IDs continue the
            // negative sequence.
            var val = GetConnection().ExecuteScalar<int>(String.Concat("Select ifnull(min(", column, "), 0) from ", table));
            if (val > 0) { return -1; }
            else { return val - 1; }
        }

        public ISyncDatabase GetSyncDatabase()
        {
            // The wrapper shares this connection, and disposing it leaves the connection open
            // here.
            return new CalraTroDatabase(GetConnection());
        }

        public int Insert(IDataModel obj)
        {
            // A new Guid is assigned before the insert so that the event row below can reference
            // it.
            if (obj.sys_row_id == Guid.Empty)
            {
                obj.sys_row_id = Guid.NewGuid();
            }
            SQLiteConnection conn = GetConnection();
            conn.BeginTransaction();
            try
            {
                var val = conn.Insert(obj);
                conn.Execute("insert into SysDataEvent(evt_table, evt_type, evt_sys_row_id, evt_status) values (?, 'I', ?, 'N');", obj.GetType().Name, obj.sys_row_id);
                conn.Commit();
                return val;
            }
            catch
            {
                conn.Rollback();
                throw;
            }
        }

        public void OpenConnection()
        {
            this.GetConnection();
        }

        public List<T> Query<T>(string query, params object[] args) where T : new()
        {
            return GetConnection().Query<T>(query, args);
        }
        public List<T> Table<T>() where T : new()
        {
            return GetConnection().Table<T>().ToList<T>();
        }
        public void TriggerFileEvent(string table, string type, string file, Guid sysRowId)
        {
            // Unlike the data events, this single insert runs without an explicit transaction, and
            // status is always 'N'.
            GetConnection().Execute("insert into SysFileEvent(sfe_table, sfe_type, sfe_file, sfe_status, sfe_sys_row_id) values (?,?,?,'N',?);", table, type, file, sysRowId);
        }

        public int Update(IDataModel obj)
        {
            SQLiteConnection conn = GetConnection();
            conn.BeginTransaction();
            try
            {
                // As in Delete, _connection and conn refer to the same connection.
                var val = _connection.Update(obj);
                conn.Execute("insert into SysDataEvent(evt_table, evt_type, evt_sys_row_id, evt_status) values (?, 'U', ?, 'N');", obj.GetType().Name, obj.sys_row_id);
                conn.Commit();
                return val;
            }
            catch
            {
                conn.Rollback();
                throw;
            }
        }

        public void Dispose()
        {
            // Closing also commits any transaction that is still open.
            this.CloseConnection();
            GC.SuppressFinalize(this);
        }
    }
}
