using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TorraNor.FieldOps.FCD
{
    /// <summary>
    /// The sites (timed GPS points) of an op region. The fixed columns come first; each sensor
    /// value gets a column of its own (AddValueColumn), and its FCD index is that column's ordinal,
    /// so site[index] reads or writes the value.
    /// </summary>
    public partial class mpnFCDSites : DataTable
    {
        public mpnFCDSites() : base("FCD")
        {
            AddColumn("UTC", typeof(double), 0d);
            AddColumn("Duration", typeof(double), 0d);
            AddColumn("Distance", typeof(double), 0d);
            AddColumn("Heading", typeof(double), 0d);
            AddColumn("Latitude", typeof(double), 0d);
            AddColumn("Longitude", typeof(double), 0d);
            AddColumn("Elevation", typeof(double), 0d);
            AddColumn("Width", typeof(double), 0d);
            AddColumn("Engaged", typeof(bool), false);
            AddColumn("Mappable", typeof(bool), false);
            AddColumn("Pass", typeof(int), 0);
        }

        private void AddColumn(string name, Type type, object defaultValue)
        {
            Columns.Add(name, type).DefaultValue = defaultValue;
        }

        /// <summary>Adds a value column named after the value (made unique) and returns its FCD index.</summary>
        public int AddValueColumn(string name)
        {
            string columnName = name;
            for (int i = 2; Columns.Contains(columnName); i++)
                columnName = name + i;
            return Columns.Add(columnName, typeof(double)).Ordinal;
        }

        public int RecordCount
        {
            get { return Rows.Count; }
        }

        public FCDSite this[int index]
        {
            get { return (FCDSite)Rows[index]; }
        }

        public IEnumerable<FCDSite> Sites
        {
            get { return Rows.Cast<FCDSite>(); }
        }

        /// <summary>A new site with the default values, added after the last one.</summary>
        public FCDSite NewSite()
        {
            FCDSite site = (FCDSite)NewRow();
            Rows.Add(site);
            return site;
        }

        /// <summary>Adds a site made elsewhere; one NewSite made is already added.</summary>
        public void Add(FCDSite site)
        {
            if (site.RowState == DataRowState.Detached)
                Rows.Add(site);
        }

        protected override Type GetRowType()
        {
            return typeof(FCDSite);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new FCDSite(builder);
        }

        public class FCDSite : DataRow
        {
            protected internal FCDSite(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>Seconds since 1970-01-01.</summary>
            public double UTC { get { return (double)this["UTC"]; } set { this["UTC"] = value; } }
            /// <summary>Seconds since the previous site.</summary>
            public double Duration { get { return (double)this["Duration"]; } set { this["Duration"] = value; } }
            /// <summary>Distance travelled since the previous site, cm.</summary>
            public double Distance { get { return (double)this["Distance"]; } set { this["Distance"] = value; } }
            /// <summary>Degrees clockwise from north.</summary>
            public double Heading { get { return (double)this["Heading"]; } set { this["Heading"] = value; } }
            public double Latitude { get { return (double)this["Latitude"]; } set { this["Latitude"] = value; } }
            public double Longitude { get { return (double)this["Longitude"]; } set { this["Longitude"] = value; } }
            public double Elevation { get { return (double)this["Elevation"]; } set { this["Elevation"] = value; } }
            /// <summary>Working width, cm.</summary>
            public double Width { get { return (double)this["Width"]; } set { this["Width"] = value; } }
            public bool Engaged { get { return (bool)this["Engaged"]; } set { this["Engaged"] = value; } }
            public bool Mappable { get { return (bool)this["Mappable"]; } set { this["Mappable"] = value; } }
            public int Pass { get { return (int)this["Pass"]; } set { this["Pass"] = value; } }
        }
    }
}
