using System;
using System.Data;
using NetTopologySuite.Geometries;

namespace TorraNor.Resource.Data
{
    // What a setup-card writer reads of the domains: the parent rows, the reported areas (acres)
    // and the crop zones' boundaries. Columns a table was made without are added when first set.
    public partial class mpnResourceDataSet
    {
        public partial class FarmRow
        {
            public BusinessRow BusinessRow { get { return Set(this).Business.FindByBusinessKey(BusinessKey); } }
        }

        public partial class FieldRow
        {
            public FarmRow FarmRow { get { return Set(this).Farm.FindByFarmKey(FarmKey); } }
            public double ReportedArea { get { return GetArea(this); } set { SetArea(this, value); } }
        }

        public partial class CropZoneRow
        {
            public mpnDomainBoundary Boundary { get { return new mpnDomainBoundary(this, Column(this, "Boundary", typeof(string))); } }
            public double ReportedArea { get { return GetArea(this); } set { SetArea(this, value); } }
        }

        private static string Column(DataRow row, string name, Type type)
        {
            if (!row.Table.Columns.Contains(name))
                row.Table.Columns.Add(name, type);
            return name;
        }

        private static double GetArea(DataRow row)
        {
            return row.Table.Columns.Contains("ReportedArea") && !row.IsNull("ReportedArea") ? (double)row["ReportedArea"] : 0d;
        }

        private static void SetArea(DataRow row, double value)
        {
            row[Column(row, "ReportedArea", typeof(double))] = value;
        }
    }

    /// <summary>The kinds of product a product category holds (ProductCategoriesRow.ProductType).</summary>
    public enum ProductType
    {
        Unknown = 0,
        SeedCorn = 1
    }
}

namespace TorraNor.Resource
{
    public partial class mpnDomainBoundary
    {
        public bool HasGeometry
        {
            get { Geometry geometry = Geometry; return geometry != null && !geometry.IsEmpty; }
        }
    }
}
