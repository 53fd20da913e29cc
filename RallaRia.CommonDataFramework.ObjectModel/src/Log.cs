using System;
using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.ObjectModel.Log
{
    public enum SourceType { ST_UNKNOWN, ST_2630, ST_GSIX, ST_BLACK_BOX, ST_MJD, ST_APEX_LEGACY, ST_PDU, ST_APP, ST_CM_SERVER, ST_MY_WORK, ST_MTG_YUKON, ST_GEN_5 }

    public enum FrameType { FT_UNDEFINED, FT_MACHINE, FT_IMPLEMENT }

    /// <summary>
    /// LoggedDataMapper maps these by name to ADAPT operation types.
    /// </summary>
    public enum OperationType
    {
        OT_UNKNOWN, OT_MONITOR, OT_SEEDING, OT_SEEDING_CMD, OT_ROW_RATE_CONTROL, OT_HARVESTING, OT_UNDEFINED_HARVEST,
        OT_READ_ONLY_YIELD, OT_READ_ONLY_MASS_BASED_YIELD, OT_READ_ONLY_SUGAR_BASED_YIELD, OT_READ_ONLY_MASS_BASED_RAW_YIELD,
        OT_FERTILIZING, OT_APPLICATION_DATA, OT_MASS_APPLICATION, OT_TILLAGE, OT_MISC_EVENT
    }

    public enum EventType { ET_UNKNOWN, ET_REPORT_ONLY, ET_SEEDING_FIRMWARE_SMART_DIAGNOSTIC }

    public enum WorkingStateSource
    {
        WSS_UNKNOWN, WSS_MANUAL, WSS_AUTO, WSS_SCV1, WSS_SCV2, WSS_SCV3, WSS_SCV4, WSS_SCV5, WSS_SCV6, WSS_SCV7, WSS_SCV8,
        WSS_SCV9, WSS_SCV10, WSS_SCV11, WSS_SCV12, WSS_SCV13, WSS_SCV14, WSS_SCV15, WSS_SCV16, WSS_REAR_PTO, WSS_FRONT_PTO,
        WSS_IMP_SWITCH, WSS_REAR_3PT_HITCH, WSS_FRONT_3PT_HITCH, WSS_ACCUDEPTH
    }

    /// <summary>One logged session: where, with what equipment, doing what.</summary>
    public class SessionContext
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Base of every SessionElapsedTime in the session's streams, in milliseconds.
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Null when no end is known; such a session adds nothing to the logged data's end time.
        /// </summary>
        public DateTime? EndTime { get; set; }
        public SourceType SourceType { get; set; }
        public string SourceSerialNumber { get; set; }
        public uint? CropYear { get; set; }
        public Client Client { get; set; }
        public Farm Farm { get; set; }
        public Field Field { get; set; }
        public Operator Operator { get; set; }
        public Machine Machine { get; set; }
        public List<Implement> Implements { get; set; }
        /// <summary>
        /// Null is read by the mapper as no frames.
        /// </summary>
        public EquipmentModel EquipmentModel { get; set; }
        /// <summary>
        /// Null is read by the mapper as no product allocations.
        /// </summary>
        public OperationsContext OperationsContext { get; set; }
        public Gin Gin { get; set; }
        public List<FileFixerContext> FileFixerContexts { get; set; }
    }

    /// <summary>The equipment of a session: its frames, GPS units and how they are joined.</summary>
    public class EquipmentModel
    {
        public List<Frame> Frames { get; set; }
        public List<GPS> GpsUnits { get; set; }
        public WorkingStateSource WorkingStateSource { get; set; }
        public long? LeadFrameId { get; set; }
    }

    public class Frame
    {
        public long Id { get; set; }
        public FrameType FrameType { get; set; }
        public string SerialNumber { get; set; }
        public string Model { get; set; }
        public Guid EquipmentId { get; set; }
        public VariableNumber ImplementWidth { get; set; }
        public VariableNumber TurnRadius { get; set; }
        public VariableNumber PhysicalWidth { get; set; }
        public VariableNumber PhysicalLength { get; set; }
        public VariableNumber WheelBaseAmount { get; set; }
        public List<Connection> Connections { get; set; }
        /// <summary>
        /// Null entries are skipped when operations are built.
        /// </summary>
        public List<WorkingFunction> WorkingFunctions { get; set; }
        public List<PropertyData> PropertyData { get; set; }
        public UniqueEntity Equipment { get; set; }
        public string EquipmentType { get; set; }
    }

    public class Connection
    {
        public long Id { get; set; }
        public Offset ConnectionOffset { get; set; }
        public string ConnectionType { get; set; }
        public string Position { get; set; }
        public VariableNumber InlinePivotOffset { get; set; }
    }

    /// <summary>A property of a frame (a setting logged with the session).</summary>
    public class PropertyData
    {
        public long Id { get; set; }
        public Representation.RepresentationSystem.Representation Representation { get; set; }
        public double? Value { get; set; }
        public string Uom { get; set; }
    }

    /// <summary>An offset from a reference point, in metres: forward, to the right and up.</summary>
    public class Offset
    {
        public VariableNumber Inline { get; set; }
        public VariableNumber Lateral { get; set; }
        public VariableNumber Height { get; set; }
    }

    /// <summary>One function a frame performs (seeding, harvesting...), with what it logs.</summary>
    public class WorkingFunction
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public OperationType OperationType { get; set; }
        public Frame Frame { get; set; }
        /// <summary>
        /// The export takes positions only from the first rank that has a stream.
        /// </summary>
        public List<Rank> Ranks { get; set; }
        /// <summary>
        /// This order sets the order of the exported meters.
        /// </summary>
        public List<WorkingData> WorkingData { get; set; }
        public List<WorkingElement> WorkingElements { get; set; }
        public List<ConsolidatedWorkingState> WorkingStates { get; set; }
    }

    public class WorkingData
    {
        public long Id { get; set; }
        public Representation.RepresentationSystem.Representation Representation { get; set; }
        public string Uom { get; set; }
        public double OffSet { get; set; }
        public double ScaleFactor { get; set; }
        public bool IsControllable { get; set; }
        public long Ddi { get; set; }
        public bool IsProductData { get; set; }
        public long SampleRate { get; set; }
        public VariableNumber AppliedLatency { get; set; }
        public bool HasData { get; set; }
        public ValueStream Stream { get; set; }
        public IEnumerable<WorkingElement> WorkingElements { get; set; }
    }

    public class WorkingElement
    {
        public long Id { get; set; }
        public VariableNumber Width { get; set; }
        public Offset CenterOffset { get; set; }
        public bool IsSectionLevel { get; set; }
        public bool IsRowLevel { get; set; }
        public bool IsMasterLevel { get; set; }
        public bool IsMeterLevel { get; set; }
        public double LeftFraction { get; set; }
        public double RightFraction { get; set; }
        public double SizeFraction { get; set; }
        public long StateIndex { get; set; }
        public ConsolidatedWorkingState WorkingState { get; set; }
        public WorkingElement ParentElement { get; set; }
        public IEnumerable<WorkingElement> ChildElements { get; set; }
        public IEnumerable<WorkingData> WorkingData { get; set; }
        public Rank ParentRank { get; set; }
    }

    /// <summary>The on/off state of a group of working elements over the session.</summary>
    public class ConsolidatedWorkingState
    {
        public long Id { get; set; }
        public bool IsControllable { get; set; }
        public uint NumberOfStates { get; set; }
        public StateStream Stream { get; set; }
    }

    /// <summary>A row of working elements that moves as one, with its path over the session.</summary>
    public class Rank
    {
        public long Id { get; set; }
        public Offset LocalCenter { get; set; }
        public VariableNumber Width { get; set; }
        public List<WorkingElement> WorkingElements { get; set; }
        public List<WorkingData> WorkingData { get; set; }
        public RankStream Stream { get; set; }
    }

    public class RankItem
    {
        public RankItem(long id)
        {
            Id = id;
        }

        /// <summary>
        /// Fixed when the item is built.
        /// </summary>
        public long Id { get; private set; }
        public int SequenceNumber { get; set; }
        /// <summary>
        /// Milliseconds since the session start. As an int it reaches at most 2147483647 ms, about
        /// 24.8 days.
        /// </summary>
        public int SessionElapsedTime { get; set; }
        public Point Left { get; set; }
        public Point Right { get; set; }
        /// <summary>
        /// Items without a centre give no spatial record.
        /// </summary>
        public Point Center { get; set; }
        public VariableNumber ImplementHeading { get; set; }
        public VariableNumber Distance { get; set; }
        public VariableNumber Elevation { get; set; }
        public VariableNumber Pitch { get; set; }
        public VariableNumber Roll { get; set; }
    }

    public class GPS
    {
        public long Id { get; set; }
        public string Key { get; set; }
        public string SerialNumber { get; set; }
        public Offset GpsOffset { get; set; }
        public LocationStream Stream { get; set; }
    }

    public class LocationItem
    {
        public LocationItem(long id)
        {
            Id = id;
        }

        public long Id { get; private set; }
        public int SessionElapsedTime { get; set; }
        public SpatialLocation Location { get; set; }
        public VariableNumber Accuracy { get; set; }
        public int? DifferentialType { get; set; }
        public VariableNumber Distance { get; set; }
        public VariableNumber Speed { get; set; }
        public bool InReverse { get; set; }
    }

    public class SpatialLocation
    {
        public Point Point { get; set; }
        public VariableNumber Elevation { get; set; }
        public VariableNumber Heading { get; set; }
        public VariableNumber VerticalAccuracy { get; set; }
    }

    public class StateItem
    {
        public int SessionElapsedTime { get; set; }
        public int SequenceNumber { get; set; }
        /// <summary>The work state of each element as logged (the state numbers).</summary>
        public List<int> States { get; set; }
    }

    public class ValueItem
    {
        /// <summary>
        /// The export sorts items by this itself, so the stream need not be in time order.
        /// </summary>
        public int SessionElapsedTime { get; set; }
        public int SequenceNumber { get; set; }
        /// <summary>
        /// Null means no value; the export leaves the meter unset at that time.
        /// </summary>
        public double? Value { get; set; }
        public Product Product { get; set; }
    }

    /// <summary>
    /// A logged stream. Its items are decoded from the session's time-space chunks each time they
    /// are enumerated, so a large session is never held in memory whole.
    /// </summary>
    public abstract class DataStream<T>
    {
        private readonly Func<IEnumerable<T>> _items;

        /// <summary>
        /// The factory must not be null; reading DataItems would then throw a
        /// NullReferenceException.
        /// </summary>
        protected DataStream(Func<IEnumerable<T>> items)
        {
            _items = items;
        }

        public IEnumerable<T> DataItems
        {
            // Two reads give two independent decodes. Cache with ToList only where the whole
            // stream must be searched, as the export does for value streams.
            get { return _items(); }
        }
    }

    public class RankStream : DataStream<RankItem>
    {
        public RankStream(Func<IEnumerable<RankItem>> items) : base(items) { }
    }

    public class LocationStream : DataStream<LocationItem>
    {
        public LocationStream(Func<IEnumerable<LocationItem>> items) : base(items) { }
    }

    public class StateStream : DataStream<StateItem>
    {
        public StateStream(Func<IEnumerable<StateItem>> items) : base(items) { }
    }

    public class ValueStream : DataStream<ValueItem>
    {
        public ValueStream(Func<IEnumerable<ValueItem>> items) : base(items) { }
    }

    public class OperationsContext
    {
        public CropSeason CropSeason { get; set; }
        public List<ProductAllocation> ProductAllocations { get; set; }
        public Load Load { get; set; }
    }

    /// <summary>The crop a session worked on, when the session names one for its season.</summary>
    public class CropSeason
    {
        public Crop Crop { get; set; }
    }

    /// <summary>What a working function applied or harvested, and which data logs it.</summary>
    public class ProductAllocation
    {
        /// <summary>
        /// Matched by reference against the frames' working functions. Null makes the export ignore
        /// the allocation.
        /// </summary>
        public WorkingFunction WorkingFunction { get; set; }
        /// <summary>
        /// The export uses this type for the operation, not the function's own.
        /// </summary>
        public OperationType OperationType { get; set; }
        public Crop Crop { get; set; }
        /// <summary>
        /// Null gives an operation with no products.
        /// </summary>
        public List<Product> Products { get; set; }
        public List<OpEquipmentDataUse> EquipmentDataUses { get; set; }
        public UserDefinedTypeInstance TillageType { get; set; }
    }

    /// <summary>Which working data of a function logs a given product.</summary>
    public class OpEquipmentDataUse
    {
        public WorkingData WorkingData { get; set; }
    }

    public class Load
    {
        public Guid ID { get; set; }
        public int Number { get; set; }
    }

    public class Gin : UniqueEntity
    {
    }

    public class FileFixerContext
    {
        public string DetailsOfChange { get; set; }
        public Guid FileFixerId { get; set; }
        public string FileFixerVersion { get; set; }
        public DateTime FixDateTime { get; set; }
        /// <summary>The kind of fix, as the card's enumeration gives it.</summary>
        public Enum ReasonForFix { get; set; }
    }
}
