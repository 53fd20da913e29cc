using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TorraNor.FieldOps.Enumerations;
using TorraNor.GIS.Data;
using TorraNor.Resource.Interfaces.Domains;

namespace TorraNor.Resource.Data
{
    // The rest of the resource data set that card writers publish from: crop zones, crops, tasks,
    // operators (entities and their roles), guidance patterns and the dealer hierarchy (VAR,
    // territory, location) of a grower. These tables are added to the set on first use.
    public partial class mpnResourceDataSet
    {
        public static class RoleKeys
        {
            /// <summary>
            /// The RoleKey value an EntityRoleActor row holds for the operator role.
            /// </summary>
            public static readonly Guid Operator = new Guid("5B0E34A5-3E55-4A93-9E1B-0C5D0F8A1E01");
        }

        /// <summary>
        /// Each accessor adds its table on first use. Until then the table is absent from Tables,
        /// so code that walks Tables sees only the tables already asked for.
        /// </summary>
        public CropZoneDataTable CropZone { get { return Table<CropZoneDataTable>("CropZone"); } }
        public CropDataTable Crop { get { return Table<CropDataTable>("Crop"); } }
        public TaskDataTable Task { get { return Table<TaskDataTable>("Task"); } }
        public EntityDataTable Entity { get { return Table<EntityDataTable>("Entity"); } }
        public EntityRoleActorDataTable EntityRoleActor { get { return Table<EntityRoleActorDataTable>("EntityRoleActor"); } }
        public GuidancePatternDataTable GuidancePattern { get { return Table<GuidancePatternDataTable>("GuidancePattern"); } }
        public GuidancePatternTaskDataTable GuidancePatternTask { get { return Table<GuidancePatternTaskDataTable>("GuidancePatternTask"); } }
        public VARDataTable VAR { get { return Table<VARDataTable>("VAR"); } }
        public TerritoryDataTable Territory { get { return Table<TerritoryDataTable>("Territory"); } }
        public LocationDataTable Location { get { return Table<LocationDataTable>("Location"); } }

        /// <summary>
        /// The table T builds must be named name. Otherwise Tables[name] is null, and a second call
        /// adds another table of the same name, which Tables.Add rejects with
        /// DuplicateNameException.
        /// </summary>
        private T Table<T>(string name) where T : DataTable, new()
        {
            if (!Tables.Contains(name))
                Tables.Add(new T());
            // Throws InvalidCastException when a table of this name was already added with another
            // class.
            return (T)Tables[name];
        }

        /// <summary>The grower, farm, field or crop zone of that key, or null.</summary>
        public ImpnDomainRow FindDomainRow(Guid key)
        {
            // Tables are tried in the order business, farm, field, crop zone, and the first hit
            // wins. Looking here also adds the CropZone table if it was missing.
            return (ImpnDomainRow)Business.FindByBusinessKey(key) ?? (ImpnDomainRow)Farm.FindByFarmKey(key)
                ?? (ImpnDomainRow)Field.FindByFieldKey(key) ?? CropZone.FindByCropZoneKey(key);
        }

        /// <summary>A keyed table of one row class, for the tables below.</summary>
        public abstract class KeyedTable<TRow> : TypedTable<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Columns are added in order: the key set up by Key, the Guid columns in the order
            /// given, then Name. Neither the key nor "Name" may appear in guidColumns, and
            /// subclasses may add only other names, because Columns.Add throws
            /// DuplicateNameException on a repeated name.
            /// </summary>
            protected KeyedTable(string name, string key, params string[] guidColumns)
            {
                TableName = name;
                Key(this, key);
                foreach (string column in guidColumns)
                    Columns.Add(column, typeof(Guid));
                Columns.Add("Name", typeof(string));
            }

            protected TRow FindByKey(Guid key)
            {
                // Null when no row has the key. Rows.Find needs the table's primary key and throws
                // MissingPrimaryKeyException without it.
                return (TRow)Rows.Find(key);
            }
        }

        public class CropZoneDataTable : KeyedTable<CropZoneRow>
        {
            public CropZoneDataTable() : base("CropZone", "CropZoneKey", "FieldKey", "BusinessCropYearKey") { }
            public CropZoneRow FindByCropZoneKey(Guid key) { return FindByKey(key); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CropZoneRow(builder); }
        }

        public partial class CropZoneRow : DataRow, ImpnCropZone
        {
            internal CropZoneRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// These casts throw InvalidCastException when the column holds DBNull.
            /// </summary>
            public Guid Key { get { return (Guid)this["CropZoneKey"]; } }
            public Guid FieldKey { get { return (Guid)this["FieldKey"]; } }
            public Guid BusinessCropYearKey { get { return (Guid)this["BusinessCropYearKey"]; } }
            public string Name { get { return this["Name"] as string; } }
            public FieldRow FieldRow { get { return Set(this).Field.FindByFieldKey(FieldKey); } }
            public BusinessCropYearRow BusinessCropYearRow { get { return Set(this).BusinessCropYear.FindByBusinessCropYearKey(BusinessCropYearKey); } }
            /// <summary>
            /// A crop zone's parent is its field. Null when FieldKey has no row in Field.
            /// </summary>
            public ImpnDomain Parent { get { return FieldRow; } }
            public mpnResourceType ResourceType { get { return mpnResourceType.CropZone; } }

            /// <summary>"grower/farm/field/crop zone", for messages.</summary>
            public string GetContext()
            {
                // Names are put in from the crop zone up, each parent at the front. For example
                // zone "Z1" of field "East" of farm "Home" of grower "G1" gives "G1/Home/East/Z1".
                // A null name becomes an empty segment.
                var names = new List<string> { Name };
                // The walk stops at the first parent that is null or not an ImpnDomainRow. A
                // business's Parent is always null, so the walk goes no higher than the grower.
                for (ImpnDomainRow parent = Parent as ImpnDomainRow; parent != null; parent = parent.Parent as ImpnDomainRow)
                    names.Insert(0, parent.Name);
                return string.Join("/", names);
            }
        }

        public class CropDataTable : KeyedTable<CropRow>
        {
            public CropDataTable() : base("Crop", "CropKey") { }
            public CropRow FindByCropKey(Guid key) { return FindByKey(key); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CropRow(builder); }
        }

        public class CropRow : DataRow
        {
            internal CropRow(DataRowBuilder builder) : base(builder) { }
            public Guid CropKey { get { return (Guid)this["CropKey"]; } }
            public Guid Key { get { return CropKey; } }
            public string Name { get { return this["Name"] as string; } }
        }

        public class TaskDataTable : KeyedTable<TaskRow>
        {
            public TaskDataTable() : base("Task", "TaskKey") { Columns.Add("TaskType", typeof(int)); }
            public TaskRow FindByTaskKey(Guid key) { return FindByKey(key); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TaskRow(builder); }
        }

        public class TaskRow : DataRow
        {
            internal TaskRow(DataRowBuilder builder) : base(builder) { }
            public Guid TaskKey { get { return (Guid)this["TaskKey"]; } }
            /// <summary>The kinds of field work the task is.</summary>
            public mpnFieldOpTaskTypes TaskType_v { get { return IsNull("TaskType") ? mpnFieldOpTaskTypes.None : (mpnFieldOpTaskTypes)(int)this["TaskType"]; } }
        }

        public class EntityDataTable : KeyedTable<EntityRow>
        {
            public EntityDataTable() : base("Entity", "EntityKey") { }
            public EntityRow FindByEntityKey(Guid key) { return FindByKey(key); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new EntityRow(builder); }
        }

        /// <summary>A person or company.</summary>
        public class EntityRow : DataRow
        {
            internal EntityRow(DataRowBuilder builder) : base(builder) { }
            public Guid EntityKey { get { return (Guid)this["EntityKey"]; } }
            public string Name { get { return this["Name"] as string; } }
        }

        public class EntityRoleActorDataTable : KeyedTable<EntityRoleActorRow>
        {
            /// <summary>
            /// Rows are keyed by their own Key column. Entity and role keys are plain Guid columns,
            /// so one entity may hold the same role more than once.
            /// </summary>
            public EntityRoleActorDataTable() : base("EntityRoleActor", "Key", "EntityKey", "RoleKey") { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new EntityRoleActorRow(builder); }
        }

        /// <summary>A role (e.g. RoleKeys.Operator) an entity holds.</summary>
        public class EntityRoleActorRow : DataRow
        {
            internal EntityRoleActorRow(DataRowBuilder builder) : base(builder) { }
            public Guid EntityKey { get { return (Guid)this["EntityKey"]; } }
            public Guid RoleKey { get { return (Guid)this["RoleKey"]; } }
            /// <summary>
            /// Null when the entity is not in Entity.
            /// </summary>
            public EntityRow EntityRow { get { return Set(this).Entity.FindByEntityKey(EntityKey); } }
        }

        public class GuidancePatternDataTable : KeyedTable<GuidancePatternRow>
        {
            public GuidancePatternDataTable() : base("GuidancePattern", "GuidancePatternKey", "RelatedDomainKey") { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GuidancePatternRow(builder); }
        }

        public class GuidancePatternRow : DataRow
        {
            internal GuidancePatternRow(DataRowBuilder builder) : base(builder) { }
            public Guid GuidancePatternKey { get { return (Guid)this["GuidancePatternKey"]; } }
            /// <summary>The domain (grower, farm, field or crop zone) the pattern belongs to.</summary>
            public Guid RelatedDomainKey { get { return (Guid)this["RelatedDomainKey"]; } }
        }

        public class GuidancePatternTaskDataTable : KeyedTable<GuidancePatternTaskRow>
        {
            public GuidancePatternTaskDataTable() : base("GuidancePatternTask", "Key", "GuidancePatternKey", "TaskKey") { }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GuidancePatternTaskRow(builder); }
        }

        /// <summary>A task a guidance pattern is for.</summary>
        public class GuidancePatternTaskRow : DataRow
        {
            internal GuidancePatternTaskRow(DataRowBuilder builder) : base(builder) { }
            public Guid GuidancePatternKey { get { return (Guid)this["GuidancePatternKey"]; } }
            public Guid TaskKey { get { return (Guid)this["TaskKey"]; } }
        }

        public class VARDataTable : KeyedTable<VARRow>
        {
            public VARDataTable() : base("VAR", "VARKey") { }
            public VARRow FindByVARKey(Guid key) { return FindByKey(key); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VARRow(builder); }
        }

        /// <summary>A dealer.</summary>
        public class VARRow : DataRow
        {
            internal VARRow(DataRowBuilder builder) : base(builder) { }
        }

        public class TerritoryDataTable : KeyedTable<TerritoryRow>
        {
            public TerritoryDataTable() : base("Territory", "TerritoryKey", "VARKey") { }
            public TerritoryRow FindByTerritoryKey(Guid key) { return FindByKey(key); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TerritoryRow(builder); }
        }

        /// <summary>A dealer's territory.</summary>
        public class TerritoryRow : DataRow
        {
            internal TerritoryRow(DataRowBuilder builder) : base(builder) { }
            public Guid VARKey { get { return (Guid)this["VARKey"]; } }
            /// <summary>
            /// Null when the dealer is not in VAR.
            /// </summary>
            public VARRow VARRow { get { return Set(this).VAR.FindByVARKey(VARKey); } }
        }

        public class LocationDataTable : KeyedTable<LocationRow>
        {
            public LocationDataTable() : base("Location", "LocationKey", "TerritoryKey") { }
            public LocationRow FindByLocationKey(Guid key) { return FindByKey(key); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new LocationRow(builder); }
        }

        /// <summary>A location of a dealer's territory that growers belong to.</summary>
        public class LocationRow : DataRow
        {
            internal LocationRow(DataRowBuilder builder) : base(builder) { }
            public Guid TerritoryKey { get { return (Guid)this["TerritoryKey"]; } }
            /// <summary>
            /// Null when the territory is not in Territory.
            /// </summary>
            public TerritoryRow TerritoryRow { get { return Set(this).Territory.FindByTerritoryKey(TerritoryKey); } }
        }

        public partial class BusinessRow : ImpnDomainRow
        {
            public Guid Key { get { return BusinessKey; } }
            /// <summary>
            /// Null when the grower's location is not in Location.
            /// </summary>
            public LocationRow LocationRow { get { return Set(this).Location.FindByLocationKey(LocationKey); } }
            public ImpnDomain Parent { get { return null; } }
            public mpnResourceType ResourceType { get { return mpnResourceType.Business; } }
            /// <summary>
            /// Scans every farm on each call. Returns an empty array, never null, when there are
            /// none.
            /// </summary>
            public FarmRow[] GetFarmRows() { return Set(this).Farm.Where(f => f.BusinessKey == BusinessKey).ToArray(); }
        }

        public partial class FarmRow : ImpnDomainRow
        {
            public Guid Key { get { return FarmKey; } }
            public ImpnDomain Parent { get { return Set(this).Business.FindByBusinessKey(BusinessKey); } }
            public mpnResourceType ResourceType { get { return mpnResourceType.Farm; } }
            /// <summary>
            /// Scans every field on each call. Returns an empty array, never null, when there are
            /// none.
            /// </summary>
            public FieldRow[] GetFieldRows() { return Set(this).Field.Where(f => f.FarmKey == FarmKey).ToArray(); }
        }

        public partial class FieldRow : ImpnField
        {
            public Guid Key { get { return FieldKey; } }
            public ImpnDomain Parent { get { return Set(this).Farm.FindByFarmKey(FarmKey); } }
            public mpnResourceType ResourceType { get { return mpnResourceType.Field; } }
            /// <summary>
            /// Scans every crop zone on each call. Returns an empty array, never null, when there
            /// are none.
            /// </summary>
            public CropZoneRow[] GetCropZoneRows() { return Set(this).CropZone.Where(c => c.FieldKey == FieldKey).ToArray(); }
        }

        public partial class LayerRow
        {
            public Guid DomainKey { get { return (Guid)this["DomainKey"]; } }
            /// <summary>
            /// Throws InvalidCastException when LayerType is null.
            /// </summary>
            public mpnLayerType LayerType { get { return (mpnLayerType)(int)this["LayerType"]; } }
            /// <summary>The layer's features, when they have been read.</summary>
            public mpnGISFeatureSet GISFeatureSet { get; set; }
        }

        private static mpnResourceDataSet Set(DataRow row)
        {
            return (mpnResourceDataSet)row.Table.DataSet;
        }
    }

    public static class mpnResourceDataTableExtensions
    {
        /// <summary>
        /// Null when no farm has the key.
        /// </summary>
        public static mpnResourceDataSet.FarmRow FindByFarmKey(this mpnResourceDataSet.FarmDataTable table, Guid key)
        {
            return (mpnResourceDataSet.FarmRow)table.Rows.Find(key);
        }

        public static mpnResourceDataSet.FieldRow FindByFieldKey(this mpnResourceDataSet.FieldDataTable table, Guid key)
        {
            return (mpnResourceDataSet.FieldRow)table.Rows.Find(key);
        }

        public static mpnResourceDataSet.BusinessCropYearRow FindByBusinessCropYearKey(this mpnResourceDataSet.BusinessCropYearDataTable table, Guid key)
        {
            return (mpnResourceDataSet.BusinessCropYearRow)table.Rows.Find(key);
        }
    }
}
