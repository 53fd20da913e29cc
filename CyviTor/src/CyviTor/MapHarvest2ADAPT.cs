using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Documents;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.Representation.RepresentationSystem;
using precision.protobuf;

namespace CyviTor
{
    /// <summary>
    /// Maps harvest_*.dat files to ADAPT. Each file is one protobuf HarvestData message: the
    /// harvest configuration and the logged records. A group of files becomes one LoggedData with
    /// one harvesting OperationData; the combine is the machine, the selected head the implement
    /// and each head row a section.
    /// </summary>
    class MapHarvest2ADAPT : BaseADAPTMapper
    {
        public MapHarvest2ADAPT() : base()
        {
            errors = new List<IError>();
        }

        /// <summary>
        /// Parses a whole file as one HarvestData message. The stream is closed before the parsed
        /// data is returned.
        /// </summary>
        public static HarvestData loadDATFile(FileInfo file)
        {
            HarvestData harvestData = null;
            using (FileStream fileStream = file.OpenRead())
            {
                // The whole stream is read as one message; a file holding several messages is not
                // split.
                var cis = Google.ProtocolBuffers.CodedInputStream.CreateInstance(fileStream);
                harvestData = HarvestData.ParseFrom(cis);
            }
            return harvestData;
        }

        /// <summary>
        /// Uses the display serial number as the group key. "0" is returned when the file has no
        /// configuration or no serial, or cannot be read.
        /// </summary>
        internal static string getGroupingCode(FileInfo file)
        {
            try
            {
                HarvestData harvestData = loadDATFile(file);
                if (harvestData.HasHarvestConfiguration && harvestData.HarvestConfiguration.HasDisplayUnitConfig
                    && harvestData.HarvestConfiguration.DisplayUnitConfig.HasDisplayUnitSerialNumber)
                {
                    return harvestData.HarvestConfiguration.DisplayUnitConfig.DisplayUnitSerialNumber.ToString();
                }
            }
            catch (Exception) { }
            // Every file without a serial or that cannot be read gets this same key, so all such
            // files fall into one group.
            return "0";
        }

        /// <summary>
        /// Drops files whose first GPS point matches an earlier file on size, time, longitude and
        /// latitude; with name-sorted input the earliest name is kept. Files without a first point
        /// are always kept.
        /// </summary>
        internal static IEnumerable<FileInfo> getUniqueFiles(IEnumerable<FileInfo> files)
        {
            List<FirstPointMetaData> firstPoints = new List<FirstPointMetaData>();
            List<FileInfo> uniqueFiles = new List<FileInfo>();

            foreach (FileInfo fileInfo in files)
            {
                HarvestData data = loadDATFile(fileInfo);
                HarvestDataRecord first = data.DataList.FirstOrDefault();
                if (first != null && first.HasDelayed)
                {
                    // File length is part of the key, so two files that share a first point but
                    // differ in size are both kept.
                    FirstPointMetaData metaData = new FirstPointMetaData(fileInfo.Length, first.Delayed.Time, first.Delayed.Longitude, first.Delayed.Latitude);
                    // List.Contains uses the default equality of FirstPointMetaData, so duplicate
                    // detection depends on how that type compares.
                    if (!firstPoints.Contains(metaData))
                    {
                        firstPoints.Add(metaData);
                        uniqueFiles.Add(fileInfo);
                    }
                }
                else
                {
                    // A file with no records, or whose first record has no GPS, is never compared
                    // and cannot be dropped as a duplicate.
                    uniqueFiles.Add(fileInfo);
                }
            }
            return uniqueFiles;
        }

        public override ApplicationDataModel LoadAndMapDATFile(IEnumerable<FileInfo> files)
        {
            // Records are appended in place, so the collection must be a List. Any other type
            // fails before any file is read.
            List<LoggedData> loggedDataList = mitevex.Documents.LoggedData as List<LoggedData>;
            if (loggedDataList == null)
            {
                throw new Exception("Cannot append to mitevex.Documents.LoggedData");
            }

            // Name order decides which duplicate survives. getUniqueFiles parses every file
            // outside the try below, so a file that fails to parse ends this method with an
            // exception instead of adding to errors.
            IEnumerable<FileInfo> uniqueFiles = getUniqueFiles(files.OrderBy(x => x.Name));
            try
            {
                LoggedData loggedData = getLoggedData(uniqueFiles);
                if (loggedData != null)
                {
                    loggedDataList.Add(loggedData);
                }
            }
            catch (Exception e)
            {
                errors.Add(new CyviTorError(e));
            }
            return mitevex;
        }

        /// <summary>
        /// Configuration comes from the first file; the records of every file are enumerated. An
        /// empty first file gives no LoggedData.
        /// </summary>
        private LoggedData getLoggedData(IEnumerable<FileInfo> files)
        {
            // An empty file list makes First throw; the caller records that as an error. Only the
            // first file supplies configuration, so heads, sections and GPS offsets in later files
            // are ignored.
            HarvestData harvestData = loadDATFile(files.First());
            if (harvestData.DataCount == 0)
            {
                return null;
            }
            HarvestConfiguration config = harvestData.HarvestConfiguration;

            LoggedData loggedData = new LoggedData();
            populateGrowerFarmField(config, loggedData);
            Summary summary = getSummary(loggedData);

            OperationData operationData = new OperationData();
            operationData.OperationType = OperationTypeEnum.Harvesting;
            // A missing harvesting mode gives the description "Harvesting".
            operationData.Description = config.HasHarvestingMode ? config.HarvestingMode : "Harvesting";
            operationData.ProductIds = new List<int>();
            getCrop(config.CropName);
            VALLELOR.CropSetup cropSetup = VALLELOR.CropSetupFactory.getDefaultCropSetup(config.CropName);

            MeterSetup meterSetup = new MeterSetup();
            getImplementDeviceConfiguration(meterSetup, harvestData, operationData);
            operationData.EquipmentConfigurationIds = meterSetup.getEquipmentConfigurationIds();

            int recordCount = 0;
            // Every file is parsed again here just to count its records, so the count covers all
            // files, not only the first.
            foreach (FileInfo file in files)
            {
                recordCount += loadDATFile(file).DataCount;
            }
            operationData.SpatialRecordCount = recordCount;

            // The enumerable holds the file list and meterSetup and is re-enumerated on each use.
            // This lambda returns the same instance every time.
            HarvestSpatialRecordEnumerable spatialRecordEnumerator = new HarvestSpatialRecordEnumerable(files, meterSetup, cropSetup);
            operationData.GetSpatialRecords = () =>
            {
                return spatialRecordEnumerator;
            };

            WorkItemOperation workItemOperation = getWorkItemOperation(operationData);
            operationData.WorkItemOperationId = workItemOperation.Id.ReferenceId;
            // The work item is labelled with the first file's name, which is the earliest name
            // after sorting.
            workItemOperation.Description = files.First().Name;

            // When no summary is available, no operation summary is recorded.
            if (summary != null)
            {
                OperationSummary operationSummary = getOperationSummary(operationData);
                summary.OperationSummaries.Add(operationSummary);
            }

            loggedData.OperationData = new List<OperationData>() { operationData };
            return loggedData;
        }

        /// <summary>
        /// The first client of the configuration, its first farm, and that farm's selected field
        /// (or its first one).
        /// </summary>
        private void populateGrowerFarmField(HarvestConfiguration config, LoggedData loggedData)
        {
            if (config.ClientConfigCount == 0)
            {
                return;
            }
            ClientConfig client = config.ClientConfigList.First();
            int growerId = getGrowerId(client);
            loggedData.GrowerId = growerId;

            if (client.FarmCount == 0)
            {
                return;
            }
            FarmConfig farm = client.FarmList.First();
            int farmId = getFarmId(farm, growerId);
            loggedData.FarmId = farmId;

            if (farm.FieldConfigCount == 0)
            {
                return;
            }
            // The selected field is used when there is one; otherwise the first field.
            FieldConfig field = farm.FieldConfigList.FirstOrDefault(x => x.Selected) ?? farm.FieldConfigList.First();
            loggedData.FieldId = getFieldId(field, farmId);
        }

        /// <summary>
        /// Depth 0 is the combine, depth 1 the selected head and depth 2 one section per head row;
        /// section n is the n-th bit of the records' active sections.
        /// </summary>
        private void getImplementDeviceConfiguration(MeterSetup meterSetup, HarvestData harvestData, OperationData operationData)
        {
            HarvestConfiguration config = harvestData.HarvestConfiguration;
            // The chain ends at DefaultInstance, which has no rows or spacing. In that case no
            // sections are built and MaxDepth stays 1.
            HeadConfig head = config.HeadConfigList.FirstOrDefault(x => x.Selected) ?? config.HeadConfigList.FirstOrDefault() ?? HeadConfig.DefaultInstance;
            // First is safe here because getLoggedData returns early when DataCount is zero.
            HarvestDataRecord firstRecord = harvestData.DataList.First();

            MachineConfiguration machineConfiguration = addMachineConfigToCatalog(config);
            ImplementConfiguration implementConfiguration = addHeadConfigToCatalog(machineConfiguration, head);

            List<DeviceElementUse> deviceElementUses = new List<DeviceElementUse>();
            {
                DeviceElementUse machineUse = new DeviceElementUse();
                machineUse.Depth = 0;
                machineUse.OperationDataId = operationData.Id.ReferenceId;
                machineUse.DeviceConfigurationId = machineConfiguration.Id.ReferenceId;
                // MeterSetup needs these ids so the spatial record enumerable can link values to
                // the right configuration.
                meterSetup.machineConfigurationId = machineConfiguration.Id.ReferenceId;
                deviceElementUses.Add(machineUse);
                // Meters are chosen from the first record only. A field that appears in later
                // records but not in the first gets no WorkingData.
                List<WorkingData> machineMeters = firstRecord.HasDelayed ? getGpsMeters(firstRecord.Delayed) : new List<WorkingData>();
                foreach (WorkingData meter in machineMeters)
                {
                    meter.DeviceElementUseId = machineUse.Id.ReferenceId;
                    meterSetup.metersForMachine.Add(meter);
                }
                machineUse.GetWorkingDatas = () =>
                {
                    return machineMeters;
                };
            }
            {
                DeviceElementUse headUse = new DeviceElementUse();
                headUse.Depth = 1;
                headUse.OperationDataId = operationData.Id.ReferenceId;
                headUse.DeviceConfigurationId = implementConfiguration.Id.ReferenceId;
                meterSetup.implementConfigurationId = implementConfiguration.Id.ReferenceId;
                deviceElementUses.Add(headUse);
                List<WorkingData> headMeters = getApplicableImplementMeters(firstRecord);
                foreach (WorkingData meter in headMeters)
                {
                    meter.DeviceElementUseId = headUse.Id.ReferenceId;
                    meterSetup.metersForImplement.Add(meter);
                }
                headUse.GetWorkingDatas = () =>
                {
                    return headMeters;
                };
            }

            // This is raised to 2 only when at least one section use is added below.
            operationData.MaxDepth = 1;
            meterSetup.metersBySection = new Dictionary<int, List<WorkingData>>();
            if (head.HeadNumberRows > 0 && head.HeadRowSpacing > 0)
            {
                // Sections are centred on the head. For example, 8 rows at 30 in span 240 in, with
                // lateral offsets of -105, -75, ... 105 in.
                double headWidthInches = head.HeadNumberRows * head.HeadRowSpacing;
                // sectionId is zero-based and is the key into metersBySection. It must match the
                // bit position in the records' active sections, while the description numbers rows
                // from 1.
                for (int sectionId = 0; sectionId < head.HeadNumberRows; sectionId++)
                {
                    SectionConfiguration section = new SectionConfiguration();
                    section.DeviceElementId = implementConfiguration.DeviceElementId;
                    section.Description = string.Format("Row {0}", sectionId + 1);
                    section.SectionWidth = UnitSystemMapper.getNumericRepresentationValue("vrSectionWidth", "in", head.HeadRowSpacing);
                    section.LateralOffset = UnitSystemMapper.getNumericRepresentationValue("vrLateralOffset", "in", -headWidthInches / 2.0 + (sectionId + 0.5) * head.HeadRowSpacing);
                    mitevex.Catalog.DeviceElementConfigurations.Add(section);
                    meterSetup.sectionConfigurationIds.Add(section.Id.ReferenceId);

                    List<WorkingData> sectionMeters = new List<WorkingData>()
                    {
                        RepresentationMapper.getEnumeratedWorkingData(RepresentationInstanceList.dtRecordingStatus)
                    };
                    DeviceElementUse sectionUse = new DeviceElementUse();
                    sectionUse.Depth = 2;
                    sectionUse.OperationDataId = operationData.Id.ReferenceId;
                    sectionUse.DeviceConfigurationId = section.Id.ReferenceId;
                    deviceElementUses.Add(sectionUse);
                    foreach (WorkingData meter in sectionMeters)
                    {
                        meter.DeviceElementUseId = sectionUse.Id.ReferenceId;
                    }
                    sectionUse.GetWorkingDatas = () =>
                    {
                        return sectionMeters;
                    };
                    meterSetup.metersBySection[sectionId] = sectionMeters;
                }
                operationData.MaxDepth = 2;
            }

            // Any depth other than 0, 1 or 2 gives an empty sequence, not an error.
            operationData.GetDeviceElementUses = (int i) =>
            {
                return deviceElementUses.Where(x => x.Depth == i);
            };
        }

        /// <summary>
        /// Frequency and width come only when the first record's GPS carries them; area only
        /// when its flow does. Yield, moisture and recording status are always added.
        /// </summary>
        private List<WorkingData> getApplicableImplementMeters(HarvestDataRecord firstRecord)
        {
            List<WorkingData> meters = new List<WorkingData>();
            if (firstRecord.HasDelayed && firstRecord.Delayed.HasDataFrequency)
            {
                meters.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrEquipmentLogFrequency, "points/sec"));
            }
            // Any one of the three width sources is enough to add the width meter.
            if ((firstRecord.HasDelayed && firstRecord.Delayed.HasActiveHeadWidth) || firstRecord.Combine.HasWidthHeadActive || firstRecord.Combine.HasActiveSections)
            {
                meters.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrEquipmentWidth, "ft"));
            }
            if (firstRecord.Flow.HasAcresDistance)
            {
                meters.Add(RepresentationMapper.getNumericWorkingData("vrDeltaArea", "ac"));
            }
            // These meters are always present, even when the first record has no flow data.
            meters.Add(RepresentationMapper.getNumericWorkingData("vrYieldWetMass", "lb"));
            meters.Add(RepresentationMapper.getNumericWorkingData("vrYieldVolume", "bu"));
            meters.Add(RepresentationMapper.getNumericWorkingData("vrHarvestMoisture", "%"));
            meters.Add(RepresentationMapper.getEnumeratedWorkingData(RepresentationInstanceList.dtRecordingStatus));
            return meters;
        }

        /// <summary>
        /// The combine is named from make and model, or "Combine"; the element is reused by name
        /// and carries the display serial number.
        /// </summary>
        private MachineConfiguration addMachineConfigToCatalog(HarvestConfiguration config)
        {
            Manufacturer manufacturer = null;
            Brand brand = null;
            DeviceModel model = null;
            List<string> nameParts = new List<string>();
            if (config.HasCombineConfig)
            {
                getMakeModelBrand(config.CombineConfig.CombineMake, config.CombineConfig.CombineModel, out manufacturer, out brand, out model);
                if (manufacturer != null)
                {
                    nameParts.Add(manufacturer.Description);
                }
                if (model != null)
                {
                    nameParts.Add(model.Description);
                }
            }
            // Manufacturer and model descriptions are joined with a space. When neither resolves,
            // every such combine shares the name "Combine".
            string machineName = nameParts.Count > 0 ? string.Join(" ", nameParts) : "Combine";

            // The combine element is matched only by description and Machine type. Two combines
            // with the same make and model share one element, and a later call overwrites its
            // serial number.
            DeviceElement element = mitevex.Catalog.DeviceElements.Find(x => x.Description == machineName && x.DeviceElementType == DeviceElementTypeEnum.Machine);
            if (element == null)
            {
                element = new DeviceElement();
                element.DeviceElementType = DeviceElementTypeEnum.Machine;
                if (manufacturer != null)
                {
                    element.ManufacturerId = manufacturer.Id.ReferenceId;
                }
                if (brand != null)
                {
                    element.BrandId = brand.Id.ReferenceId;
                }
                if (model != null)
                {
                    element.DeviceModelId = model.Id.ReferenceId;
                }
                element.DeviceClassification = RepresentationMapper.getEnumMember("dtMachineClassification", "Combine");
                element.Description = machineName;
                mitevex.Catalog.DeviceElements.Add(element);
            }
            // This also runs for a reused element, so the latest configuration's serial number
            // wins.
            if (config.HasDisplayUnitConfig && config.DisplayUnitConfig.HasDisplayUnitSerialNumber)
            {
                element.SerialNumber = config.DisplayUnitConfig.DisplayUnitSerialNumber.ToString();
            }

            MachineConfiguration machineConfiguration = new MachineConfiguration();
            machineConfiguration.DeviceElementId = element.Id.ReferenceId;
            machineConfiguration.Description = element.Description;
            if (config.HasCombineConfig)
            {
                if (config.CombineConfig.HasGpsFrontOffset)
                {
                    machineConfiguration.GpsReceiverXOffset = UnitSystemMapper.getNumericRepresentationValue("vrInlineOffset", "ft", config.CombineConfig.GpsFrontOffset);
                }
                if (config.CombineConfig.HasGpsCenterOffset)
                {
                    machineConfiguration.GpsReceiverYOffset = UnitSystemMapper.getNumericRepresentationValue("vrLateralOffset", "ft", config.CombineConfig.GpsCenterOffset);
                }
                if (config.CombineConfig.HasGpsHeight)
                {
                    machineConfiguration.GpsReceiverZOffset = UnitSystemMapper.getNumericRepresentationValue("vrGPSHeight", "ft", config.CombineConfig.GpsHeight);
                }
            }
            mitevex.Catalog.DeviceElementConfigurations.Add(machineConfiguration);
            return machineConfiguration;
        }

        /// <summary>
        /// A new head element is created on every call, parented to the combine. Its width is the
        /// head width in feet, or rows times row spacing in inches.
        /// </summary>
        private ImplementConfiguration addHeadConfigToCatalog(MachineConfiguration machineConfiguration, HeadConfig head)
        {
            // Unlike the combine, heads are not looked up by name. Each call adds a separate
            // element even for an identical head.
            DeviceElement element = new DeviceElement();
            element.DeviceElementType = DeviceElementTypeEnum.Implement;
            // A present but empty HeadType still falls back to "Head".
            element.Description = head.HasHeadType && head.HeadType != "" ? head.HeadType : "Head";
            element.ParentDeviceId = machineConfiguration.DeviceElementId;
            mitevex.Catalog.DeviceElements.Add(element);

            ImplementConfiguration implementConfiguration = new ImplementConfiguration();
            implementConfiguration.DeviceElementId = element.Id.ReferenceId;
            implementConfiguration.Description = element.Description;
            // HeadWidth is in feet and takes precedence. The fallback uses inches, for example 8
            // rows at 30 in gives 240 in, or 20 ft.
            if (head.HasHeadWidth && head.HeadWidth > 0)
            {
                implementConfiguration.Width = UnitSystemMapper.getNumericRepresentationValue("vrEquipmentWidth", "ft", head.HeadWidth);
            }
            else if (head.HeadNumberRows > 0 && head.HeadRowSpacing > 0)
            {
                implementConfiguration.Width = UnitSystemMapper.getNumericRepresentationValue("vrEquipmentWidth", "in", head.HeadNumberRows * head.HeadRowSpacing);
            }
            if (head.HasHeadForwardDistance)
            {
                implementConfiguration.Offsets.Add(UnitSystemMapper.getNumericRepresentationValue("vrInlineOffset", "ft", head.HeadForwardDistance));
            }
            // This is the same value as Width, and it stays unset when neither width source
            // applies.
            implementConfiguration.PhysicalWidth = implementConfiguration.Width;
            mitevex.Catalog.DeviceElementConfigurations.Add(implementConfiguration);
            return implementConfiguration;
        }

        /// <summary>
        /// This list is static, so errors from every instance build up together. The constructor
        /// replaces the list, which drops errors recorded earlier.
        /// </summary>
        public static List<IError> errors = new List<IError>();
    }
}
