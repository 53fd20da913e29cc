/*
 * Presents an already open SQLite connection as the sync-side database, passing every call
 * straight through to that connection. BeginTransaction opens a transaction only when none is
 * active, so work started inside an outer transaction joins it, while Commit always commits
 * whatever is open. Dispose only drops the reference and does not close the connection, which
 * stays with whoever created it.
 */
using Mitevex.Core.DataModel;
using CalraTro.Models;
using SQLite;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace CalraTro
{
    internal class CalraTroDatabase : ISyncDatabase
    {
        private SQLiteConnection _db;

        public CalraTroDatabase(SQLiteConnection db)
        {
            this._db = db;
        }

        public void BeginTransaction()
        {
            // The check lets a caller that is already inside a transaction, such as one started on
            // the same connection elsewhere, reuse it instead of opening a second one.
            if (!_db.IsInTransaction)
            {
                _db.BeginTransaction();
            }
        }

        public void Commit()
        {
            _db.Commit();
        }

        public int CreateTable(Type type)
        {
            return (int)_db.CreateTable(type);
        }
        public int CreateTable<T>()
        {
            return (int)_db.CreateTable<T>();
        }

        public int Delete<T>(Object pk)
        {
            return _db.Delete<T>(pk);
        }
        public int Delete(Object obj)
        {
            return _db.Delete(obj);
        }

        public int Execute(string query, params object[] args)
        {
            return _db.Execute(query, args);
        }
        public T Find<T>(Expression<Func<T, bool>> predicate) where T : new()
        {
            return _db.Find<T>(predicate);
        }
        public int Insert(Object obj)
        {
            return _db.Insert(obj);
        }
        public int InsertAll(IEnumerable objs)
        {
            // The true argument makes sqlite-net run the whole batch in one transaction, so the
            // rows are saved together or not at all.
            return _db.InsertAll(objs, true);
        }
        public List<T> Query<T>(string query, params object[] args) where T : new()
        {
            return _db.Query<T>(query, args);
        }

        public List<T> Table<T>() where T : new()
        {
            return _db.Table<T>().ToList<T>();
        }
        public int Update(Object obj)
        {
            return _db.Update(obj);
        }

        public void Dispose()
        {
            // Only the reference is cleared; closing the connection is left to its owner.
            if (_db != null)
            {
                _db = null;
            }
            GC.SuppressFinalize(this);
        }
    }
}
