// The setup XML (Gen4/MasterData.xml) as XmlSerializer reads it. No file holds the schema: these
// classes are derived from the mappers that read and write the file (Import/Export
// SetupModelMappers) and from the schema classes beside them; they hold the members those mappers
// use.
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Every type here carries this same namespace. An element whose type declares another one is
    /// written and read in that namespace and no longer matches the file.
    /// </summary>
    [XmlRoot("SetupFile", Namespace = "urn:schemas-rallaria-com:Setup")]
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class SetupFile
    {
        [XmlElement("SourceApp")]
        public SourceApp SourceApp { get; set; }

        [XmlElement("Setup")]
        public SetupModel Setup { get; set; }

        [XmlElement("FileSchemaVersion")]
        public FileSchemaContentVersionInfoType FileSchemaVersion { get; set; }
    }

    /// <summary>The display (or program) that wrote the file.</summary>
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class SourceApp
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("SerialNumber")]
        public string SerialNumber { get; set; }

        [XmlAttribute("Version")]
        public string Version { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class FileSchemaContentVersionInfoType
    {
        [XmlElement("RepresentationSystemVersion")]
        public FileSchemaContentVersionInfoTypeRepresentationSystemVersion RepresentationSystemVersion { get; set; }

        [XmlElement("UnitOfMeasureVersion")]
        public FileSchemaContentVersionInfoTypeUnitOfMeasureVersion UnitOfMeasureVersion { get; set; }

        [XmlElement("FileSchemaContentVersion")]
        public FileSchemaContentVersionInfoTypeFileSchemaContentVersion FileSchemaContentVersion { get; set; }

        /// <summary>
        /// This int attribute has no Specified partner, so it is always written, as 0 when unset.
        /// An absent attribute reads as 0.
        /// </summary>
        [XmlAttribute("nonProductionCode")]
        public int nonProductionCode { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class FileSchemaContentVersionInfoTypeRepresentationSystemVersion
    {
        /// <summary>
        /// Both numbers are always written, and an absent attribute reads as 0, so version 0.0
        /// cannot be told apart from no version.
        /// </summary>
        [XmlAttribute] public int major { get; set; }
        [XmlAttribute] public int minor { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class FileSchemaContentVersionInfoTypeUnitOfMeasureVersion
    {
        [XmlAttribute] public int major { get; set; }
        [XmlAttribute] public int minor { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class FileSchemaContentVersionInfoTypeFileSchemaContentVersion
    {
        [XmlAttribute] public int major { get; set; }
        [XmlAttribute] public int minor { get; set; }
    }

    /// <summary>The setup section as the export mappers fill it: fields already in it are found by id.</summary>
    public interface ISetupModel
    {
        /// <summary>
        /// Returns null when no field has that id.
        /// </summary>
        Field FindField(Guid id);
    }

    /// <summary>The setup section: one list per kind of setup entity.</summary>
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class SetupModel : ISetupModel
    {
        /// <summary>
        /// A null Field list gives null. Entries whose StringGuid does not parse are skipped, and
        /// among duplicates the first wins. Guid.TryParse accepts the braced and the plain dashed
        /// forms alike, so both forms of one Guid match.
        /// </summary>
        public Field FindField(Guid id)
        {
            Guid fieldId;
            return Field?.FirstOrDefault(f => f != null && Guid.TryParse(f.StringGuid, out fieldId) && fieldId == id);
        }

        /// <summary>
        /// A DateTime element is always written; left unset, it is DateTime.MinValue.
        /// </summary>
        [XmlElement("CreatedDateTime")] public DateTime CreatedDateTime { get; set; }
        [XmlElement("SourceInformation")] public SourceApp SourceInformation { get; set; }
        /// <summary>
        /// Each item becomes its own Client element directly under Setup, with no wrapping list
        /// element. A null or empty list writes none, and the other lists follow the same rule.
        /// </summary>
        [XmlElement("Client")] public List<NamedEntity> Client { get; set; }
        [XmlElement("Farm")] public List<Farm> Farm { get; set; }
        [XmlElement("Field")] public List<Field> Field { get; set; }
        [XmlElement("OperationalBoundary")] public List<Boundary> OperationalBoundary { get; set; }
        [XmlElement("Crop")] public List<Crop> Crop { get; set; }
        [XmlElement("ChemicalType")] public List<NamedEntity> ChemicalType { get; set; }
        [XmlElement("FertilizerType")] public List<NamedEntity> FertilizerType { get; set; }
        [XmlElement("Inputs")] public Inputs Inputs { get; set; }
        [XmlElement("FlagCategory")] public List<NamedEntity> FlagCategory { get; set; }
        [XmlElement("Flag")] public List<FlagInstance> Flag { get; set; }
        [XmlElement("GPSReceiver")] public List<GPSReceiver> GPSReceiver { get; set; }
        [XmlElement("Guidance")] public Guidance Guidance { get; set; }
        [XmlElement("ImplementType")] public List<NamedEntity> ImplementType { get; set; }
        [XmlElement("ImplementModel")] public List<EquipmentModel> ImplementModel { get; set; }
        [XmlElement("Implement")] public List<Equipment> Implement { get; set; }
        [XmlElement("MachineType")] public List<NamedEntity> MachineType { get; set; }
        [XmlElement("MachineModel")] public List<EquipmentModel> MachineModel { get; set; }
        [XmlElement("Machine")] public List<Equipment> Machine { get; set; }
        [XmlElement("Job")] public List<Job> Job { get; set; }
        [XmlElement("Operator")] public List<NamedEntity> Operator { get; set; }
        [XmlElement("Prescription")] public List<Prescription> Prescription { get; set; }
        [XmlElement("RoverAccessList")] public List<RoverAccessListEntry> RoverAccessList { get; set; }
        [XmlElement("RTKAssignments")] public List<RTKAssignment> RTKAssignments { get; set; }
        [XmlElement("RTKBaseStations")] public List<RTKBaseStation> RTKBaseStations { get; set; }
        [XmlElement("UserDefinedType")] public List<UserDefinedType> UserDefinedType { get; set; }
        [XmlElement("WorkDescriptor")] public List<WorkDescriptor> WorkDescriptor { get; set; }
        [XmlElement("SettingsConfiguration")] public List<NamedEntity> SettingsConfiguration { get; set; }
        [XmlElement("RowMap")] public List<NamedEntity> RowMap { get; set; }
        [XmlElement("WorkDefinition")] public List<NamedEntity> WorkDefinition { get; set; }
    }

    /// <summary>
    /// These derived types are made known to XmlSerializer wherever UniqueEntity is the declared
    /// type. A derived instance it does not know makes serialization throw.
    /// </summary>
    [XmlInclude(typeof(GPSReceiver))]
    [XmlInclude(typeof(NamedEntity))]
    [XmlInclude(typeof(SpatialItem))]
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public abstract class UniqueEntity
    {
        /// <summary>
        /// Order is set on every element here and continues as 2, 3 in derived classes.
        /// XmlSerializer throws when some elements of a type have an Order and others do not, so
        /// new elements need one too.
        /// </summary>
        [XmlElement("LastModified", Order = 0)] public DateTime LastModified { get; set; }
        /// <summary>
        /// This is XmlSerializer's Specified pattern: LastModified is written only while this is
        /// true, and reading the element sets it true. The mappers set it only for values above
        /// DateTime.MinValue.
        /// </summary>
        [XmlIgnore] public bool LastModifiedSpecified { get; set; }
        /// <summary>
        /// This is a string, not a Guid, so the id text is kept as given; Crop entries carry their
        /// crop number here.
        /// </summary>
        [XmlElement("StringGuid", Order = 1)] public string StringGuid { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class NamedEntity : UniqueEntity
    {
        [XmlAttribute("Name")] public string Name { get; set; }
    }

    /// <summary>A crop, known by its crop number.</summary>
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class Crop : NamedEntity
    {
        [XmlAttribute("CropId")] public long CropId { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class Farm : NamedEntity
    {
        [XmlAttribute("Client")] public string Client { get; set; }
    }

    /// <summary>
    /// XmlChoiceIdentifier matches these member names to the element names on Field.Item, so
    /// renaming a member breaks reading and writing of that choice.
    /// </summary>
    public enum ItemChoiceType
    {
        Farm,
        Client
    }

    /// <summary>A field belongs to a farm or, without one, straight to a client.</summary>
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class Field : NamedSpatialItem
    {
        /// <summary>
        /// One string, written as either a Farm or a Client element, chosen by ItemElementName.
        /// Farm is the enum's first member and so its default: an Item set without ItemElementName
        /// is written as Farm.
        /// </summary>
        [XmlElement("Farm", typeof(string), Order = 2)]
        [XmlElement("Client", typeof(string), Order = 2)]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// XmlIgnore keeps the choice identifier itself out of the XML; it only selects the element
        /// name.
        /// </summary>
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class Boundary : SpatialItem
    {
        /// <summary>
        /// Order continues after the base's LastModified (0) and StringGuid (1).
        /// </summary>
        [XmlElement("OperationType", Order = 2)] public DefinedValueRepresentation _OperationType { get; set; }
        [XmlElement("HeadlandOffset", Order = 3)] public List<HeadlandOffset> HeadlandOffset { get; set; }
        [XmlAttribute("Name")] public string Name { get; set; }
        [XmlAttribute("TaggedEntity")] public string TaggedEntity { get; set; }
        /// <summary>
        /// Crop is written only when CropSpecified is true; otherwise the attribute is left out.
        /// </summary>
        [XmlAttribute("Crop")] public Guid Crop { get; set; }
        [XmlIgnore] public bool CropSpecified { get; set; }
    }

    /// <summary>The offset of one headland: a single distance, or top, bottom and heading.</summary>
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class HeadlandOffset
    {
        /// <summary>
        /// Only these two types may be assigned. XmlSerializer writes an Offset or a
        /// TopBottomOffsets element according to the runtime type and throws for any other.
        /// </summary>
        [XmlElement("Offset", typeof(VariableNumberRepresentation))]
        [XmlElement("TopBottomOffsets", typeof(TopBottomOffsets))]
        public object Item { get; set; }

        /// <summary>
        /// Pairs this offset with the headland feature of the same offsetid in the boundary file;
        /// see HeadlandOffsetMapper.OffsetIdOf.
        /// </summary>
        [XmlAttribute("OffsetId")] public string OffsetId { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class TopBottomOffsets
    {
        [XmlElement("TopOffset")] public VariableNumberRepresentation _TopOffset { get; set; }
        [XmlElement("BottomOffset")] public VariableNumberRepresentation _BottomOffset { get; set; }
        [XmlElement("Heading")] public VariableNumberRepresentation _Heading { get; set; }
    }

    /// <summary>A number of a representation (by its domain id) in a unit.</summary>
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class VariableNumberRepresentation
    {
        [XmlAttribute("Representation")] public string Representation { get; set; }
        [XmlAttribute("Value")] public double Value { get; set; }
        [XmlAttribute("UnitOfMeasure")] public string UnitOfMeasure { get; set; }
    }

    /// <summary>An item (by its code) of a defined type (by its domain id).</summary>
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class DefinedValueRepresentation
    {
        [XmlAttribute("Representation")] public string Representation { get; set; }
        [XmlAttribute("Value")] public string Value { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class GPSReceiver : UniqueEntity
    {
        [XmlElement("SerialNumber", Order = 2)] public string SerialNumber { get; set; }
        [XmlElement("IOTCertificate", Order = 3)] public string IOTCertificate { get; set; }
        [XmlElement("OperatingMode", Order = 4)] public DefinedValueRepresentation _OperatingMode { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class IOTConnection
    {
        [XmlAttribute("Certificate")] public string Certificate { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class SurveyInformation
    {
        [XmlElement("Location")] public Point Location { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class RTKAssignment
    {
        [XmlAttribute("GPSReceiverGuid")] public string GPSReceiverGuid { get; set; }
        [XmlAttribute("BaseStationGuid")] public string BaseStationGuid { get; set; }
    }

    /// <summary>Products: varieties (of a crop) and fertilizers, chemicals and mixes (of a product type).</summary>
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class Inputs
    {
        [XmlElement("Variety")] public List<Input> Variety { get; set; }
        [XmlElement("Fertilizer")] public List<Input> Fertilizer { get; set; }
        [XmlElement("Chemical")] public List<Input> Chemical { get; set; }
        [XmlElement("ProductMix")] public List<Input> ProductMix { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class Input : NamedEntity
    {
        /// <summary>
        /// For a variety, this is the crop's number as text. For a fertilizer or chemical,
        /// ProductType holds the type's StringGuid instead.
        /// </summary>
        [XmlAttribute("Crop")] public string Crop { get; set; }
        [XmlAttribute("ProductType")] public string ProductType { get; set; }
    }

    /// <summary>A machine or implement model, of a machine or implement type.</summary>
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class EquipmentModel : NamedEntity
    {
        [XmlAttribute("Type")] public string Type { get; set; }
    }

    /// <summary>A machine or implement, of a type and a model.</summary>
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class Equipment : NamedEntity
    {
        [XmlAttribute("SerialNumber")] public string SerialNumber { get; set; }
        [XmlAttribute("Type")] public string Type { get; set; }
        [XmlAttribute("Model")] public string Model { get; set; }
    }

    /// <summary>A task (an operation).</summary>
    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class WorkDescriptor : NamedEntity
    {
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class Job : NamedEntity
    {
        /// <summary>
        /// Each task and field appears as its own element holding that entity's StringGuid.
        /// </summary>
        [XmlElement("Task", Order = 2)] public List<string> Task { get; set; }
        [XmlElement("Field", Order = 3)] public List<string> Field { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class UserDefinedType : NamedEntity
    {
        [XmlElement("Instance", Order = 2)] public List<NamedEntity> Instance { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class Guidance
    {
        [XmlElement("Tracks")] public Tracks Tracks { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class ABLine : TrackData
    {
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class AdaptiveCurves : TrackData
    {
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class CircleTrack : TrackData
    {
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class FlagInstance : SpatialItem
    {
        [XmlAttribute("Name")] public string Name { get; set; }
        [XmlAttribute("FlagCategory")] public string FlagCategory { get; set; }
        [XmlAttribute("TaggedEntity")] public string TaggedEntity { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class Prescription : NamedSpatialItem
    {
        [XmlAttribute("TaggedEntity")] public string TaggedEntity { get; set; }
    }

    [XmlType(Namespace = "urn:schemas-rallaria-com:Setup")]
    public class VarietyLocator : SpatialItem
    {
        [XmlAttribute("TaggedEntity")] public string TaggedEntity { get; set; }
    }
}
