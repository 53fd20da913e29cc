using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.ObjectModel.Setup
{
    /// <summary>The setup data of a display: clients, farms, fields, equipment, products, guidance...</summary>
    public interface ISetupModel
    {
        RallaRia.Representation.UnitSystem.UnitSystem? UnitOfMeasureSystem { get; set; }
        DateTime CreatedDateTime { get; set; }
        DisplayInformation DisplayInformation { get; set; }
        List<Client> Clients { get; set; }
        List<Farm> Farms { get; set; }
        List<Field> Fields { get; set; }
        List<Boundary> OperationalBoundaries { get; set; }
        List<Brand> Brands { get; set; }
        List<ProductType> ChemicalTypes { get; set; }
        List<ProductType> FertilizerTypes { get; set; }
        List<Crop> Crops { get; set; }
        List<Product> Products { get; set; }
        List<FlagCategory> FlagCategories { get; set; }
        List<Flag> Flags { get; set; }
        List<GPSReceiver> GPSReceivers { get; set; }
        Guidance Guidance { get; set; }
        List<ImplementType> ImplementTypes { get; set; }
        List<ImplementModel> ImplementModels { get; set; }
        List<Implement> Implements { get; set; }
        List<Job> Jobs { get; set; }
        List<MachineType> MachineTypes { get; set; }
        List<MachineModel> MachineModels { get; set; }
        List<Machine> Machines { get; set; }
        List<Operator> Operators { get; set; }
        List<Prescription> Prescriptions { get; set; }
        List<ProductDetails> ProductDetails { get; set; }
        List<ReferenceLayer> ReferenceLayers { get; set; }
        List<RoverAccessListEntry> RoverAccessList { get; set; }
        List<RTKAssignment> RTKAssignments { get; set; }
        List<RTKBaseStation> RTKBaseStations { get; set; }
        List<SequenceDefinition> SequenceDefinitions { get; set; }
        List<SurfaceWaterManagement> SurfaceWaterManagements { get; set; }
        List<Task> Tasks { get; set; }
        List<UserDefinedType> UserDefinedTypes { get; set; }
        List<SettingsConfiguration> SettingsConfigurations { get; set; }
        List<RowSense> RowSenses { get; set; }
        List<WorkDefinition> WorkDefinitions { get; set; }
        List<VarietyLocator> VarietyLocator { get; set; }
        List<TankFillCalculatorMix> TankFillCalculatorMixes { get; set; }
        Field FindField(Guid id);
    }

    /// <summary>
    /// No list is initialized, so every collection here is null until assigned. Readers must check
    /// before enumerating, as FindField does.
    /// </summary>
    public class SetupModel : ISetupModel
    {
        public RallaRia.Representation.UnitSystem.UnitSystem? UnitOfMeasureSystem { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public DisplayInformation DisplayInformation { get; set; }
        public List<Client> Clients { get; set; }
        public List<Farm> Farms { get; set; }
        public List<Field> Fields { get; set; }
        public List<Boundary> OperationalBoundaries { get; set; }
        public List<Brand> Brands { get; set; }
        public List<ProductType> ChemicalTypes { get; set; }
        public List<ProductType> FertilizerTypes { get; set; }
        public List<Crop> Crops { get; set; }
        public List<Product> Products { get; set; }
        public List<FlagCategory> FlagCategories { get; set; }
        public List<Flag> Flags { get; set; }
        public List<GPSReceiver> GPSReceivers { get; set; }
        public Guidance Guidance { get; set; }
        public List<ImplementType> ImplementTypes { get; set; }
        public List<ImplementModel> ImplementModels { get; set; }
        public List<Implement> Implements { get; set; }
        public List<Job> Jobs { get; set; }
        public List<MachineType> MachineTypes { get; set; }
        public List<MachineModel> MachineModels { get; set; }
        public List<Machine> Machines { get; set; }
        public List<Operator> Operators { get; set; }
        public List<Prescription> Prescriptions { get; set; }
        public List<ProductDetails> ProductDetails { get; set; }
        public List<ReferenceLayer> ReferenceLayers { get; set; }
        public List<RoverAccessListEntry> RoverAccessList { get; set; }
        public List<RTKAssignment> RTKAssignments { get; set; }
        public List<RTKBaseStation> RTKBaseStations { get; set; }
        public List<SequenceDefinition> SequenceDefinitions { get; set; }
        public List<SurfaceWaterManagement> SurfaceWaterManagements { get; set; }
        public List<Task> Tasks { get; set; }
        public List<UserDefinedType> UserDefinedTypes { get; set; }
        public List<SettingsConfiguration> SettingsConfigurations { get; set; }
        public List<RowSense> RowSenses { get; set; }
        public List<WorkDefinition> WorkDefinitions { get; set; }
        public List<VarietyLocator> VarietyLocator { get; set; }
        public List<TankFillCalculatorMix> TankFillCalculatorMixes { get; set; }

        /// <summary>
        /// Returns null when Fields is unset or holds no field with this id. With duplicate ids,
        /// the first in list order wins.
        /// </summary>
        public Field FindField(Guid id)
        {
            return Fields?.FirstOrDefault(f => f.Id == id);
        }
    }

    public class Entity
    {
        public string Name { get; set; }
    }

    /// <summary>An entity with an id; StringGuid is the id as the card writes it.</summary>
    public class UniqueEntity : Entity
    {
        /// <summary>
        /// Id and StringGuid are set separately, and nothing here keeps them in step. Matching by
        /// StringGuid compares text, so the case and format of the string matter.
        /// </summary>
        public Guid Id { get; set; }
        public string StringGuid { get; set; }
        public DateTime LastModified { get; set; }
        public bool Active { get; set; }
    }

    /// <summary>An entity that may also carry the id of the reference (out-of-box) entity it copies.</summary>
    public class UniqueReferenceEntity : UniqueEntity
    {
        /// <summary>
        /// ReferenceIdSpecified is set apart from ReferenceId, and nothing here keeps the two in
        /// step, so set them together.
        /// </summary>
        public Guid ReferenceId { get; set; }
        public bool ReferenceIdSpecified { get; set; }
    }

    public class DisplayInformation
    {
        public string DisplayName { get; set; }
        public string SerialNumber { get; set; }
        public string SoftwareVersion { get; set; }
    }

    public class Client : UniqueEntity { }

    public class Farm : UniqueEntity
    {
        public Client Client { get; set; }
    }

    public class Field : UniqueEntity
    {
        public Farm Farm { get; set; }
        public Client Client { get; set; }
    }

    public class Point
    {
        public Point() { }

        /// <summary>
        /// Arguments come longitude first, then latitude (x before y), the reverse of the property
        /// order below. Swapping them moves the point without any error.
        /// </summary>
        public Point(double longitude, double latitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public enum GeometryType { Point, MultiPoint, LineString, Polygon }

    public class Geometry
    {
        public GeometryType GeometryType { get; set; }
        /// <summary>
        /// Nothing here ties the runtime type of Shape to GeometryType, so readers cast it, and a
        /// wrong cast throws InvalidCastException.
        /// </summary>
        public object Shape { get; set; }
    }

    public class MultiPoint
    {
        public Guid Id { get; set; }
        public List<Point> Points { get; set; }
        public SignalType SignalType { get; set; }
    }

    public class Polygon
    {
        public List<MultiPoint> Exteriors { get; set; }
        public List<MultiPoint> Interiors { get; set; }
    }

    public class SignalType : UniqueEntity { }

    /// <summary>Minimum bounding rectangle.</summary>
    public class MBR
    {
        /// <summary>
        /// Each edge carries its own unit. Compare or combine edges only once their Value reads in
        /// one unit (see VariableNumber.SetTarget).
        /// </summary>
        public VariableNumber North { get; set; }
        public VariableNumber South { get; set; }
        public VariableNumber East { get; set; }
        public VariableNumber West { get; set; }
    }

    /// <summary>A field boundary (or another operational boundary) with its headlands.</summary>
    public class Boundary : UniqueEntity
    {
        /// <summary>
        /// Typed as UniqueEntity, so it may hold any entity kind; readers must check the runtime
        /// type before using it as a client, farm or field.
        /// </summary>
        public UniqueEntity TaggedEntity { get; set; }
        public Guid CropId { get; set; }
        /// <summary>
        /// As with ReferenceId, CropId and CropIdSpecified are set independently of each other.
        /// </summary>
        public bool CropIdSpecified { get; set; }
        public DefinedValue _OperationType { get; set; }
        public List<BoundaryAttribute> BoundaryAttributes { get; set; }
        public List<HeadlandGroup> HeadlandOffsets { get; set; }
        public List<Geometry> GeometryCollection { get; set; }
        public MBR Mbr { get; set; }
    }

    public class BoundaryAttribute
    {
        /// <summary>The id of the ring (shape) of the boundary this attribute describes.</summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsPassable { get; set; }
        public bool IsDrivenHeadland { get; set; }
    }

    public class HeadlandGroup : UniqueEntity
    {
        /// <summary>The id of the boundary ring (shape) the headland belongs to.</summary>
        public int ShapeLookupId { get; set; }
        public List<Geometry> GeometryCollection { get; set; }
        public MBR Mbr { get; set; }
        public bool IsDrivenExterior { get; set; }
        public bool IsInterior { get; set; }
        public bool IsTurnPredictor { get; set; }
        public VariableNumber ExteriorHeadlandOffset { get; set; }
        public VariableNumber InteriorHeadlandOffset { get; set; }
        public VariableNumber TopOffset { get; set; }
        public VariableNumber BottomOffset { get; set; }
        public VariableNumber Heading { get; set; }
    }

    /// <summary>One item of a defined type (a value chosen from a fixed list).</summary>
    public class DefinedValue
    {
        public Representation.RepresentationSystem.Representation Representation { get; set; }
        public string Code { get; set; }
    }

    /// <summary>A crop, identified by its crop number (the number displays log it under).</summary>
    public class Crop : Entity
    {
        /// <summary>
        /// Crop derives from Entity, not UniqueEntity, so its Id is a long. Guid lookups such as
        /// FindField have no counterpart for crops.
        /// </summary>
        public long Id { get; set; }
        public DateTime LastModified { get; set; }
        public bool Active { get; set; }
    }

    public class ProductType : UniqueEntity { }

    /// <summary>Anything applied or planted: varieties, fertilizers, chemicals and their mixes.</summary>
    public class Product : UniqueEntity { }

    public class CropVariety : Product
    {
        public Crop Crop { get; set; }
    }

    public class Fertilizer : Product
    {
        public ProductType FertilizerType { get; set; }
        public string CarrierID { get; set; }
        /// <summary>
        /// IsCarrier is nullable and also has IsCarrierSpecified. The two are independent, so a
        /// reader may find a null IsCarrier with the flag set, or a value with it clear.
        /// </summary>
        public bool? IsCarrier { get; set; }
        public bool IsCarrierSpecified { get; set; }
    }

    public class Chemical : Product
    {
        public ProductType ChemicalType { get; set; }
    }

    public class ProductMix : Product
    {
        public List<ProductMixComponent> Components { get; set; }
    }

    public class ProductMixComponent
    {
        public Product Product { get; set; }
        public VariableNumber Rate { get; set; }
    }

    public class ProductDetails : UniqueEntity { }

    public class Brand : UniqueEntity { }

    public class MachineType : UniqueReferenceEntity
    {
        public List<ImplementType> ImplementTypes { get; set; }
    }

    public class MachineModel : UniqueReferenceEntity
    {
        public MachineType MachineType { get; set; }
    }

    public class Machine : UniqueEntity
    {
        public string SerialNumber { get; set; }
        public MachineType MachineType { get; set; }
        public MachineModel MachineModel { get; set; }
    }

    public class ImplementType : UniqueReferenceEntity { }

    public class ImplementModel : UniqueReferenceEntity
    {
        public ImplementType ImplementType { get; set; }
    }

    public class Implement : UniqueEntity
    {
        public string SerialNumber { get; set; }
        public ImplementType ImplementType { get; set; }
        public ImplementModel ImplementModel { get; set; }
    }

    public class Operator : UniqueEntity { }

    /// <summary>A task (an operation), with the machine, operator and implements doing it when known.</summary>
    public class Task : UniqueEntity
    {
        public Machine Machine { get; set; }
        public Operator Operator { get; set; }
        public List<Implement> Implements { get; set; }
    }

    public class Job : UniqueEntity
    {
        public List<Task> Tasks { get; set; }
        public List<Field> Fields { get; set; }
    }

    public class FlagCategory : UniqueEntity { }

    public class Flag : UniqueEntity
    {
        public FlagCategory FlagCategory { get; set; }
        public UniqueEntity TaggedEntity { get; set; }
        public Point Location { get; set; }
    }

    public class ABCurve : UniqueEntity
    {
        public UniqueEntity TaggedEntity { get; set; }
        public Point APoint { get; set; }
        public Point BPoint { get; set; }
    }

    public class Guidance
    {
        public List<ABCurve> AbCurves { get; set; }
    }

    public class GPSReceiver : UniqueEntity
    {
        public string SerialNumber { get; set; }
        public string IOTCertificate { get; set; }
        public DefinedValue OperatingMode { get; set; }
    }

    /// <summary>
    /// This is not a UniqueEntity. It has no Guid Id, only StringGuid, and its dates are nullable.
    /// </summary>
    public class RTKBaseStation
    {
        public string StringGuid { get; set; }
        public string Name { get; set; }
        public string GPSReceiver { get; set; }
        public DateTime? LastModified { get; set; }
        public DateTime? CreationDate { get; set; }
        public string Creator { get; set; }
        public string LastModifier { get; set; }
        public string SourceNode { get; set; }
        public string SourceSystem { get; set; }
        public string LastModifiedNode { get; set; }
        public string LastModifiedSystem { get; set; }
        public RTKRadio RadioConnection { get; set; }
        public IOTConnection IOTConnection { get; set; }
        public SurveyInformation SurveyInformation { get; set; }
    }

    public class RTKRadio
    {
        public ushort NetworkId { get; set; }
        /// <summary>
        /// Channel is nullable but NetworkId is not, so an unset channel reads as null and an unset
        /// network id as 0.
        /// </summary>
        public ushort? Channel { get; set; }
        public DefinedValue RadioType { get; set; }
    }

    public class IOTConnection
    {
        public string Certificate { get; set; }
    }

    public class SurveyInformation
    {
        public Point Location { get; set; }
    }

    public class RTKAssignment
    {
        /// <summary>
        /// These are id strings, not object references. Resolving an entry is a text match against
        /// the other side's id strings, and string equality is case-sensitive.
        /// </summary>
        public string GPSReceiverGuid { get; set; }
        public string BaseStationGuid { get; set; }
    }

    public class RoverAccessListEntry
    {
        public string GPSReceiverGuid { get; set; }
        public string BaseStationGuid { get; set; }
        public DefinedValue CommunicationMethod { get; set; }
    }

    public class UserDefinedType : UniqueEntity
    {
        public List<UserDefinedTypeInstance> Instances { get; set; }
    }

    public class UserDefinedTypeInstance : UniqueEntity { }

    /// <summary>A value of an operation setting: a number, a defined value or a user-defined item.</summary>
    public class OperationValue
    {
        /// <summary>
        /// Nothing here enforces that only one of these three is set, so readers test each one for
        /// null.
        /// </summary>
        public VariableNumber VariableNumber { get; set; }
        public DefinedValue DefinedValue { get; set; }
        public UserDefinedTypeInstance UserDefinedTypeInstance { get; set; }
    }

    public class SettingsConfiguration : UniqueEntity { }

    public class RowSense : UniqueEntity { }

    public class WorkDefinition : UniqueEntity { }

    public class Prescription : UniqueEntity
    {
        public UniqueEntity TaggedEntity { get; set; }
    }

    public class ReferenceLayer : UniqueEntity
    {
        public UniqueEntity TaggedEntity { get; set; }
    }

    /// <summary>Where each variety was planted in a field: one ring of the geometry per variety.</summary>
    public class VarietyLocator : UniqueEntity
    {
        public UniqueEntity TaggedEntity { get; set; }
        public List<Geometry> GeometryCollection { get; set; }
        public MBR Mbr { get; set; }
        public List<VarietyLocatorVariety> Varieties { get; set; }
    }

    /// <summary>The variety of one ring of a variety locator (the exterior ring whose Id is ShapeLookupId).</summary>
    public class VarietyLocatorVariety
    {
        public Guid ShapeLookupId { get; set; }
        public CropVariety Variety { get; set; }
    }

    public class SequenceDefinition : UniqueEntity { }

    public class SurfaceWaterManagement : UniqueEntity { }

    /// <summary>A tank mix planned with the tank-fill calculator: the mix, the area, the rate and the tank size.</summary>
    public class TankFillCalculatorMix : UniqueEntity
    {
        public ProductMix ProductMix { get; set; }
        public VariableNumber PlannedArea { get; set; }
        public VariableNumber PlannedTargetRate { get; set; }
        public VariableNumber PlannedTankSize { get; set; }
    }

    /// <summary>An operation of a job (numbered within the job).</summary>
    public class Operation
    {
        public int Id { get; set; }
    }

    public class JobPrescriptionLayer
    {
        public Operation Operation { get; set; }
    }

    public enum JobStatus { NotStarted, InProgress, Completed }

    /// <summary>One field of a job: its place in the job's order, its state, notes and planned area.</summary>
    public class FieldDefinition
    {
        public int Sequence { get; set; }
        public JobStatus Status { get; set; }
        public string Notes { get; set; }
        public VariableNumber PlannedFieldArea { get; set; }
        public Field Field { get; set; }
        public List<JobPrescriptionLayer> JobPrescriptionLayer { get; set; }
    }

    public class JobNote : UniqueEntity
    {
        public string Content { get; set; }
        public Operator Operator { get; set; }
        public DateTime TimeStamp { get; set; }
    }

    /// <summary>A task of a job, with the task it was made from.</summary>
    public class JobTask : UniqueEntity
    {
        public Task RelatedTask { get; set; }
        public Operator Operator { get; set; }
        public Machine Machine { get; set; }
        public List<Implement> Implements { get; set; }
    }
}

namespace RallaRia.CommonDataFramework.ObjectModel.Setup.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// An extension method is a static call, so value.IsNullOrEmpty() does not throw on a null
        /// value; it returns true.
        /// </summary>
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
