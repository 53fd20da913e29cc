using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using GeoJson = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson;
using Xml = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.SetupModelMappers
{
    public interface ISetupModelMapper
    {
        /// <summary>
        /// cardPath is the folder the setup's side files go to. SetupModelExporter passes the Gen4
        /// folder, where MasterData.xml is written.
        /// </summary>
        Xml.SetupFile Map(ISetupModel setupModel, string cardPath);
    }

    public interface IUniqueEntityMapper
    {
        /// <summary>
        /// UniqueEntityMapper returns null for a null entity.
        /// </summary>
        T Map<T>(UniqueEntity entity) where T : Xml.UniqueEntity, new();
    }

    public interface ISpatialItemMapper
    {
        T Map<T>(UniqueEntity entity) where T : Xml.SpatialItem, new();
    }

    public interface IVariableNumberRepresentationMapper
    {
        Xml.VariableNumberRepresentation Map(RallaRia.Representation.RepresentationSystem.VariableNumber variableNumber);
    }

    public interface IDefinedValueRepresentationMapper
    {
        Xml.DefinedValueRepresentation Map(DefinedValue definedValue);
    }

    public interface IUserDefinedTypeInstancesMapper
    {
        string Map(UserDefinedTypeInstance userDefinedTypeInstance);
    }

    public interface IFileObjectMapper
    {
        /// <summary>
        /// Writes content to fileName under path and returns an object naming the file alone,
        /// without the folder. Null content writes nothing and gives null.
        /// </summary>
        Xml.FileObject Map<T>(T content, string path, string fileName);
    }

    public interface IBoundaryMapper
    {
        List<Xml.Boundary> Map(List<Boundary> boundaries, string cardPath);
    }

    public interface IHeadlandOffsetMapper
    {
        /// <summary>
        /// Gives one entry per headland with an offset, numbered by its 1-based index in the list,
        /// so skipped headlands leave gaps. Example: [a, null, c] gives OffsetIds "1" and "3".
        /// </summary>
        List<Xml.HeadlandOffset> Map(List<HeadlandGroup> headlandGroups);
    }

    public interface IBoundaryGeometryMapper
    {
        GeoJson.GeoJsonBoundary Map(Boundary boundary);
    }

    public interface IFeatureMapper
    {
        /// <summary>
        /// The ring may be null: BoundaryGeometryMapper passes null for a headland without a
        /// polygon.
        /// </summary>
        GeoJson.Feature Map(GeoJson.BoundaryFeature boundaryFeature, MultiPoint multiPoint);
    }

    public interface IBoundaryAttributesMapper
    {
        GeoJson.FeatureProperties Map(GeoJson.BoundaryFeature boundaryFeature, SignalType signalType);
    }

    public interface IGuidanceMultilineStringMapper
    {
        /// <summary>
        /// Positions are written longitude first, as GeoJSON orders them.
        /// </summary>
        GeoJson.FeatureGeometry Map(MultiPoint multiPoint);
    }

    public interface IClientMapper
    {
        List<Xml.NamedEntity> Map(List<Client> clients, Xml.ISetupModel gen4SetupModel);
    }

    public interface ICropMapper
    {
        List<Xml.Crop> Map(List<Crop> crops, Xml.ISetupModel gen4SetupModel);
    }

    public interface IFarmMapper
    {
        List<Xml.Farm> Map(List<Farm> farms, Xml.ISetupModel gen4SetupModel);
    }

    public interface IFieldMapper
    {
        List<Xml.Field> Map(List<Field> comFields, Xml.ISetupModel gen4SetupModel);
    }

    public interface IFlagCategoryMapper
    {
        List<Xml.NamedEntity> Map(List<FlagCategory> flagCategories, Xml.ISetupModel gen4SetupModel);
    }

    public interface IFlagInstanceMapper
    {
        /// <summary>
        /// cardPath is the folder a flag's location file is written to.
        /// </summary>
        List<Xml.FlagInstance> Map(List<Flag> flags, string cardPath, Xml.ISetupModel gen4SetupModel);
    }

    public interface IGPSReceiverMapper
    {
        List<Xml.GPSReceiver> Map(List<GPSReceiver> gpsReceivers);
    }

    public interface IGuidanceMapper
    {
        Xml.Guidance Map(Guidance guidance, string cardPath);
    }

    public interface IInputsMapper
    {
        Xml.Inputs Map(List<Product> products, Xml.ISetupModel gen4SetupModel);
    }

    public interface IImplementMapper
    {
        List<Xml.Equipment> Map(List<Implement> implements, Xml.ISetupModel gen4SetupModel);
    }

    public interface IImplementModelMapper
    {
        List<Xml.EquipmentModel> Map(List<ImplementModel> implementModels, Xml.ISetupModel gen4SetupModel);
    }

    public interface IImplementTypeMapper
    {
        List<Xml.NamedEntity> Map(List<ImplementType> implementTypes, Xml.ISetupModel gen4SetupModel);
    }

    public interface IJobMapper
    {
        /// <summary>
        /// Tasks and fields are referenced by their StringGuid, or their Id when they have none;
        /// they are not copied.
        /// </summary>
        List<Xml.Job> Map(List<Job> jobs);
    }

    public interface IMachineMapper
    {
        List<Xml.Equipment> Map(List<Machine> machines, Xml.ISetupModel gen4SetupModel);
    }

    public interface IMachineModelMapper
    {
        List<Xml.EquipmentModel> Map(List<MachineModel> machineModels, Xml.ISetupModel gen4SetupModel);
    }

    public interface IMachineTypeMapper
    {
        List<Xml.NamedEntity> Map(List<MachineType> machineTypes, Xml.ISetupModel gen4SetupModel);
    }

    public interface IOperatorMapper
    {
        List<Xml.NamedEntity> Map(List<Operator> operators, Xml.ISetupModel gen4SetupModel);
    }

    public interface IProductTypeMapper
    {
        List<Xml.NamedEntity> Map(List<ProductType> productTypes);
    }

    public interface IRoverAccessListMapper
    {
        List<Xml.RoverAccessListEntry> Map(List<RoverAccessListEntry> roverAccessList);
    }

    public interface IRTKAssignmentMapper
    {
        List<Xml.RTKAssignment> Map(List<RTKAssignment> rtkAssignments);
    }

    public interface IRTKBaseStationMapper
    {
        List<Xml.RTKBaseStation> Map(List<RTKBaseStation> rtkBaseStations);
    }

    public interface IIOTConnectionMapper
    {
        Xml.IOTConnection Map(IOTConnection iotConnection);
    }

    public interface IRTKRadioMapper
    {
        Xml.RTKRadio Map(RTKRadio rtkRadio);
    }

    public interface ISurveyInformationMapper
    {
        Xml.SurveyInformation Map(SurveyInformation surveyInformation);
    }

    public interface ISourceAppMapper
    {
        Xml.SourceApp Map(DisplayInformation displayInformation);
    }

    public interface ISourceInformationMapper
    {
        /// <summary>
        /// Gives the same result as ISourceAppMapper, because SourceInformationMapper delegates to
        /// SourceAppMapper.
        /// </summary>
        Xml.SourceApp Map(DisplayInformation displayInformation);
    }

    public interface IUserDefinedTypeMapper
    {
        List<Xml.UserDefinedType> Map(List<UserDefinedType> userDefinedTypes, Xml.ISetupModel gen4SetupModel);
    }

    public interface IWorkDescriptorMapper
    {
        /// <summary>
        /// Object-model tasks become the card's WorkDescriptor entries, which Job.Task refers to.
        /// </summary>
        List<Xml.WorkDescriptor> Map(List<Task> tasks);
    }

    public interface ISettingsConfigurationMapper
    {
        List<Xml.NamedEntity> Map(List<SettingsConfiguration> settingsConfigurations);
    }

    public interface IRowMapMapper
    {
        List<Xml.NamedEntity> Map(List<RowSense> rowSenses);
    }

    public interface IWorkDefinitionMapper
    {
        List<Xml.NamedEntity> Map(List<WorkDefinition> workDefinitions);
    }

    public interface IPrescriptionMapper
    {
        List<Xml.Prescription> Map(List<Prescription> prescriptions);
    }
}
