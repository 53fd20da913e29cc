/*
 * Turns a deserialized protobuf setup file into an object-model setup model by handing each part
 * of the file to its own mapper and collecting the results. The parameterless constructor wires a
 * fresh default instance of every mapper, while the other constructor lets callers supply each
 * one. Map builds one setup model and passes it, partly filled, to many of the mappers in a fixed
 * sequence, so later mappers run after clients, farms, fields and boundaries are already set. A
 * few collections are not read from the file at all and are set to empty lists, and the import
 * unit system is copied through unchanged.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers
{
    using System;
    using System.Collections.Generic;
    using ObjectModel.Setup;
    using CardModel.SetupModel;
    using RallaRia.Representation.UnitSystem;

    public class SetupModelMapper : ISetupModelMapper
    {
        /// <summary>
        /// Every mapper is assigned once by a constructor and reused by each call to Map; apart
        /// from these references the class keeps no state between calls.
        /// </summary>
        private readonly IBoundaryMapper _boundaryMapper;
        private readonly IClientMapper _clientMapper;
        private readonly ICropMapper _cropMapper;
        private readonly IDisplayInformationMapper _displayInformationMapper;
        private readonly IFarmMapper _farmMapper;
        private readonly IFieldMapper _fieldMapper;
        private readonly IFlagCategoryMapper _flagCategoryMapper;
        private readonly IFlagInstanceMapper _flagInstanceMapper;
        private readonly IGpsReceiverMapper _gpsReceiverMapper;
        private readonly IGuidanceMapper _guidanceMapper;
        private readonly IImplementMapper _implementMapper;
        private readonly IImplementModelMapper _implementModelMapper;
        private readonly IImplementTypeMapper _implementTypeMapper;
        private readonly IJobMapper _jobMapper;
        private readonly IMachineMapper _machineMapper;
        private readonly IMachineModelMapper _machineModelMapper;
        private readonly IMachineTypeMapper _machineTypeMapper;
        private readonly IOperatorMapper _operatorMapper;
        private readonly IProductsMapper _productsMapper;
        private readonly IProductTypeMapper _productTypeMapper;
        private readonly IRoverAccessListMapper _roverAccessListMapper;
        private readonly IRtkAssignmentMapper _rtkAssignmentMapper;
        private readonly IRtkBaseStationMapper _rtkBaseStationMapper;
        private readonly ITaskMapper _taskMapper;
        private readonly IUserDefinedTypeMapper _userDefinedTypeMapper;
        private readonly ISettingsCongfigurationMapper _settingsCongfigurationMapper;
        private readonly IRowSenseMapper _rowSenseMapper;
        private readonly IWorkDefinitionMapper _workDefinitionMapper;
        private readonly IPrescriptionMapper _prescriptionMapper;

        /// <summary>
        /// Creates one new default mapper per dependency and delegates to the injecting
        /// constructor, passing them in the same order as its parameters.
        /// </summary>
        public SetupModelMapper()
            : this(new BoundaryMapper(), new ClientMapper(), new CropMapper(),
                new DisplayInformationMapper(), new FarmMapper(), new FieldMapper(), new FlagCategoryMapper(),
                new FlagInstanceMapper(), new GpsReceiverMapper(), new GuidanceMapper(), new ImplementMapper(),
                new ImplementModelMapper(), new ImplementTypeMapper(), new JobMapper(), new MachineMapper(),
                new MachineModelMapper(), new MachineTypeMapper(), new OperatorMapper(), new ProductsMapper(),
                new ProductTypeMapper(), new RoverAccessListMapper(), new RtkAssignmentMapper(),
                new RtkBaseStationMapper(), new TaskMapper(), new UserDefinedTypeMapper(), 
                new SettingsConfigurationMapper(), new RowSenseMapper(), new WorkDefinitionMapper(), new PrescriptionMapper())
        {

        }

        /// <summary>
        /// Stores the given mappers without null checks, so a null argument is only noticed when
        /// Map reaches the call that uses it.
        /// </summary>
        public SetupModelMapper(IBoundaryMapper boundaryMapper, IClientMapper clientMapper, ICropMapper cropMapper, 
            IDisplayInformationMapper displayInformationMapper, IFarmMapper farmMapper, IFieldMapper fieldMapper, 
            IFlagCategoryMapper flagCategoryMapper, IFlagInstanceMapper flagInstanceMapper, 
            IGpsReceiverMapper gpsReceiverMapper, IGuidanceMapper guidanceMapper, IImplementMapper implementMapper, 
            IImplementModelMapper implementModelMapper, IImplementTypeMapper implementTypeMapper, 
            IJobMapper jobMapper, IMachineMapper machineMapper, IMachineModelMapper machineModelMapper, 
            IMachineTypeMapper machineTypeMapper, IOperatorMapper operatorMapper, IProductsMapper productsMapper, 
            IProductTypeMapper productTypeMapper, IRoverAccessListMapper roverAccessListMapper, 
            IRtkAssignmentMapper rtkAssignmentMapper, IRtkBaseStationMapper rtkBaseStationMapper, 
            ITaskMapper taskMapper, IUserDefinedTypeMapper userDefinedTypeMapper, ISettingsCongfigurationMapper settingsCongfigurationMapper,
            IRowSenseMapper rowSenseMapper, IWorkDefinitionMapper workDefinitionMapper, IPrescriptionMapper prescriptionMapper)
        {
            _boundaryMapper = boundaryMapper;
            _clientMapper = clientMapper;
            _cropMapper = cropMapper;
            _displayInformationMapper = displayInformationMapper;
            _farmMapper = farmMapper;
            _fieldMapper = fieldMapper;
            _flagCategoryMapper = flagCategoryMapper;
            _flagInstanceMapper = flagInstanceMapper;
            _gpsReceiverMapper = gpsReceiverMapper;
            _guidanceMapper = guidanceMapper;
            _implementMapper = implementMapper;
            _implementModelMapper = implementModelMapper;
            _implementTypeMapper = implementTypeMapper;
            _jobMapper = jobMapper;
            _machineMapper = machineMapper;
            _machineModelMapper = machineModelMapper;
            _machineTypeMapper = machineTypeMapper;
            _operatorMapper = operatorMapper;
            _productsMapper = productsMapper;
            _productTypeMapper = productTypeMapper;
            _roverAccessListMapper = roverAccessListMapper;
            _rtkAssignmentMapper = rtkAssignmentMapper;
            _rtkBaseStationMapper = rtkBaseStationMapper;
            _taskMapper = taskMapper;
            _userDefinedTypeMapper = userDefinedTypeMapper;
            _settingsCongfigurationMapper = settingsCongfigurationMapper;
            _rowSenseMapper = rowSenseMapper;
            _workDefinitionMapper = workDefinitionMapper;
            _prescriptionMapper = prescriptionMapper;
        }

        /// <summary>
        /// Returns null for a null file; otherwise always returns a new model whose unit system is
        /// the given import setting, even when that setting is null.
        /// </summary>
        public ObjectModel.Setup.ISetupModel Map(SetupFile setupFile, string setupPath, UnitSystem? importSettingsUnitOfMeasureSystem)
        {
            if (setupFile == null) return null;

			// Display information is mapped from the source app before the setup section is
			// checked, so even a file without setup data yields a model that carries it.
			var displayInformation = _displayInformationMapper.Map(setupFile.SourceApp);
		
			var setup = setupFile.Setup;

            // A file with no setup section yields a model with only display information and unit
            // system assigned; none of the collections below are set.
            if (setup == null)
			{
				return new ObjectModel.Setup.SetupModel
				{
					DisplayInformation = displayInformation,
					UnitOfMeasureSystem = importSettingsUnitOfMeasureSystem
				};
			}

			// The unit system is set when the model is created, before any mapper runs, so every
			// mapper that receives the model can already see it.
			var setupModel = new ObjectModel.Setup.SetupModel { UnitOfMeasureSystem = importSettingsUnitOfMeasureSystem };

            // Mappers that take setupModel receive the model as filled so far; clients, farms,
            // fields and boundaries are assigned first, so moving a call changes which collections
            // are already set when each later mapper runs.
            setupModel.Clients =_clientMapper.Map(setup, setupModel);

            setupModel.Farms = _farmMapper.Map(setup, setupModel);
            
            setupModel.Fields = _fieldMapper.Map(setup, setupModel);

            // Boundaries, flags and guidance are the only mappers that also receive the setup
            // path.
            setupModel.OperationalBoundaries = _boundaryMapper.Map(setup, setupModel, setupPath);

            // Brands are not read from the file; this is always a new empty list.
            setupModel.Brands = new List<Brand>();

            // Chemical types and fertilizer types both go through the same product type mapper,
            // each with its own source list from the setup.
            setupModel.ChemicalTypes = _productTypeMapper.Map(setup.ChemicalType);

            setupModel.CreatedDateTime = SetupModelCreatedDateTime(setup);

            setupModel.Crops = _cropMapper.Map(setup.Crop);

            setupModel.Products = _productsMapper.Map(setup, setupModel);

            setupModel.DisplayInformation = displayInformation;

            setupModel.FertilizerTypes = _productTypeMapper.Map(setup.FertilizerType);

            setupModel.FlagCategories = _flagCategoryMapper.Map(setup.FlagCategory);

            setupModel.Flags = _flagInstanceMapper.Map(setup, setupModel, setupPath);

            setupModel.GPSReceivers = _gpsReceiverMapper.Map(setup.GPSReceiver);

            setupModel.Guidance = _guidanceMapper.Map(setup, setupModel, setupPath);

            setupModel.ImplementTypes = _implementTypeMapper.Map(setup, setupModel);

            setupModel.ImplementModels = _implementModelMapper.Map(setup, setupModel);

            setupModel.Implements = _implementMapper.Map(setup, setupModel);

            // The job mapper gets the raw job list as well as the whole setup and the model built
            // so far.
            setupModel.Jobs = _jobMapper.Map(setup.Job, setup, setupModel);

            setupModel.MachineTypes = _machineTypeMapper.Map(setup, setupModel);

            setupModel.MachineModels = _machineModelMapper.Map(setup, setupModel);

            setupModel.Machines = _machineMapper.Map(setup, setupModel);

            setupModel.Operators = _operatorMapper.Map(setup.Operator);

			// Prescriptions receive the model but not the whole setup, only its prescription list.
			setupModel.Prescriptions = _prescriptionMapper.Map(setup.Prescription, setupModel);

            // Product details, reference layers, sequence definitions and surface water
            // managements are, like brands, always set to new empty lists rather than mapped from
            // the file.
            setupModel.ProductDetails = new List<ProductDetails>();

            setupModel.ReferenceLayers = new List<ReferenceLayer>();

            setupModel.RoverAccessList = _roverAccessListMapper.Map(setup.RoverAccessList);

            setupModel.RTKAssignments = _rtkAssignmentMapper.Map(setup.RTKAssignments);

            // Base stations are the only part mapped with the file's schema version passed in
            // alongside the setup data.
            setupModel.RTKBaseStations = _rtkBaseStationMapper.Map(setup.RTKBaseStations, setupFile.FileSchemaVersion);

            setupModel.SequenceDefinitions = new List<SequenceDefinition>();

            setupModel.SurfaceWaterManagements = new List<SurfaceWaterManagement>();

            setupModel.Tasks = _taskMapper.Map(setup, setupModel);

            setupModel.UserDefinedTypes = _userDefinedTypeMapper.Map(setup.UserDefinedType);

            setupModel.SettingsConfigurations = _settingsCongfigurationMapper.Map(setup.SettingsConfiguration);

            // Row senses are built from the setup's RowMap list.
            setupModel.RowSenses = _rowSenseMapper.Map(setup.RowMap);

            setupModel.WorkDefinitions = _workDefinitionMapper.Map(setup.WorkDefinition);

            return setupModel;
        }

        /// <summary>
        /// Uses the stored creation time unless it is at or below DateTime.MinValue, which is what
        /// an unset DateTime holds; in that case the current UTC time is returned. For example, a
        /// setup whose CreatedDateTime was never set gets the time of import, so importing the same
        /// file twice gives two different values.
        /// </summary>
        private static DateTime SetupModelCreatedDateTime(CardModel.SetupModel.SetupModel setup)
        {
           return setup.CreatedDateTime <= DateTime.MinValue ? DateTime.UtcNow : setup.CreatedDateTime;
        }
    }
}
