using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TorraNor.Resource.Data
{
    /// <summary>
    /// The typed data set of the program's resources: growers (businesses) with their crop years,
    /// farms, fields with their boundaries, and the layers of a field.
    /// </summary>
    public partial class mpnResourceDataSet : DataSet
    {
        /// <summary>
        /// Each table is built, kept in its get-only property and added to Tables in one step, so
        /// the properties and Tables always hold the same instances.
        /// </summary>
        public mpnResourceDataSet()
        {
            DataSetName = "mpnResourceDataSet";
            Tables.Add(Business = new BusinessDataTable());
            Tables.Add(BusinessCropYear = new BusinessCropYearDataTable());
            Tables.Add(Farm = new FarmDataTable());
            Tables.Add(Field = new FieldDataTable());
            Tables.Add(Layer = new LayerDataTable());
        }

        public BusinessDataTable Business { get; }
        public BusinessCropYearDataTable BusinessCropYear { get; }
        public FarmDataTable Farm { get; }
        public FieldDataTable Field { get; }
        public LayerDataTable Layer { get; }

        /// <summary>
        /// Makes the new Guid column the table's only primary key. Rows.Find looks rows up by it,
        /// Rows.Add throws on a second row with the same value, and a key column takes no null.
        /// </summary>
        private static DataColumn Key(DataTable table, string name)
        {
            var column = table.Columns.Add(name, typeof(Guid));
            table.PrimaryKey = new[] { column };
            return column;
        }

        /// <summary>A table whose rows are of one row class.</summary>
        public abstract class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Enumerates the rows now in Rows. The cast holds because each table's
            /// NewRowFromBuilder builds its TRow.
            /// </summary>
            public IEnumerator<TRow> GetEnumerator() { return Rows.Cast<TRow>().GetEnumerator(); }
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
            /// <summary>
            /// Tells DataTable which row class its rows are of. It must match what
            /// NewRowFromBuilder builds.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }
        }

        public class BusinessDataTable : TypedTable<BusinessRow>
        {
            public BusinessDataTable()
            {
                TableName = "Business";
                Key(this, "BusinessKey");
                Columns.Add("LocationKey", typeof(Guid));
                Columns.Add("Name", typeof(string));
                Columns.Add("Code", typeof(string));
            }

            /// <summary>
            /// A primary key lookup that gives null when no row has the key.
            /// </summary>
            public BusinessRow FindByBusinessKey(Guid businessKey)
            {
                return (BusinessRow)Rows.Find(businessKey);
            }

            /// <summary>
            /// businessKey must be new to the table or Rows.Add throws. Code is left as DBNull.
            /// </summary>
            public BusinessRow AddBusinessRow(Guid locationKey, Guid businessKey, string name)
            {
                var row = (BusinessRow)NewRow();
                row.LocationKey = locationKey;
                row.BusinessKey = businessKey;
                row.Name = name;
                Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BusinessRow(builder); }
        }

        public partial class BusinessRow : DataRow
        {
            internal BusinessRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Casting DBNull to Guid throws, so read a key only once it has been set.
            /// </summary>
            public Guid BusinessKey { get { return (Guid)this["BusinessKey"]; } set { this["BusinessKey"] = value; } }
            public Guid LocationKey { get { return (Guid)this["LocationKey"]; } set { this["LocationKey"] = value; } }
            /// <summary>
            /// DBNull reads back as null through 'as string'.
            /// </summary>
            public string Name { get { return this["Name"] as string; } set { this["Name"] = value; } }
            public string Code { get { return this["Code"] as string; } set { this["Code"] = value; } }
        }

        public class BusinessCropYearDataTable : TypedTable<BusinessCropYearRow>
        {
            public BusinessCropYearDataTable()
            {
                TableName = "BusinessCropYear";
                Key(this, "Key");
                Columns.Add("BusinessKey", typeof(Guid));
                Columns.Add("CropYear", typeof(short));
            }

            /// <summary>
            /// Scans every row rather than looking up a key, since the primary key is the separate
            /// Key column. Nothing stops two rows with the same business and year; the first is
            /// returned, or null when none matches.
            /// </summary>
            public BusinessCropYearRow FindByCropYear(Guid businessKey, short cropYear)
            {
                return this.FirstOrDefault(r => r.BusinessKey == businessKey && r.CropYear == cropYear);
            }

            /// <summary>
            /// key is the row's own primary key, not the business's. BusinessCropYearRow has no
            /// property for it, so it is set by column name.
            /// </summary>
            public BusinessCropYearRow AddBusinessCropYearRow(Guid key, Guid businessKey, short cropYear)
            {
                var row = (BusinessCropYearRow)NewRow();
                row["Key"] = key;
                row.BusinessKey = businessKey;
                row.CropYear = cropYear;
                Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BusinessCropYearRow(builder); }
        }

        public class BusinessCropYearRow : DataRow
        {
            internal BusinessCropYearRow(DataRowBuilder builder) : base(builder) { }

            public Guid BusinessKey { get { return (Guid)this["BusinessKey"]; } set { this["BusinessKey"] = value; } }
            public short CropYear { get { return (short)this["CropYear"]; } set { this["CropYear"] = value; } }
        }

        public class FarmDataTable : TypedTable<FarmRow>
        {
            public FarmDataTable()
            {
                TableName = "Farm";
                Key(this, "FarmKey");
                Columns.Add("BusinessKey", typeof(Guid));
                Columns.Add("Name", typeof(string));
                Columns.Add("AreaUnit", typeof(string));
                Columns.Add("Latitude", typeof(double));
                Columns.Add("Longitude", typeof(double));
            }

            /// <summary>
            /// AreaUnit, Latitude and Longitude stay DBNull until set.
            /// </summary>
            public FarmRow AddFarmRow(Guid businessKey, Guid farmKey, string name)
            {
                var row = (FarmRow)NewRow();
                row.BusinessKey = businessKey;
                row.FarmKey = farmKey;
                row.Name = name;
                Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FarmRow(builder); }
        }

        public partial class FarmRow : DataRow
        {
            internal FarmRow(DataRowBuilder builder) : base(builder) { }

            public Guid FarmKey { get { return (Guid)this["FarmKey"]; } set { this["FarmKey"] = value; } }
            public Guid BusinessKey { get { return (Guid)this["BusinessKey"]; } set { this["BusinessKey"] = value; } }
            public string Name { get { return this["Name"] as string; } set { this["Name"] = value; } }
            public string AreaUnit { get { return this["AreaUnit"] as string; } set { this["AreaUnit"] = value; } }
            /// <summary>
            /// Null is stored as DBNull, and an unset column reads back as null rather than
            /// throwing.
            /// </summary>
            public double? Latitude { get { return this["Latitude"] as double?; } set { this["Latitude"] = (object)value ?? DBNull.Value; } }
            public double? Longitude { get { return this["Longitude"] as double?; } set { this["Longitude"] = (object)value ?? DBNull.Value; } }
        }

        public class FieldDataTable : TypedTable<FieldRow>
        {
            public FieldDataTable()
            {
                TableName = "Field";
                Key(this, "FieldKey");
                Columns.Add("FarmKey", typeof(Guid));
                Columns.Add("Name", typeof(string));
                // The field's shape as well-known text, read and written as a geometry through
                // FieldRow.Boundary.
                Columns.Add("Boundary", typeof(string));
            }

            public FieldRow AddFieldRow(Guid farmKey, Guid fieldKey, string name)
            {
                var row = (FieldRow)NewRow();
                row.FarmKey = farmKey;
                row.FieldKey = fieldKey;
                row.Name = name;
                Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FieldRow(builder); }
        }

        public partial class FieldRow : DataRow
        {
            internal FieldRow(DataRowBuilder builder) : base(builder) { }

            public Guid FieldKey { get { return (Guid)this["FieldKey"]; } set { this["FieldKey"] = value; } }
            public Guid FarmKey { get { return (Guid)this["FarmKey"]; } set { this["FarmKey"] = value; } }
            public string Name { get { return this["Name"] as string; } set { this["Name"] = value; } }
            /// <summary>
            /// A new wrapper on each read. It holds no geometry itself, so every Geometry get
            /// parses the column again.
            /// </summary>
            public mpnDomainBoundary Boundary { get { return new mpnDomainBoundary(this, "Boundary"); } }
        }

        public class LayerDataTable : TypedTable<LayerRow>
        {
            public LayerDataTable()
            {
                TableName = "Layer";
                Key(this, "Key");
                Columns.Add("DomainKey", typeof(Guid));
                Columns.Add("Name", typeof(string));
                Columns.Add("LayerType", typeof(int));
                Columns.Add("SpatialType", typeof(int));
                Columns.Add("EditDate", typeof(DateTime));
                Columns.Add("Description", typeof(string));
                Columns.Add("Notes", typeof(string));
            }

            /// <summary>
            /// Leaves EditDate, Description and Notes as DBNull.
            /// </summary>
            public LayerRow AddOrUpdateLayerRow(Guid domainKey, Guid key, string name, mpnLayerType layerType, mpnSpatialType spatialType)
            {
                return AddOrUpdateLayerRow(domainKey, key, name, layerType, spatialType, null, null, null);
            }

            /// <summary>Sets the layer of that key, adding it when the table has none.</summary>
            public LayerRow AddOrUpdateLayerRow(Guid domainKey, Guid key, string name, mpnLayerType layerType, mpnSpatialType spatialType,
                DateTime? editDate, string description, string notes)
            {
                // Looks up by primary key, so calling again with the same key updates that row
                // instead of throwing on a duplicate key.
                var row = (LayerRow)Rows.Find(key);
                bool isNew = row == null;
                if (isNew)
                {
                    row = (LayerRow)NewRow();
                    // The key is written only on a new row, so an existing row never changes its
                    // key.
                    row["Key"] = key;
                }
                row["DomainKey"] = domainKey;
                row["Name"] = name;
                // Enums are kept as ints. Reordering their members changes what stored numbers
                // mean.
                row["LayerType"] = (int)layerType;
                row["SpatialType"] = (int)spatialType;
                // Null is stored as DBNull, so on an update a null argument clears the value the
                // row had.
                row["EditDate"] = (object)editDate ?? DBNull.Value;
                row["Description"] = (object)description ?? DBNull.Value;
                row["Notes"] = (object)notes ?? DBNull.Value;
                // A new row joins the table only after every column is set, so the table never
                // holds it half filled.
                if (isNew)
                {
                    Rows.Add(row);
                }
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new LayerRow(builder); }
        }

        public partial class LayerRow : DataRow
        {
            internal LayerRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Read-only here; AddOrUpdateLayerRow sets the key.
            /// </summary>
            public Guid Key { get { return (Guid)this["Key"]; } }
        }
    }
}
