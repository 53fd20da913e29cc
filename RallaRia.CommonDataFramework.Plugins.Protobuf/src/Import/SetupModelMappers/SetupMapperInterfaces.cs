using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.Representation.RepresentationSystem;
using GeoJson = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson;
using Xml = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers
{
    public interface ISetupModelMapper
    {
        /// <summary>
        /// setupPath is the folder that relative file names in the setup are resolved against, as
        /// the boundary GeoJSON files are.
        /// </summary>
        ISetupModel Map(Xml.SetupFile setupFile, string setupPath, RallaRia.Representation.UnitSystem.UnitSystem? importSettingsUnitOfMeasureSystem);
    }

    public interface IUniqueEntityMapper
    {
        /// <summary>
        /// T needs a parameterless constructor because the mapper creates the entity itself. A null
        /// entity gives null.
        /// </summary>
        T Map<T>(Xml.UniqueEntity entity) where T : UniqueEntity, new();
    }

    public interface IVariableNumberRepresentationMapper
    {
        VariableNumber Map(Xml.VariableNumberRepresentation variableNumber);
    }

    public interface IDefinedValueRepresentationMapper
    {
        DefinedValue Map(Xml.DefinedValueRepresentation definedValue);
    }

    public interface IUserDefinedTypeInstanceMapper
    {
        UserDefinedTypeInstance Map(UserDefinedTypeInstance userDefinedTypeInstance);
    }

    public interface IGeometryMapper
    {
        /// <summary>
        /// Headland features are left out of Map. They are mapped one at a time through
        /// MapHeadLand, which gives an empty list for a feature without rings.
        /// </summary>
        List<Geometry> Map(GeoJson.GeoJsonBoundary geoJsonBoundary);
        List<Geometry> MapHeadLand(GeoJson.Feature headlandFeature);
    }

    public interface IMbrMapper
    {
        /// <summary>
        /// Gives null when the geometries hold no polygon points.
        /// </summary>
        MBR Map(List<Geometry> geometries);
    }

    public interface IGpsReceiverMapper
    {
        List<GPSReceiver> Map(List<Xml.GPSReceiver> gpsReceivers);
    }

    public interface IBoundaryMapper
    {
        /// <summary>
        /// The tagged entity is looked up in setupModel.Fields, so fields must be mapped first.
        /// setupPath locates each boundary's GeoJSON file.
        /// </summary>
        List<Boundary> Map(Xml.SetupModel setup, ISetupModel setupModel, string setupPath);
    }

    public interface IClientMapper
    {
        List<Client> Map(Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface ICropMapper
    {
        List<Crop> Map(List<Xml.Crop> crops);
    }

    public interface IDisplayInformationMapper
    {
        DisplayInformation Map(Xml.SourceApp sourceApp);
    }

    public interface IFarmMapper
    {
        List<Farm> Map(Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface IFieldMapper
    {
        /// <summary>
        /// A field's farm or client is looked up in setupModel, so farms and clients must be mapped
        /// first.
        /// </summary>
        List<Field> Map(Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface IFlagCategoryMapper
    {
        List<FlagCategory> Map(List<Xml.NamedEntity> flagCategories);
    }

    public interface IFlagInstanceMapper
    {
        List<Flag> Map(Xml.SetupModel setup, ISetupModel setupModel, string setupPath);
    }

    public interface IGuidanceMapper
    {
        Guidance Map(Xml.SetupModel setup, ISetupModel setupModel, string setupPath);
    }

    public interface IImplementTypeMapper
    {
        List<ImplementType> Map(Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface IImplementModelMapper
    {
        List<ImplementModel> Map(Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface IImplementMapper
    {
        List<Implement> Map(Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface IJobMapper
    {
        /// <summary>
        /// The jobs come in apart from setup. Task references are resolved from setup's work
        /// descriptors, and field references from setupModel.Fields.
        /// </summary>
        List<Job> Map(List<Xml.Job> jobs, Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface IMachineTypeMapper
    {
        List<MachineType> Map(Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface IMachineModelMapper
    {
        List<MachineModel> Map(Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface IMachineMapper
    {
        List<Machine> Map(Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface IOperatorMapper
    {
        List<Operator> Map(List<Xml.NamedEntity> operators);
    }

    public interface IPrescriptionMapper
    {
        List<Prescription> Map(List<Xml.Prescription> prescriptions, ISetupModel setupModel);
    }

    public interface IProductsMapper
    {
        List<Product> Map(Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface IProductTypeMapper
    {
        List<ProductType> Map(List<Xml.NamedEntity> productTypes);
    }

    public interface IRoverAccessListMapper
    {
        List<RoverAccessListEntry> Map(List<Xml.RoverAccessListEntry> roverAccessList);
    }

    public interface IRtkAssignmentMapper
    {
        List<RTKAssignment> Map(List<Xml.RTKAssignment> rtkAssignments);
    }

    public interface IRtkBaseStationMapper
    {
        List<RTKBaseStation> Map(List<Xml.RTKBaseStation> rtkBaseStations, Xml.FileSchemaContentVersionInfoType fileSchemaVersion);
    }

    public interface ITaskMapper
    {
        List<Task> Map(Xml.SetupModel setup, ISetupModel setupModel);
    }

    public interface IUserDefinedTypeMapper
    {
        List<UserDefinedType> Map(List<Xml.UserDefinedType> userDefinedTypes);
    }

    public interface ISettingsCongfigurationMapper
    {
        List<SettingsConfiguration> Map(List<Xml.NamedEntity> settingsConfigurations);
    }

    public interface IRowSenseMapper
    {
        List<RowSense> Map(List<Xml.NamedEntity> rowMaps);
    }

    public interface IWorkDefinitionMapper
    {
        List<WorkDefinition> Map(List<Xml.NamedEntity> workDefinitions);
    }
}
