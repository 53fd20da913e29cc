using System;
using System.Data;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO;

namespace TorraNor.Resource
{
    /// <summary>The boundary of a domain row, kept in the row as well-known text.</summary>
    public partial class mpnDomainBoundary
    {
        private readonly DataRow _row;
        private readonly string _column;

        public mpnDomainBoundary(DataRow row, string column)
        {
            _row = row;
            _column = column;
        }

        public Geometry Geometry
        {
            // Parses the text on every read, so each get returns a new Geometry. Changing that
            // object leaves the row as it was until the geometry is assigned back.
            get { return _row.IsNull(_column) ? null : new WKTReader().Read((string)_row[_column]); }
            // Assigning null stores DBNull, which reads back as null.
            set { _row[_column] = value == null ? (object)DBNull.Value : new WKTWriter().Write(value); }
        }
    }
}
