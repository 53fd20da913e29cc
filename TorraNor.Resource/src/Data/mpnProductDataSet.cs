using System;
using System.Data;
using System.Linq;

namespace TorraNor.Resource.Data
{
    /// <summary>
    /// The typed data set of products: products with their category (kind of product) and
    /// manufacturer, product lots (a seed lot of a product) and the members of a lot that is a mix
    /// or collection of other lots.
    /// </summary>
    public partial class mpnProductDataSet : DataSet
    {
        public mpnProductDataSet()
        {
            DataSetName = "mpnProductDataSet";
            // Each keyed table gets its key, its listed Guid columns and a Name column from
            // KeyedTable's constructor, before any row is added.
            Tables.Add(Products = new ProductsDataTable());
            Tables.Add(ProductCategories = new ProductCategoriesDataTable());
            Tables.Add(Manufacturer = new ManufacturerDataTable());
            Tables.Add(ProductLots = new ProductLotsDataTable());
            Tables.Add(ProductLotMembers = new ProductLotMembersDataTable());
        }

        public ProductsDataTable Products { get; private set; }
        public ProductCategoriesDataTable ProductCategories { get; private set; }
        public ManufacturerDataTable Manufacturer { get; private set; }
        public ProductLotsDataTable ProductLots { get; private set; }
        public ProductLotMembersDataTable ProductLotMembers { get; private set; }

        /// <summary>
        /// Rows reach the sibling tables through their data set. For a row whose table is in no
        /// data set this returns null, and the lookups that use it throw NullReferenceException.
        /// </summary>
        private static mpnProductDataSet Set(DataRow row)
        {
            return (mpnProductDataSet)row.Table.DataSet;
        }

        public class ProductsDataTable : mpnResourceDataSet.KeyedTable<ProductsRow>
        {
            /// <summary>
            /// The category, manufacturer and crop keys are plain Guid columns: nothing here checks
            /// that they match a row in another table.
            /// </summary>
            public ProductsDataTable() : base("Products", "ProductKey", "ProductCategoryKey", "ManufacturerKey", "CropKey") { }
            public ProductsRow FindByProductKey(Guid key) { return FindByKey(key); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProductsRow(builder); }
        }

        public class ProductsRow : DataRow
        {
            internal ProductsRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// These casts throw InvalidCastException when the column holds DBNull. Check
            /// IsCropKeyNull before reading CropKey.
            /// </summary>
            public Guid ProductKey { get { return (Guid)this["ProductKey"]; } }
            public string Name { get { return this["Name"] as string; } }
            public Guid ProductCategoryKey { get { return (Guid)this["ProductCategoryKey"]; } }
            public Guid ManufacturerKey { get { return (Guid)this["ManufacturerKey"]; } }
            /// <summary>The crop of a seed product (a variety).</summary>
            public Guid CropKey { get { return (Guid)this["CropKey"]; } }
            public bool IsCropKeyNull() { return IsNull("CropKey"); }
            /// <summary>
            /// Null when no category has that key. Throws when ProductCategoryKey itself is null,
            /// since there is no null check here as there is for ManufacturerRow.
            /// </summary>
            public ProductCategoriesRow ProductCategoriesRow { get { return Set(this).ProductCategories.FindByProductCategoryKey(ProductCategoryKey); } }
            /// <summary>
            /// Null both when the manufacturer key is null and when no manufacturer has that key.
            /// </summary>
            public ManufacturerRow ManufacturerRow { get { return IsNull("ManufacturerKey") ? null : Set(this).Manufacturer.FindByManufacturerKey(ManufacturerKey); } }
            /// <summary>The product's first lot.</summary>
            public ProductLotsRow DefaultProductLot { get { return Set(this).ProductLots.FirstOrDefault(l => l.ProductKey == ProductKey); } }
        }

        public class ProductCategoriesDataTable : mpnResourceDataSet.KeyedTable<ProductCategoriesRow>
        {
            /// <summary>
            /// ProductType is added after the base constructor's key and Name columns.
            /// </summary>
            public ProductCategoriesDataTable() : base("ProductCategories", "ProductCategoryKey") { Columns.Add("ProductType", typeof(int)); }
            public ProductCategoriesRow FindByProductCategoryKey(Guid key) { return FindByKey(key); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProductCategoriesRow(builder); }
        }

        public class ProductCategoriesRow : DataRow
        {
            internal ProductCategoriesRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>The kind of product (a FieldOps mpnProductType value).</summary>
            public int ProductType { get { return (int)this["ProductType"]; } }
        }

        public class ManufacturerDataTable : mpnResourceDataSet.KeyedTable<ManufacturerRow>
        {
            public ManufacturerDataTable() : base("Manufacturer", "ManufacturerKey") { }
            public ManufacturerRow FindByManufacturerKey(Guid key) { return FindByKey(key); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ManufacturerRow(builder); }
        }

        public class ManufacturerRow : DataRow
        {
            internal ManufacturerRow(DataRowBuilder builder) : base(builder) { }
        }

        public class ProductLotsDataTable : mpnResourceDataSet.KeyedTable<ProductLotsRow>
        {
            public ProductLotsDataTable() : base("ProductLots", "ProductLotKey", "ProductKey") { }
            public ProductLotsRow FindByProductLotKey(Guid key) { return FindByKey(key); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProductLotsRow(builder); }
        }

        public class ProductLotsRow : DataRow
        {
            internal ProductLotsRow(DataRowBuilder builder) : base(builder) { }
            public Guid ProductLotKey { get { return (Guid)this["ProductLotKey"]; } }
            public Guid ProductKey { get { return (Guid)this["ProductKey"]; } }
            /// <summary>
            /// Null when the lot's product is not in Products.
            /// </summary>
            public ProductsRow Product { get { return Set(this).Products.FindByProductKey(ProductKey); } }
        }

        public class ProductLotMembersDataTable : mpnResourceDataSet.KeyedTable<ProductLotMembersRow>
        {
            /// <summary>
            /// Rows are keyed by their own Key column. The parent and child lot keys are plain Guid
            /// columns, so the same pair is not kept from appearing twice.
            /// </summary>
            public ProductLotMembersDataTable() : base("ProductLotMembers", "Key", "ParentProductLotKey", "ChildProductLotKey") { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProductLotMembersRow(builder); }
        }

        /// <summary>A lot (child) that is part of another lot (parent).</summary>
        public class ProductLotMembersRow : DataRow
        {
            internal ProductLotMembersRow(DataRowBuilder builder) : base(builder) { }
            public Guid ParentProductLotKey { get { return (Guid)this["ParentProductLotKey"]; } }
            public Guid ChildProductLotKey { get { return (Guid)this["ChildProductLotKey"]; } }
            /// <summary>
            /// Null when the child lot is not in ProductLots.
            /// </summary>
            public ProductLotsRow ProductLotsRowByProductLot_ChildProductLotMember { get { return Set(this).ProductLots.FindByProductLotKey(ChildProductLotKey); } }
        }
    }
}
