using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// The connection as the sync engine sees it: plain writes that log no change, and
    /// transactions.
    /// </summary>
    public interface ISyncDatabase : IDisposable
    {
        void BeginTransaction();
        void Commit();
        int CreateTable(Type type);
        int CreateTable<T>();
        int Delete<T>(Object pk);
        int Delete(Object obj);
        int Execute(string query, params object[] args);
        T Find<T>(Expression<Func<T, bool>> predicate) where T : new();
        int Insert(Object obj);
        int InsertAll(IEnumerable objs);
        List<T> Query<T>(string query, params object[] args) where T : new();
        List<T> Table<T>() where T : new();
        int Update(Object obj);
    }
}
