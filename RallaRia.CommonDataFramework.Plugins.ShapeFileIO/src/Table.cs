using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.ShapeFileIO.Models
{
    /// <summary>An attribute table as a dBASE file holds it: typed columns and rows of values.</summary>
    public interface ITable
    {
        DbfColumnCollection Columns { get; }
        List<DbfRow> Rows { get; }
        DbfRow AddRow();
    }

    /// <summary>
    /// Rows share the table's column collection, so a column added after a row exists can be set in
    /// that row.
    /// </summary>
    public class DbfTable : ITable
    {
        public DbfTable()
        {
            Columns = new DbfColumnCollection();
            Rows = new List<DbfRow>();
        }

        public DbfColumnCollection Columns { get; private set; }
        public List<DbfRow> Rows { get; private set; }

        /// <summary>
        /// Creates the row bound to this table's columns before adding it.
        /// </summary>
        public DbfRow AddRow()
        {
            var row = new DbfRow(Columns);
            Rows.Add(row);
            return row;
        }
    }

    /// <summary>A column: its name, its dBASE type ('C' text, 'N' number) and its width.</summary>
    public class DbfColumn
    {
        /// <summary>
        /// ShapeFileWriter accepts only 'C' and 'N'. Any other char is accepted here but throws
        /// when the file is written.
        /// </summary>
        public DbfColumn(string name, char type, int width)
        {
            Name = name;
            Type = type;
            Width = width;
        }

        public string Name { get; private set; }
        public char Type { get; private set; }
        public int Width { get; private set; }
    }

    public class DbfColumnCollection : List<DbfColumn>
    {
        public DbfColumn Add(string name, char type, int width)
        {
            var column = new DbfColumn(name, type, width);
            Add(column);
            return column;
        }
    }

    /// <summary>One row; a value is set and read by its column's name.</summary>
    public class DbfRow
    {
        private readonly DbfColumnCollection _columns;
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public DbfRow(DbfColumnCollection columns)
        {
            _columns = columns;
        }

        public object this[string columnName]
        {
            get
            {
                object value;
                // An unset name reads as null, so an unset value and an explicit null are written
                // alike.
                return _values.TryGetValue(columnName, out value) ? value : null;
            }
            set
            {
                // Only writes are checked against the columns. Names compare case-sensitively, so
                // "Name" and "NAME" are different columns.
                if (!_columns.Exists(c => c.Name == columnName))
                    throw new KeyNotFoundException(string.Format("The table has no column '{0}'.", columnName));
                _values[columnName] = value;
            }
        }
    }
}
