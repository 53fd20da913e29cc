using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// The app's local database. Insert, Update and Delete of a record also log the change for the
    /// sync (CalraTro's MitevexDatabase implements it).
    /// </summary>
    public interface IDatabase : IDisposable
    {
        List<T> PrivateConstructorQuery<T>(string query, params object[] args) where T : IDataModel;
        void CloseConnection();
        int CreateTable(Type type);
        int Delete<T>(Object pk);
        int Delete(IDataModel obj);
        int Execute(string query, params object[] args);
        T ExecuteScalar<T>(string query, params object[] args);
        T Find<T>(Expression<Func<T, bool>> predicate) where T : new();
        int GetNextId(string table, string column);
        int GetNextNegativeId(string table, string column);
        ISyncDatabase GetSyncDatabase();
        int Insert(IDataModel obj);
        void OpenConnection();
        List<T> Query<T>(string query, params object[] args) where T : new();
        List<T> Table<T>() where T : new();
        void TriggerFileEvent(string table, string type, string file, Guid sysRowId);
        int Update(IDataModel obj);
    }
}
