/*
 * Builds the card-model SetupFile for Protobuf export from an ISetupModel. It holds the source app
 * info, the setup contents and a fixed schema version block. MapSetup creates an empty card-model
 * setup and fills each collection in turn through thirty injected entity mappers. Many of those
 * mappers also receive that half-built setup, so the order of the assignments decides which
 * collections are already filled when each one runs. The card path goes only to the boundary, flag
 * and guidance mappers.
 */
using System;
using RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.SetupModelMappers
{
    public class SetupModelMapper : ISetupModelMapper
    {
        /// <summary>
        /// Supplies one default concrete instance of each mapper, in the exact positional order of
        /// the thirty-parameter constructor below; swapping two entries of the same interface type
        /// would compile but would route data through the wrong mapper.
        /// </summary>
        public SetupModelMapper()
            : this(
                new BoundaryMapper(),
                new ClientMapper(),
                new CropMapper(),
                new FarmMapper(),
                new FieldMapper(),
                new FlagCategoryMapper(),
                new FlagInstanceMapper(),
                new GPSReceiverMapper(),
                new GuidanceMapper(),
                new InputsMapper(),
                new ImplementMapper(),
                new ImplementModelMapper(),
                new ImplementTypeMapper(),
                new JobMapper(),
                new MachineMapper(),
                new MachineModelMapper(),
                new MachineTypeMapper(),
                new OperatorMapper(),
                new ProductTypeMapper(),
                new RoverAccessListMapper(),
                new RTKAssignmentMapper(),
                new RTKBaseStationMapper(),
                new SourceAppMapper(),
                new SourceInformationMapper(),
                new UserDefinedTypeMapper(),
                new WorkDescriptorMapper(),
                new SettingsConfigurationMapper(),
                new RowMapMapper(),
                new WorkDefinitionMapper(),
                new PrescriptionMapper()
                )

        {
        }

        /// <summary>
        /// Stores every mapper as given without checking for null, so a null dependency only fails
        /// later, when Map reaches the line that uses it.
        /// </summary>
        public SetupModelMapper(IBoundaryMapper boundaryMapper, IClientMapper clientMapper, ICropMapper cropMapper,
            IFarmMapper farmMapper, IFieldMapper fieldMapper, IFlagCategoryMapper flagCategoryMapper,
            IFlagInstanceMapper flagInstanceMapper, IGPSReceiverMapper gpsReceiverMapper,
            IGuidanceMapper guidanceMapper, IInputsMapper inputsMapper, IImplementMapper implementMapper,
            IImplementModelMapper implementModelMapper, IImplementTypeMapper implementTypeMapper, IJobMapper jobMapper,
            IMachineMapper machineMapper, IMachineModelMapper machineModelMapper, IMachineTypeMapper machineTypeMapper,
            IOperatorMapper operatorMapper, IProductTypeMapper productTypeMapper,
            IRoverAccessListMapper roverAccessListMapper, IRTKAssignmentMapper rtkAssignmentMapper,
            IRTKBaseStationMapper rtkBaseStationMapper, ISourceAppMapper sourceAppMapper,
            ISourceInformationMapper sourceInformationMapper, IUserDefinedTypeMapper userDefinedTypeMapper,
            IWorkDescriptorMapper workDescriptorMapper, ISettingsConfigurationMapper settingsConfigurationMapper,
            IRowMapMapper rowMapMapper, IWorkDefinitionMapper workDefinitionMapper, IPrescriptionMapper prescriptionMapper)
        {
            _boundaryMapper = boundaryMapper;
            _clientMapper = clientMapper;
            _cropMapper = cropMapper;
            _farmMapper = farmMapper;
            _fieldMapper = fieldMapper;
            _flagCategoryMapper = flagCategoryMapper;
            _flagInstanceMapper = flagInstanceMapper;
            _gpsReceiverMapper = gpsReceiverMapper;
            _guidanceMapper = guidanceMapper;
            _inputsMapper = inputsMapper;
            _implementMapper = implementMapper;
            _implementModelMapper = implementModelMapper;
            _implementTypeMapper = implementTypeMapper;
            _jobMapper = jobMapper;
            _machineMapper = machineMapper;
            _machineModelMapper = machineModelMapper;
            _machineTypeMapper = machineTypeMapper;
            _operatorMapper = operatorMapper;
            _productTypeMapper = productTypeMapper;
            _roverAccessListMapper = roverAccessListMapper;
            _rtkAssignmentMapper = rtkAssignmentMapper;
            _rtkBaseStationMapper = rtkBaseStationMapper;
            _sourceAppMapper = sourceAppMapper;
            _sourceInformationMapper = sourceInformationMapper;
            _userDefinedTypeMapper = userDefinedTypeMapper;
            _workDescriptorMapper = workDescriptorMapper;
            _settingsConfigurationMapper = settingsConfigurationMapper;
            _rowMapMapper = rowMapMapper;
            _workDefinitionMapper = workDefinitionMapper;
            _prescriptionMapper = prescriptionMapper;
        }

        private readonly IBoundaryMapper _boundaryMapper;
        private readonly IClientMapper _clientMapper;
        private readonly ICropMapper _cropMapper;
        private readonly IFarmMapper _farmMapper;
        private readonly IFieldMapper _fieldMapper;
        private readonly IFlagCategoryMapper _flagCategoryMapper;
        private readonly IFlagInstanceMapper _flagInstanceMapper;
        private readonly IGPSReceiverMapper _gpsReceiverMapper;
        private readonly IGuidanceMapper _guidanceMapper;
        private readonly IInputsMapper _inputsMapper;
        private readonly IImplementMapper _implementMapper;
        private readonly IImplementModelMapper _implementModelMapper;
        private readonly IImplementTypeMapper _implementTypeMapper;
        private readonly IJobMapper _jobMapper;
        private readonly IMachineMapper _machineMapper;
        private readonly IMachineModelMapper _machineModelMapper;
        private readonly IMachineTypeMapper _machineTypeMapper;
        private readonly IOperatorMapper _operatorMapper;
        private readonly IProductTypeMapper _productTypeMapper;
        private readonly IRoverAccessListMapper _roverAccessListMapper;
        private readonly IRTKAssignmentMapper _rtkAssignmentMapper;
        private readonly IRTKBaseStationMapper _rtkBaseStationMapper;
        private readonly ISourceAppMapper _sourceAppMapper;
        private readonly ISourceInformationMapper _sourceInformationMapper;
        private readonly IUserDefinedTypeMapper _userDefinedTypeMapper;
        private readonly IWorkDescriptorMapper _workDescriptorMapper;
        private readonly ISettingsConfigurationMapper _settingsConfigurationMapper;
        private readonly IRowMapMapper _rowMapMapper;
        private readonly IWorkDefinitionMapper _workDefinitionMapper;
        private readonly IPrescriptionMapper _prescriptionMapper;

        /// <summary>
        /// setupModel is dereferenced directly, so it must not be null. DisplayInformation is read
        /// twice, here for SourceApp and again in MapSetup for SourceInformation.
        /// </summary>
        public CardModel.SetupModel.SetupFile Map(ISetupModel setupModel, string cardPath)
        {
            return new CardModel.SetupModel.SetupFile()
            {
                SourceApp = _sourceAppMapper.Map(setupModel.DisplayInformation),
                Setup = MapSetup(setupModel, cardPath),
                FileSchemaVersion = MapFileSchemaVersion()
            };
        }

        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel.SetupModel MapSetup(ISetupModel setupModel,
            string cardPath)
        {
            // The setup object is created before any mapping so that later mappers can be handed
            // the same instance while it is still being filled.
            RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel.SetupModel setup = new RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel.SetupModel();

            // cardPath goes only to this mapper and to the flag and guidance mappers below; the
            // other mappers work from the model data alone.
            setup.OperationalBoundary = _boundaryMapper.Map(setupModel.OperationalBoundaries, cardPath);
            // The product type mapper is reused for FertilizerType below, so chemical and
            // fertilizer types are exported in the same shape.
            setup.ChemicalType = _productTypeMapper.Map(setupModel.ChemicalTypes);
            // From here on the partly filled setup is passed along. At this point only
            // OperationalBoundary and ChemicalType are set. When the field mapper runs, Client,
            // Crop and Farm are set, but Implement, Machine and Operator are still unset, so
            // moving a line changes what the later mappers can see.
            setup.Client = _clientMapper.Map(setupModel.Clients, setup);
            // Runs after the client mapper, so the client mapper sees no CreatedDateTime on the
            // setup yet.
            setup.CreatedDateTime = SetupModelCreatedDateTime(setupModel);
            setup.Crop = _cropMapper.Map(setupModel.Crops, setup);
            setup.Farm = _farmMapper.Map(setupModel.Farms, setup);
            setup.FertilizerType = _productTypeMapper.Map(setupModel.FertilizerTypes);
            setup.Field = _fieldMapper.Map(setupModel.Fields, setup);
            setup.FlagCategory = _flagCategoryMapper.Map(setupModel.FlagCategories, setup);
            // The flag mapper gets both the card path and the setup, and runs after FlagCategory
            // has been assigned.
            setup.Flag = _flagInstanceMapper.Map(setupModel.Flags, cardPath, setup);
            setup.GPSReceiver = _gpsReceiverMapper.Map(setupModel.GPSReceivers);
            setup.Guidance = _guidanceMapper.Map(setupModel.Guidance, cardPath);
            // The model's Products collection is what becomes the setup's Inputs.
            setup.Inputs = _inputsMapper.Map(setupModel.Products, setup);
            setup.Implement = _implementMapper.Map(setupModel.Implements, setup);
            setup.ImplementModel = _implementModelMapper.Map(setupModel.ImplementModels, setup);
            setup.ImplementType = _implementTypeMapper.Map(setupModel.ImplementTypes, setup);
            // The mappers for jobs, the GPS receiver, rover access, RTK data, tasks, settings, row
            // data, work definitions and prescriptions get no setup argument, so their output does
            // not depend on this assignment order.
            setup.Job = _jobMapper.Map(setupModel.Jobs);
            setup.Machine = _machineMapper.Map(setupModel.Machines, setup);
            setup.MachineModel = _machineModelMapper.Map(setupModel.MachineModels, setup);
            setup.MachineType = _machineTypeMapper.Map(setupModel.MachineTypes, setup);
            setup.Operator = _operatorMapper.Map(setupModel.Operators, setup);
            setup.RoverAccessList = _roverAccessListMapper.Map(setupModel.RoverAccessList);
            setup.RTKAssignments = _rtkAssignmentMapper.Map(setupModel.RTKAssignments);
            // RTKBaseStationMapper returns an empty list for a null collection, so this property
            // is never left null by that mapper.
            setup.RTKBaseStations = _rtkBaseStationMapper.Map(setupModel.RTKBaseStations);
            setup.SourceInformation = _sourceInformationMapper.Map(setupModel.DisplayInformation);
            setup.UserDefinedType = _userDefinedTypeMapper.Map(setupModel.UserDefinedTypes, setup);
            // The model's Tasks collection is what becomes WorkDescriptor, and RowSenses becomes
            // RowMap two lines below.
            setup.WorkDescriptor = _workDescriptorMapper.Map(setupModel.Tasks);
            setup.SettingsConfiguration = _settingsConfigurationMapper.Map(setupModel.SettingsConfigurations);
            setup.RowMap = _rowMapMapper.Map(setupModel.RowSenses);
            setup.WorkDefinition = _workDefinitionMapper.Map(setupModel.WorkDefinitions);
            setup.Prescription = _prescriptionMapper.Map(setupModel.Prescriptions);
            return setup;
        }

        /// <summary>
        /// Any time after DateTime.MinValue is kept as it is, Kind included. An unset value
        /// (default(DateTime) equals MinValue) is replaced by DateTime.UtcNow, so exports of a
        /// model with no creation time carry the export moment and differ from run to run.
        /// </summary>
        private static DateTime SetupModelCreatedDateTime(ISetupModel setupModel)
        {
            return setupModel.CreatedDateTime > DateTime.MinValue ? setupModel.CreatedDateTime : DateTime.UtcNow;
        }

        /// <summary>
        /// Builds a constant version block: representation system 3.7, unit of measure 1.8, file
        /// schema content 2.7 and nonProductionCode 0. None of it depends on the setup model, so
        /// every exported file carries the same values until these literals are edited.
        /// </summary>
        private static CardModel.SetupModel.FileSchemaContentVersionInfoType MapFileSchemaVersion()
        {
            return new CardModel.SetupModel.FileSchemaContentVersionInfoType()
            {
                RepresentationSystemVersion = new CardModel.SetupModel.FileSchemaContentVersionInfoTypeRepresentationSystemVersion()
                {
                    major = 3,
                    minor = 7
                },
                UnitOfMeasureVersion = new CardModel.SetupModel.FileSchemaContentVersionInfoTypeUnitOfMeasureVersion()
                {
                    major = 1,
                    minor = 8
                },
                FileSchemaContentVersion = new CardModel.SetupModel.FileSchemaContentVersionInfoTypeFileSchemaContentVersion()
                {
                    major = 2,
                    minor = 7
                },
                nonProductionCode = 0
            };
        }
    }
}
