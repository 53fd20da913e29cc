using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using SQLite;

namespace CalraTro
{
    /// <summary>
    /// The record classes of the local database, each with its table.
    /// </summary>
    public static class Tables
    {
        private static readonly Dictionary<Type, object> _tables = new Dictionary<Type, object>();

        public static void Register<T>() where T : IDataModel, new()
        {
            lock (_tables)
            {
                if (!_tables.ContainsKey(typeof(T)))
                    _tables[typeof(T)] = new Table<T>();
            }
        }

        public static Table<T> Table<T>() where T : IDataModel, new()
        {
            lock (_tables)
            {
                return (Table<T>)_tables[typeof(T)];
            }
        }

        public static List<Type> GetTypes()
        {
            lock (_tables)
            {
                return _tables.Keys.ToList();
            }
        }
    }

    /// <summary>
    /// The table one record class is stored in.
    /// </summary>
    public class Table<T> where T : IDataModel, new()
    {
        public Table()
        {
            var map = new TableMapping(typeof(T));
            Name = map.TableName;
            KeyColumn = map.PK == null ? null : map.PK.Name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// The table's id column, or null for tables keyed by sys_row_id alone.
        /// </summary>
        public string KeyColumn { get; private set; }
    }

    public static class TablesInitializer
    {
        /// <summary>
        /// Registers every table record class of the data model.
        /// </summary>
        public static void Initialize()
        {
            var register = typeof(Tables).GetMethod("Register");
            foreach (var type in typeof(IDataModel).Assembly.GetTypes()
                .Where(x => x.BaseType != null && x.BaseType.IsGenericType && x.BaseType.GetGenericTypeDefinition() == typeof(DataModelBase<>)))
            {
                register.MakeGenericMethod(type).Invoke(null, null);
            }
        }
    }
}
