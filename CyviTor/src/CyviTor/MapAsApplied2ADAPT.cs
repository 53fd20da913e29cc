/*
 * Converts liquid as-applied protobuf logs into ADAPT logged data inside an existing model. Each
 * file is parsed as a LiquidData message, and files are grouped by the description of their first
 * assigned mixture. Each group is sorted by name, stripped of copies whose first GPS point
 * matches, and turned into one LoggedData with one OperationData, appended to the model's
 * documents. Products, carriers, manufacturers, brands, models and machine elements are looked up
 * by description in the catalog before being created. The appRateForm field carries the mapped
 * product's form into meter creation, so the product must be chosen before the device
 * configuration is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using System.ComponentModel;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using com.climate.fieldview.protobuf;
using AgGateway.ADAPT.Representation.UnitSystem;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Documents;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using precision.config;
using precision.protobuf;
using static com.climate.fieldview.protobuf.Util.UtilLibrary;

namespace CyviTor
{
    /// <summary>
    /// Find-or-create lookups by description against mitevex.Catalog stop products, manufacturers,
    /// brands, device models and machine elements from being duplicated across groups handled by
    /// the same instance. Implement elements, machine configurations and section configurations are
    /// added anew on every group.
    /// </summary>
    class MapAsApplied2ADAPT : BaseADAPTMapper
    {
        /// <summary>
        /// Does not assign mitevex. Before LoadAndMapDATFile runs, it must hold a model whose
        /// catalog lists and LoggedData list can take additions.
        /// </summary>
        public MapAsApplied2ADAPT()
        {
        }

        /// <summary>
        /// Every catalog addition and every appended LoggedData goes into this model, so the model
        /// is changed in place and is also the object that LoadAndMapDATFile returns.
        /// </summary>
        public MapAsApplied2ADAPT(AgGateway.ADAPT.ApplicationDataModel.MITEVEX.ApplicationDataModel model)
        {
            this.mitevex = model;
        }

        /// <summary>
        /// Unix epoch built with an unspecified DateTimeKind.
        /// </summary>
        protected static DateTime EPOCH = new DateTime(1970, 1, 1);


        /// <summary>
        /// Reads the whole file as one LiquidData protobuf message. The using block closes the
        /// stream even when parsing throws, and parse errors reach the caller. Each call reopens
        /// and re-parses the file, and the grouping, de-duplication and grouping-code helpers each
        /// call it separately on the same file.
        /// </summary>
        public static com.climate.fieldview.protobuf.LiquidData loadDATFile(FileInfo file)
        {
            com.climate.fieldview.protobuf.LiquidData prescription_data = null;
            using (FileStream fileStream = file.OpenRead())
            {
                var cis = Google.ProtocolBuffers.CodedInputStream.CreateInstance(fileStream);
                prescription_data = com.climate.fieldview.protobuf.LiquidData.ParseFrom(cis);
            }
            return prescription_data;
        }

        /// <summary>
        /// Returns the equipment serial number as text. It returns "0" when the parsed data has no
        /// liquid config, no equipment or no serial number, so all such files share the key "0".
        /// </summary>
        internal static string getGroupingCode(FileInfo file)
        {
            LiquidData liquidData = loadDATFile(file);
            if (liquidData != null && liquidData.HasLiquidConfig && liquidData.LiquidConfig.HasLiquidEquipment)
            {
                LiquidEquipment liquidEquipment = liquidData.LiquidConfig.LiquidEquipment;
                if (liquidEquipment.HasSerialNumber)
                {
                    return liquidEquipment.SerialNumber.ToString();
                }
            }
            return "0";
        }

        /// <summary>
        /// mitevex.Documents.LoggedData must be a List so that new entries can be appended. Each
        /// product group adds one LoggedData.
        /// </summary>
        public override  AgGateway.ADAPT.ApplicationDataModel.MITEVEX.ApplicationDataModel LoadAndMapDATFile(IEnumerable<FileInfo> files)
        {

            // The cast yields null for any other collection type, such as an array, and that case
            // is rejected before a single file is read.
            List<LoggedData> loggedDataList = mitevex.Documents.LoggedData as List<LoggedData>;
            if (loggedDataList == null)
            {
                throw new Exception("Cannot append to mitevex.Documents.LoggedData");
            }

            // Groups by the mixture description from getProductName. Files whose first mixture
            // lists the same products and rates therefore end up in one LoggedData, and each file
            // is parsed here once just to compute its key.
            Dictionary<string, List<FileInfo>> filesByProduct = groupByProduct(files);

            foreach(List<FileInfo> filesForProduct in filesByProduct.Values)
            {
                // Sorting by name first means that, of two matching files, the one that sorts
                // first is kept. It also makes the first unique name, which is used for the
                // operation description and work item label, predictable.
                IEnumerable<FileInfo> uniqueFiles = getUniqueFiles(filesForProduct.OrderBy(x => x.Name));
                // getLoggedData enumerates this sequence several times: once for First, once to
                // count records, and again when spatial records are read.
                IEnumerable<LiquidData> prescriptions = new LiquidDataEnumerable(uniqueFiles);

                // Never null here: every group holds at least one file, and getUniqueFiles keeps
                // the first file it sees whether or not that file has GPS.
                string fileName = uniqueFiles.FirstOrDefault()?.Name;
                LoggedData loggedData = this.getLoggedData(prescriptions, fileName);
                loggedDataList.Add(loggedData);
            }

            return mitevex;
        }

        /// <summary>
        /// Keeps a file unless its first record's GPS point matches one already kept. The match
        /// compares file length, GPS time, longitude and latitude through List.Contains, which uses
        /// FirstPointMetaData's equality. Files with no records, or whose first record lacks GPS,
        /// are kept unconditionally. Example: two copies of one log with the same size and the same
        /// first fix collapse to the copy that sorts first.
        /// </summary>
        internal static IEnumerable<FileInfo> getUniqueFiles(IEnumerable<FileInfo> files)
        {
            List<FirstPointMetaData> firstPoints = new List<FirstPointMetaData>();
            List<FileInfo> uniqueFiles = new List<FileInfo>();

            foreach (FileInfo fileInfo in files)
            {
                LiquidData data = loadDATFile(fileInfo);
                // An empty records list makes FirstOrDefault return null, which sends the file to
                // the else branch rather than dereferencing it.
                if (data != null && data.RecordsList.FirstOrDefault() != null && data.RecordsList.FirstOrDefault().HasGps)
                {
                    var gps = data.RecordsList.FirstOrDefault().Gps;
                    FirstPointMetaData metaData = new FirstPointMetaData(fileInfo.Length, gps.Time, gps.Longitude, gps.Latitude);
                    if (!firstPoints.Contains(metaData))
                    {
                        firstPoints.Add(metaData);
                        uniqueFiles.Add(fileInfo);
                    }
                }
                else
                {
                    // support older records where packaging was different
                    uniqueFiles.Add(fileInfo);
                }                
            }
            return uniqueFiles;
        }

        /// <summary>
        /// Builds a map from product description to files, keeping input order within each list;
        /// every file lands in exactly one list. Files whose config has no mixtures collect under
        /// "None".
        /// </summary>
        internal static Dictionary<string, List<FileInfo>> groupByProduct(IEnumerable<FileInfo> files)
        {
            Dictionary<string, List<FileInfo>> filesByProductName = new Dictionary<string, List<FileInfo>>();
            foreach(var file in files)
            {
                string productName = getProductName(file);
                if (!filesByProductName.ContainsKey(productName))
                {
                    filesByProductName[productName] = new List<FileInfo>();
                }
                filesByProductName[productName].Add(file);
            }
            return filesByProductName;
        }

        internal static string getProductName(FileInfo file)
        {
            LiquidData fileData = loadDATFile(file);
            // Row assignments are computed before the zero-mixture check. With no mixtures and no
            // row index list the map comes back empty, and the "None" return happens before
            // Keys.First is reached.
            Dictionary<uint, List<int>> rowAssignmentsByMixture = getRowAssignmentsByMixture(fileData.LiquidConfig);
            if (fileData.LiquidConfig.LiquidMixturesCount == 0)
            {
                return "None";
            }

            // The first key enumerated from the row assignments is used directly as an index into
            // LiquidMixturesList, so the row index list must reference mixtures that exist.
            int mixtureIndex = (int)rowAssignmentsByMixture.Keys.First();
            return describeMixture(fileData.LiquidConfig.LiquidMixturesList[mixtureIndex]);
        }

        /// <summary>
        /// Shared between getLoggedData and the meter builders. getLoggedData overwrites it with
        /// the chosen product's form, and the implement and section meter builders read it to
        /// choose gal/ac volume or lb/ac mass rate meters. It keeps its last value on the instance
        /// between groups.
        /// </summary>
        protected ProductFormEnum appRateForm = ProductFormEnum.Liquid;


        /// <summary>
        /// Builds one LoggedData for a group. Product, equipment, pass name and base rate all come
        /// from the first file's LiquidConfig. The steps run in order: grower/farm/field ids,
        /// product and base-rate context, device configuration with meters, record count, a
        /// deferred spatial record source, a work item operation, and an optional operation
        /// summary.
        /// </summary>
        internal LoggedData getLoggedData(IEnumerable<LiquidData> liquidDatas, string fileName)
        {
            // liquidDatas must hold at least one element, because First throws on an empty
            // sequence.
            LiquidData liquidData = liquidDatas.First();
            LoggedData loggedData = new LoggedData();

            this.populateGrowerFarmField(liquidData.LiquidConfig, loggedData);

            // getSummary receives the new LoggedData; when it returns null, the operation summary
            // step further down is skipped.
            Summary summary = getSummary(loggedData);

            List<OperationData> operationDatas = new List<OperationData>();
            List<AsAppliedSpatialRecordEnumerator> spatialRecordEnumerators = new List<AsAppliedSpatialRecordEnumerator>();

            Dictionary<uint, List<int>> rowAssignmentsByMixture = getRowAssignmentsByMixture(liquidData.LiquidConfig);
            // Rows assigned to more than one mixture stop the conversion of this group. For
            // example, RowMixtureIndexes [0,0,1] produce keys 0 and 1 and throw here.
            if (rowAssignmentsByMixture.Count > 1)
            {
                throw new Exception("Multiple mixture product assignments are not handled at this time");
            }

            // Case-insensitive prefix test on the first unique file name. When it is true,
            // fertilizer products and categories are forced in getGenericProduct and
            // getLiquidMixture.
            Boolean fieldMapProduct = fileName.ToLowerInvariant().StartsWith("field_map");

            {
                OperationData operationData = new OperationData();

                if (liquidData.LiquidConfig.HasPassName)
                {
                    operationData.Description = liquidData.LiquidConfig.PassName;
                }
                else
                {
                    operationData.Description = "Application";

                    // Example: a file named x_y_z_w.dat splits into four parts and gives
                    // "Application (z)". A name with three or fewer underscore-separated parts
                    // keeps the plain "Application".
                    string[] comps = fileName.Split('_');
                    if (comps.Length > 3)
                    {
                        operationData.Description += " (" + comps[2] + ")";
                    }
                }

                // Default operation type; it is switched to Fertilizing below when the chosen
                // product is a fertilizer by type or category.
                operationData.OperationType = OperationTypeEnum.CropProtection;

                Product product = null;
                // With no mixtures, a generic product named after the pass or the form is used.
                // Otherwise the product is the mixture of the single row-assignment key.
                if (liquidData.LiquidConfig.LiquidMixturesCount == 0)
                {
                    product = this.getGenericProduct(liquidData.LiquidConfig, fieldMapProduct);
                }
                else
                {
                    int mixtureIndex = (int)rowAssignmentsByMixture.Keys.First();
                    product = this.getLiquidMixture(liquidData.LiquidConfig.LiquidMixturesList[mixtureIndex], liquidData.LiquidConfig, fieldMapProduct);
                    // A Mix with no components comes from a mixture whose product list is empty.
                    // It is relabeled as a fertilizer with the operation's description. Because
                    // the returned object is the one stored in the catalog, the catalog entry
                    // changes too.
                    if (product.ProductType == ProductTypeEnum.Mix && product.ProductComponents.Count == 0)
                    {
                        product.ProductType = ProductTypeEnum.Fertilizer;
                        product.Category = CategoryEnum.Fertilizer;
                        product.Description = operationData.Description;
                    }
                }

                // The context item is added to the product rather than to the operation. A product
                // reused from the catalog by a later group therefore gains another base-rate item
                // each time.
                ContextItem ci = this.getBaseRateContext(liquidData.LiquidConfig);
                if (ci != null)
                {
                    product.ContextItems.Add(ci);
                }

                // These must co-occur, since they're all copies of the same info
                this.appRateForm = product.Form;

                operationData.ProductIds = new List<int>() { product.Id.ReferenceId };

                // Either the product type or the category marks a fertilizer. So a field_map file,
                // a mix built with the override, or a relabeled empty mix makes this a Fertilizing
                // operation.
                if (product.ProductType == ProductTypeEnum.Fertilizer || product.Category == CategoryEnum.Fertilizer)
                {
                    operationData.OperationType = OperationTypeEnum.Fertilizing;
                }

                // Must run after appRateForm is set above, because the implement and section meter
                // lists choose volume or mass rate representations from it. This call also adds
                // machine, implement and section configurations to the catalog.
                MeterSetup setup = this.getImplementDeviceConfiguration(liquidData, operationData);

                operationData.EquipmentConfigurationIds = setup.getEquipmentConfigurationIds();

                // Sums RecordsCount over every file in the group, which enumerates the LiquidData
                // sequence once more. The total is published as SpatialRecordCount before any
                // record is actually read.
                int recordCount = 0;
                foreach (LiquidData data in liquidDatas)
                {
                    recordCount += data.RecordsCount;
                }

                operationData.SpatialRecordCount = recordCount;

                // No records are read here. The enumerable is built from the group's data and the
                // meter setup, and the same object is handed back on every GetSpatialRecords call.
                AsAppliedSpatialRecordEnumerable spatialRecordEnumerator = new AsAppliedSpatialRecordEnumerable(liquidDatas, setup);
                operationData.GetSpatialRecords = () =>
                {
                    return spatialRecordEnumerator;
                };

                operationDatas.Add(operationData);

                // Create a grouping of implement and machine operation data
                WorkItemOperation workItemOperation = this.getWorkItemOperation(operationData);
                // Links the operation to a work item operation obtained from the base mapper. That
                // object's Description is set to the group's file name at the end of this block.
                operationData.WorkItemOperationId = workItemOperation.Id.ReferenceId;

                // if we have a summary document, add a summary of this implement data
                if (summary != null)
                {
                    OperationSummary operationSummary = this.getOperationSummary(operationData);
                    summary.OperationSummaries.Add(operationSummary);
                }

                // The work item operation is labeled with the first unique file name of the group,
                // after the summary step.
                workItemOperation.Description = fileName;
            }

            loggedData.ReleaseSpatialData = () =>
            {
                foreach(var enumerator in spatialRecordEnumerators)
                {
                    enumerator.Dispose();
                }
                spatialRecordEnumerators.Clear();
            };


            // The LoggedData always ends up with exactly one OperationData.
            loggedData.OperationData = operationDatas;

            return loggedData;
        }

        /// <summary>
        /// Parse the LiquidConfig to extract a mapping from mixture index to implement row indexes. 
        /// Currently only support 1 mixture.
        /// </summary>
        /// <param name="liquidConfig">a LiquidConfig object</param>
        /// <returns>Dictionary mapping Mixture Index to a list of the rows that use that mixture</returns>
        internal static Dictionary<uint, List<int>> getRowAssignmentsByMixture(LiquidConfig liquidConfig)
        {
            Dictionary<uint, List<int>> assignmentByMixture = new Dictionary<uint, List<int>>();

            if (liquidConfig.RowMixtureIndexesCount > 0)
            {
                // Example: RowMixtureIndexes [0,0,1] yields {0: [0,1], 1: [2]}. Row indexes are
                // positions in that list, and each key appears once no matter how many rows share
                // it.
                for (int rowIndex = 0; rowIndex < liquidConfig.RowMixtureIndexesCount; rowIndex++)
                {
                    uint mixtureIndex = liquidConfig.RowMixtureIndexesList[rowIndex];
                    if (!assignmentByMixture.ContainsKey(mixtureIndex))
                    {
                        assignmentByMixture[mixtureIndex] = new List<int>();
                    }
                    assignmentByMixture[mixtureIndex].Add(rowIndex);
                }
            }

            // Older versions may not have included a RowMixtureIndexes list. If that's the case, assume every row
            // is attached to mixture zero.
            if (assignmentByMixture.Count == 0 && liquidConfig.LiquidMixturesCount == 1)
            {
                uint mixtureIndex = 0;
                assignmentByMixture[mixtureIndex] = new List<int>();

                LiquidEquipment liquidEquipment = liquidConfig.LiquidEquipment;
                // The row count falls back to 1 when neither a sprayer config nor a planter row
                // count exists. Example: one mixture with a sprayer RowCount of 4 gives {0:
                // [0,1,2,3]}. A sprayer config is used even when its RowCount is 0, leaving
                // mixture 0 with an empty row list. Two mixtures without an index list get no
                // fallback and return an empty map.
                uint numRows = 1;
                if (liquidEquipment.HasSprayerConfig)
                {
                    numRows = liquidEquipment.SprayerConfig.RowCount;
                }
                else if (liquidEquipment.HasPlanterConfig && liquidEquipment.PlanterConfig.HasPlanter && liquidEquipment.PlanterConfig.Planter.HasNumRows)
                {
                    numRows = liquidEquipment.PlanterConfig.Planter.NumRows;
                }
      
                for (int rowIndex = 0; rowIndex < numRows; rowIndex++)
                {
                    assignmentByMixture[mixtureIndex].Add(rowIndex);
                }
            }

            return assignmentByMixture;
        }

        /// <summary>
        /// Builds the device hierarchy for the operation. Depth 0 is the machine configuration,
        /// depth 1 the implement configuration, and depth 2 one SectionConfiguration per row, each
        /// with a DeviceElementUse holding its own meter list. The returned MeterSetup records the
        /// configuration ids, the machine and implement meters, and the section meters keyed by
        /// section index.
        /// </summary>
        private MeterSetup getImplementDeviceConfiguration(LiquidData asAppliedData, OperationData operationData)
        {
            if (!asAppliedData.HasLiquidConfig)
            {
                throw new Exception("Missing LiquidConfig");
            }

            if (!asAppliedData.LiquidConfig.HasLiquidEquipment)
            {
                throw new Exception("Missing LiquidConfig");
            }

            LiquidEquipment liquidEquipment = asAppliedData.LiquidConfig.LiquidEquipment;

            MachineConfiguration machineConfiguration = null;
            ImplementConfiguration implementConfiguration = null;

            // Adds a machine configuration and an implement configuration to the catalog on every
            // call. It either sets both out values or throws when the equipment has neither a
            // sprayer nor a planter config.
            getImplementConfiguration(liquidEquipment, out machineConfiguration, out implementConfiguration);

            List<DeviceElementUse> deviceElementUses = new List<DeviceElementUse>();

            /* Metadata use the deviceConfigurationId parameter, rather than the deviceElementUseId
             * so they need to be grouped appropriately
             */
            MeterSetup setup = new MeterSetup();

            {
                DeviceElementUse deviceElementUse = new DeviceElementUse();
                deviceElementUse.Depth = 0;
                deviceElementUse.OperationDataId = operationData.Id.ReferenceId;
                // Both configuration ids are recorded twice: once on the DeviceElementUse and once
                // on the setup, which the spatial record side receives.
                deviceElementUse.DeviceConfigurationId = machineConfiguration.Id.ReferenceId;
                setup.machineConfigurationId = machineConfiguration.Id.ReferenceId;
                deviceElementUses.Add(deviceElementUse);

                // Machine meters come from the first GPS fix in the file. Each meter is tagged
                // with this use's id so its values can be traced to depth 0.
                List<WorkingData> machineMeters = this.getApplicableMachineMeters(asAppliedData);
                foreach (WorkingData meter in machineMeters)
                {
                    meter.DeviceElementUseId = deviceElementUse.Id.ReferenceId;
                    setup.metersForMachine.Add(meter);
                }
                deviceElementUse.GetWorkingDatas = () =>
                {
                    return machineMeters;
                };
            }

            {
                DeviceElementUse deviceElementUse = new DeviceElementUse();
                deviceElementUse.Depth = 1;
                deviceElementUse.OperationDataId = operationData.Id.ReferenceId;
                deviceElementUse.DeviceConfigurationId = implementConfiguration.Id.ReferenceId;
                setup.implementConfigurationId = implementConfiguration.Id.ReferenceId;
                deviceElementUses.Add(deviceElementUse);

                List<WorkingData> implementMeters = this.getApplicableImplementMeters(asAppliedData);
                foreach (WorkingData meter in implementMeters)
                {
                    meter.DeviceElementUseId = deviceElementUse.Id.ReferenceId;
                    setup.metersForImplement.Add(meter);
                }
                deviceElementUse.GetWorkingDatas = () =>
                {
                    return implementMeters;
                };
            }



            // MaxDepth stays 1 when no sections are created, which happens when the width or the
            // row count works out to zero.
            operationData.MaxDepth = 1;

            // extract section configuration from implement config
            double sprayerWidthInInches = 0.0;
            uint sprayerRowCount = 0;
            double sprayerLateralOffset = 0.0;
            double sprayerImplementOffset = 0.0;

            // For a sprayer, width and row count come straight from SprayerConfig and no offsets
            // are read. Sprayer sections therefore get an inline offset of zero.
            if (liquidEquipment.HasSprayerConfig)
            {
                sprayerWidthInInches = liquidEquipment.SprayerConfig.SprayerWidth;
                sprayerRowCount = liquidEquipment.SprayerConfig.RowCount;
                if (liquidEquipment.SprayerConfig.HasSprayerOffsetX)
                {
                }
            }
            else if (liquidEquipment.HasPlanterConfig && liquidEquipment.PlanterConfig.HasPlanter)
            {
                // A planter without a row count is treated as one section spanning the whole
                // width.
                if (liquidEquipment.PlanterConfig.Planter.HasNumRows)
                {
                    sprayerRowCount = liquidEquipment.PlanterConfig.Planter.NumRows;
                }
                else
                {
                    sprayerRowCount = 1;
                }


                // Width precedence: effective planter width in feet times 12, else effective row
                // spacing times rows, else row spacing times rows. Example: 40 ft gives 480 in,
                // and 16 rows at 30 in also gives 480 in. When none of these exist the width stays
                // 0 and no sections are built.
                if (liquidEquipment.PlanterConfig.Planter.HasEffectivePlanterWidth)
                {
                    // pc value is in feet. We need inches for the conversion
                    sprayerWidthInInches = liquidEquipment.PlanterConfig.Planter.EffectivePlanterWidth * 12.0;
                }
                else if (liquidEquipment.PlanterConfig.Planter.HasEffectiveRowSpacing)
                {
                    // pc value is in inches.
                    sprayerWidthInInches = liquidEquipment.PlanterConfig.Planter.EffectiveRowSpacing * (float)(sprayerRowCount);
                }
                else if (liquidEquipment.PlanterConfig.Planter.HasRowSpacing)
                {
                    // pc value is in inches.
                    sprayerWidthInInches = liquidEquipment.PlanterConfig.Planter.RowSpacing * (float)(sprayerRowCount);
                }

                if (liquidEquipment.PlanterConfig.Planter.HasExit1Offset)
                {
                    // pc data in feet        
                    sprayerLateralOffset = liquidEquipment.PlanterConfig.Planter.Exit1Offset.X;
                }

                // Keeps the smaller X of the two exits. When only exit 2 is present, the
                // comparison is against the starting 0. Example: exit 1 at -2 ft and exit 2 at 3
                // ft give -2.
                if (liquidEquipment.PlanterConfig.Planter.HasExit2Offset)
                {
                    // pc data in feet  
                    sprayerLateralOffset = Math.Min(sprayerLateralOffset, liquidEquipment.PlanterConfig.Planter.Exit2Offset.X);
                }

                // The hitch X offset is added to the exit offset to form each section's inline
                // offset, both in feet.
                if (liquidEquipment.PlanterConfig.HasTractor && liquidEquipment.PlanterConfig.Tractor.HasHitchOffset)
                {
                    // pc data in feet  
                    sprayerImplementOffset = liquidEquipment.PlanterConfig.Tractor.HitchOffset.X;
                }
            }
            else
            {
                throw new Exception("Neither SprayerConfig nor PlanterConfig are defined");
            }

            // Example: 480 in wide with 16 rows gives 30 in sections and a starting edge of -240.
            // Section 0 is then centered at -225 in and section 15 at +225 in. Sections are equal
            // in width and symmetric about the implement center.
            if (sprayerWidthInInches > 0 && sprayerRowCount > 0)
            {
                // Every section shares depth 2, because nextDepth is not advanced inside the loop.
                int nextDepth = 2;
                double sectionOffset = 0.0 - (sprayerWidthInInches / 2.0);
                double sectionWidthInInches = sprayerWidthInInches / sprayerRowCount;

                setup.metersBySection = new Dictionary<int, List<WorkingData>>();

                for (int sectionIndex = 0; sectionIndex < sprayerRowCount; sectionIndex++)
                {
                    SectionConfiguration device = new SectionConfiguration();
                    device.DeviceElementId = implementConfiguration.DeviceElementId;
                    device.Description = sectionIndex.ToString();
                    // Section width and lateral offset are in inches, while the inline offset is
                    // in feet, matching the units of the values gathered above. Each section
                    // points at the implement's device element and is described by its zero-based
                    // index.
                    device.SectionWidth = UnitSystemMapper.getNumericRepresentationValue("vrSectionWidth", "in", sectionWidthInInches);
                    device.InlineOffset = UnitSystemMapper.getNumericRepresentationValue("vrInlineOffset", "ft", sprayerLateralOffset + sprayerImplementOffset);
                    device.LateralOffset = UnitSystemMapper.getNumericRepresentationValue("vrLateralOffset", "in", sectionOffset + (sectionIndex * sectionWidthInInches) + (sectionWidthInInches / 2.0));

                    // Section configurations go into the shared catalog on every call, one per
                    // row, and their ids are kept in the setup in section order.
                    this.mitevex.Catalog.DeviceElementConfigurations.Add(device);

                    setup.sectionConfigurationIds.Add(device.Id.ReferenceId);

                    // Called once per section so each section's use gets its own list object. The
                    // same list is also stored in metersBySection under the section index.
                    List<WorkingData> sectionMeters = this.getApplicableSectionMeters(asAppliedData);
                    DeviceElementUse deviceElementUse = new DeviceElementUse();
                    deviceElementUse.Depth = nextDepth;
                    deviceElementUse.OperationDataId = operationData.Id.ReferenceId;
                    deviceElementUse.DeviceConfigurationId = device.Id.ReferenceId;
                    deviceElementUses.Add(deviceElementUse);

                    foreach (WorkingData meter in sectionMeters)
                    {
                        meter.DeviceElementUseId = deviceElementUse.Id.ReferenceId;
                    }
                    deviceElementUse.GetWorkingDatas = () =>
                    {
                        return sectionMeters;
                    };
                    setup.metersBySection[sectionIndex] = sectionMeters;
                }
                operationData.MaxDepth = nextDepth;
            }


            // Filters the accumulated uses by the requested depth, so depth 2 returns all section
            // uses together. A depth above MaxDepth yields an empty sequence.
            operationData.GetDeviceElementUses = (int i) =>
            {
                return deviceElementUses.Where(x => x.Depth == i);
            };

            return setup;
        }

        /// <summary>
        /// Uses only the first record that has GPS. When no record has GPS, the machine level gets
        /// an empty meter list.
        /// </summary>
        private List<WorkingData> getApplicableMachineMeters(LiquidData asAppliedData)
        {
            GpsData gpsData = null;
            foreach (LiquidApplicationRecord liquidApplicationRecord in asAppliedData.RecordsList)
            {
                if (liquidApplicationRecord.HasGps)
                {
                    gpsData = liquidApplicationRecord.Gps;
                    break;
                }
            }

            List<WorkingData> meters = new List<WorkingData>();
            if (gpsData != null)
            {
                meters = getGpsMeters(gpsData);
            }

            return meters;
        }

        /// <summary>
        /// The optional frequency and head-width meters depend on the first record alone, so a
        /// first record without GPS omits them even when later records have GPS. Area, actual and
        /// target rate, and recording status meters are always added, with rate units following
        /// appRateForm.
        /// </summary>
        private List<WorkingData> getApplicableImplementMeters(LiquidData asAppliedData)
        {
            LiquidApplicationRecord firstRecord = null;
            if (asAppliedData.RecordsCount > 0)
            {
                firstRecord = asAppliedData.RecordsList.First();
            }

            List<WorkingData> meters = new List<WorkingData>();

            if (firstRecord != null && firstRecord.HasGps)
            {
                if (firstRecord.Gps.HasDataFrequency)
                {
                    NumericWorkingData dataFrequencyMeter = RepresentationMapper.getNumericWorkingData("vrEquipmentLogFrequency", "points/sec");
                    meters.Add(dataFrequencyMeter);
                }

                if (firstRecord.Gps.HasActiveHeadWidth) 
                {
                    NumericWorkingData activeWidthMeter = RepresentationMapper.getNumericWorkingData("vrEquipmentWidth", "ft");
                    meters.Add(activeWidthMeter);
                }
            }


            // accumulated area
            NumericWorkingData areaMeter = RepresentationMapper.getNumericWorkingData("vrDeltaArea", "ac");
            meters.Add(areaMeter);

            // active rate
            NumericWorkingData activeRateMeter;
            NumericWorkingData targetRateMeter;
            if (this.appRateForm == ProductFormEnum.Liquid)
            {
                activeRateMeter = RepresentationMapper.getNumericWorkingData("vrAppRateVolumeActual", "gal/ac");
                targetRateMeter = RepresentationMapper.getNumericWorkingData("vrAppRateVolumeTarget", "gal/ac");
            }
            else
            {
                activeRateMeter = RepresentationMapper.getNumericWorkingData("vrAppRateMassActual", "lb/ac");
                targetRateMeter = RepresentationMapper.getNumericWorkingData("vrAppRateMassTarget", "lb/ac");
            }
            meters.Add(activeRateMeter);
            meters.Add(targetRateMeter);

            EnumeratedWorkingData statusMeter = RepresentationMapper.getEnumeratedWorkingData("dtRecordingStatus");
            meters.Add(statusMeter);

            return meters;
        }

        /// <summary>
        /// Takes the first application of the first record that has any applications. Only that
        /// application decides whether a target rate meter is included; area, actual rate and
        /// status meters are always present.
        /// </summary>
        private List<WorkingData> getApplicableSectionMeters(LiquidData asAppliedData)
        {
            LiquidApplication liquidApplication = null;
            foreach (LiquidApplicationRecord liquidApplicationRecord in asAppliedData.RecordsList)
            {
                // The inner loop stops after the first element, and the outer loop stops as soon
                // as one application is found.
                foreach (LiquidApplication candidateApplication in liquidApplicationRecord.ApplicationsList)
                {
                    liquidApplication = candidateApplication;
                    break;
                }

                if (liquidApplication != null)
                {
                    break;
                }
            }

            List<WorkingData> meters = new List<WorkingData>();

            // accumulated area
            NumericWorkingData areaMeter = RepresentationMapper.getNumericWorkingData("vrDeltaArea", "ac");
            meters.Add(areaMeter);

            // active rate
            NumericWorkingData activeRateMeter;

            if (this.appRateForm == ProductFormEnum.Liquid)
            {
                activeRateMeter = RepresentationMapper.getNumericWorkingData("vrAppRateVolumeActual", "gal/ac");
            }
            else
            {
                activeRateMeter = RepresentationMapper.getNumericWorkingData("vrAppRateMassActual", "lb/ac");
            }
            meters.Add(activeRateMeter);

            if (liquidApplication != null && liquidApplication.HasRowCommandedRate)
            {
                NumericWorkingData targetRateMeter;
                if (this.appRateForm == ProductFormEnum.Liquid)
                {
                    targetRateMeter = RepresentationMapper.getNumericWorkingData("vrAppRateVolumeTarget", "gal/ac");
                }
                else
                {
                    targetRateMeter = RepresentationMapper.getNumericWorkingData("vrAppRateMassTarget", "lb/ac");
                }
                meters.Add(targetRateMeter);
            }

            EnumeratedWorkingData statusMeter = RepresentationMapper.getEnumeratedWorkingData("dtRecordingStatus");
            meters.Add(statusMeter);

            return meters;
        }

        /// <summary>
        /// Builds a target-rate context item from the config's base rate. Example: a base rate of
        /// 20 with a gallon numerator unit, an acre denominator unit and a denominator of 2 gives
        /// the value 10. Its unit is the two unit abbreviations joined by '/'.
        /// </summary>
        private ContextItem getBaseRateContext(LiquidConfig config)
        {
            if (!config.HasBaseRateNumerator || !config.HasNumeratorUnit)
            {
                return null;
            }
            
            ContextItem result = new ContextItem();
            // The representation code follows the numerator unit's form: volume codes for liquid
            // units and mass codes for mass units.
            ProductFormEnum form = this.getProductForm(config.NumeratorUnit);
            switch(form)
            {
                case ProductFormEnum.Liquid:
                    result.Code = "vrAppRateVolumeTarget";
                    break;

                case ProductFormEnum.Mass:
                    result.Code = "vrAppRateMassTarget";
                    break;

                default:
                    result.Code = "vrAppRateTarget";
                    break;
            }

            double baseRate = config.BaseRateNumerator;
            // A zero base rate falls back to the sum of the matching mixture components. If that
            // sum is also 0, no context item is produced.
            if (baseRate == 0)
            {
                baseRate = this.getComponentBaseRate(config);
                if (baseRate == 0)
                {
                    return null;
                }
            }
                
            string uom = ProductUnitAbbreviation.ToAbbreviation(config.NumeratorUnit);
            if (config.HasDenominatorUnit)
            {
                uom = uom + "/" + ProductUnitAbbreviation.ToAbbreviation(config.DenominatorUnit);
                // The division happens only for a positive denominator. A missing or zero
                // denominator leaves the rate expressed per single denominator unit.
                if (config.HasBaseRateDenominator && config.BaseRateDenominator > 0)
                {
                    baseRate = baseRate / config.BaseRateDenominator;
                }
            }

            result.Value = baseRate.ToString();
            result.ValueUOM = UnitSystemMapper.getUnitOfMeasure(uom).Code;

            return result;
        }

        /// <summary>
        /// Sums the numerators of one mixture's products whose unit form matches the config's
        /// numerator form, each converted into the config's numerator unit. The mixture is the one
        /// assigned to row 0, or mixture 0 when there is no row list. Example: a gallon config with
        /// a 1 gal product and a 2 lb product counts only the 1 gal product.
        /// </summary>
        private double getComponentBaseRate(LiquidConfig config)
        {
            if (config.LiquidMixturesCount == 0)
            {
                return 0.0;
            }

            // Use the first mixture. Row assignments are NOT handled at this time.
            int mixtureIndex = 0;
            if (config.RowMixtureIndexesCount > 0)
            {
                mixtureIndex = (int)config.RowMixtureIndexesList[0];
            }

            double result = 0.0;

            ProductFormEnum productFormForUnits = this.getProductForm(config.NumeratorUnit);
            string configNumUnitsStr = ProductUnitAbbreviation.ToAbbreviation(config.NumeratorUnit);

            // The chosen index must exist in LiquidMixturesList. Any product whose unit
            // getProductForm does not recognize throws here.
            foreach (LiquidProduct product in config.LiquidMixturesList[mixtureIndex].LiquidProductList)
            {
                ProductFormEnum numUnitsForm = this.getProductForm(product.NumeratorUnit);
                if (numUnitsForm == productFormForUnits) // Only add components that have the correct form
                {
                    string productNumUnitsStr = ProductUnitAbbreviation.ToAbbreviation(product.NumeratorUnit);
                    double conversionFactor = UnitMaster.convert(productNumUnitsStr, configNumUnitsStr);
                    double targetValue = product.Numerator * conversionFactor;
                    result += targetValue;
                }
            }
            
            return result;
        }

        /// <summary>
        /// Returns a plain product for a single-product mixture, unless both the config and the
        /// product units are liquid and the base rate is non-zero. That case, and every
        /// multi-product mixture, becomes a MixProduct looked up by its description, so each
        /// distinct mixture is built only once per model. A new mix gets components, an optional
        /// carrier and a form, and goes into the catalog before ensureMixForm adjusts it.
        /// </summary>
        private Product getLiquidMixture(
            LiquidMixture mixture,
            LiquidConfig config,
            bool fertilizerOverride)
        {
            string mixtureDescription = describeMixture(mixture);
            Product existingMixture = null;

            // If only a single product is used, just save a simple product instead of a mix
            if (mixture.LiquidProductCount == 1)
            {
                LiquidProduct singleProduct = mixture.LiquidProductList.FirstOrDefault();

                var numeratorUnit = config.NumeratorUnit;
                var productNumeratorUnit = singleProduct.NumeratorUnit;



                // Example: a single 2 gal product under a 15 gal base rate continues to the mix
                // path, so the 13 gal balance can become a carrier. A single lb product returns
                // here as a plain product.
                if (!(this.getProductForm(numeratorUnit) == ProductFormEnum.Liquid
                        && this.getProductForm(productNumeratorUnit) == ProductFormEnum.Liquid
                        && config.BaseRateNumerator != 0))
                {

                    existingMixture = this.getProduct(singleProduct, config, fertilizerOverride);
                    return existingMixture;
                }
            }


            existingMixture = this.mitevex.Catalog.Products
                                .Find(x => x.Description == mixtureDescription && x.ProductType == ProductTypeEnum.Mix);
            if (existingMixture == null)
            {
                // Determine units for the mixture
                double baseAcreage = 0.0;
                // Without a base rate and unit, the mix is assumed to be liquid in gallons with a
                // total of 0, so no remainder carrier can arise from the subtraction below.
                string baseAcreageUnits = "gal";
                ProductFormEnum productForm = ProductFormEnum.Liquid;
                if (config.HasBaseRateNumerator && config.HasNumeratorUnit)
                {
                    baseAcreage = config.BaseRateNumerator;
                    baseAcreageUnits = ProductUnitAbbreviation.ToAbbreviation(config.NumeratorUnit);
                    productForm = this.getProductForm(config.NumeratorUnit);
                }

                // outputUnits starts at the total per-area amount and has each same-form component
                // subtracted, leaving the carrier remainder.
                double outputUnits = baseAcreage;

                MixProduct mix = new MixProduct();
                mix.Form = productForm;
                mix.Description = mixtureDescription;
                mix.ProductType = ProductTypeEnum.Mix;
                // The override sets only the mix category. The mix type stays Mix, and the
                // components are still looked up as Chemical products.
                if (fertilizerOverride)
                {
                    mix.Category = CategoryEnum.Fertilizer;
                }

                int massCount = 0;

                if (mixture.LiquidProductList.Count > 0)
                {
                    // totalCarrier is used to determine what should be used for the carrier.
                    double totalCarrier = 0.0;

                    // componentWithMostCarrier is used to determine what component should be flagged as the carrier.
                    // For recipes that have no total carrier volume defined (i.e. they are listed as /ac),
                    // the component with the most carrier is used as the carrier.
                    double maxCarrier = 0.0;
                    ProductComponent componentWithMostCarrier = null;

                    foreach (LiquidProduct potentiallyBlankProduct in mixture.LiquidProductList)
                    {
                        // A product with no numerator unit is rebuilt with the config's unit so
                        // its form and units come from the config. The rebuilt copy replaces the
                        // original only inside this loop.
                        LiquidProduct product = potentiallyBlankProduct;
                        // Ag Implement does not support products with no form. Use config value by default
                        if (!product.HasNumeratorUnit && config.HasNumeratorUnit)
                        {
                            LiquidProduct.Builder builder = LiquidProduct.CreateBuilder(product);
                            builder.NumeratorUnit = config.NumeratorUnit;
                            product = builder.Build();
                        }

                        // Component products are looked up without the fertilizer override, so
                        // they are typed Chemical even when the mix itself is categorized as
                        // fertilizer.
                        Product prod = this.getProduct(product);

                        ProductComponent comp = new ProductComponent();
                        comp.IngredientId = prod.Id.ReferenceId;
                        comp.IsProduct = true;

                        string unitsStr = ProductUnitAbbreviation.ToAbbreviation(product.NumeratorUnit);
                        double quantity = product.Numerator;
                        // Still true only when neither the product nor the config had a unit. The
                        // catalog product's form is then overwritten with the mix form, and the
                        // base units stand in for its units.
                        if (!product.HasNumeratorUnit)
                        {
                            prod.Form = productForm;
                            unitsStr = baseAcreageUnits;
                        }

                        switch (prod.Form)
                        {
                            case ProductFormEnum.Liquid:
                                {
                                    comp.Quantity = UnitSystemMapper.getNumericRepresentationValue("vrSolutionRateLiquid", unitsStr, quantity);

                                    // The gallon amounts are compared across the liquid
                                    // components; the largest one marks the carrier candidate used
                                    // when no remainder carrier is written.
                                    double conversionFactor = UnitMaster.convert(quantity.ToString() + " " + unitsStr, "gal");
                                    if (conversionFactor > maxCarrier)
                                    {
                                        componentWithMostCarrier = comp;
                                        maxCarrier = conversionFactor;
                                    }
                                }
                                break;

                            case ProductFormEnum.Mass:
                                comp.Quantity = UnitSystemMapper.getNumericRepresentationValue("vrSolutionRateMass", unitsStr, quantity);
                                // Mass components add their pound-converted amounts into
                                // totalCarrier and count toward massCount.
                                double conversion = UnitMaster.convert(quantity.ToString() + " " + unitsStr, "lb");
                                totalCarrier += conversion;
                                massCount++;

                                break;

                            default:
                                throw new Exception("Unhandled product form for tank mixes: " + prod.Form.ToString());
                        }

                        // Only components whose form matches the mix form are subtracted, after
                        // conversion into the base units. Example: a 15 gal base with 1 gal and 2
                        // gal components leaves 12 gal for the carrier. A lb component in a gallon
                        // mix is not subtracted.
                        if (productForm == prod.Form)
                        {
                            double componentOutputUnits = quantity * UnitMaster.convert(unitsStr, baseAcreageUnits);
                            outputUnits -= componentOutputUnits;
                        }

                        // A component that repeats the same product, representation and unit is
                        // merged by summing quantities rather than being listed twice.
                        var existingComp = mix.ProductComponents.Find(x => x.IngredientId == comp.IngredientId && x.Quantity.Representation.Code == comp.Quantity.Representation.Code && x.Quantity.Value.UnitOfMeasure.Code == comp.Quantity.Value.UnitOfMeasure.Code);
                        if (existingComp != null)
                        {
                            existingComp.Quantity.Value.Value += comp.Quantity.Value.Value;
                        }
                        else
                        {
                            mix.ProductComponents.Add(comp);
                        }
                    }

                    // Write out the carrier info
                    const double fudgeTolerance = 0.0001; // 0.01%
                    // Example: 12 gal left over exceeds the tolerance and becomes a carrier
                    // component. A remainder of 0.00005, or a negative one where the components
                    // add up to more than the total, does not.
                    if (outputUnits > fudgeTolerance)
                    {
                        // When there's a specified total volume/mass, the missing component is the sum of common units
                        Product carrierProd = this.getCarrier(productForm);
                        ProductComponent comp = new ProductComponent();
                        comp.IngredientId = carrierProd.Id.ReferenceId;
                        comp.IsProduct = true;
                        comp.IsCarrier = true;
                        switch (carrierProd.Form)
                        {
                            case ProductFormEnum.Liquid:
                                comp.Quantity = UnitSystemMapper.getNumericRepresentationValue("vrSolutionRateLiquid", baseAcreageUnits, outputUnits);
                                break;

                            case ProductFormEnum.Mass:
                                comp.Quantity = UnitSystemMapper.getNumericRepresentationValue("vrSolutionRateMass", baseAcreageUnits, outputUnits);
                                massCount++;
                                break;

                            default:
                                throw new Exception("Unhandled product form for tank mixes: " + carrierProd.Form.ToString());
                        }

                        mix.ProductComponents.Add(comp);

                    }
                    else if (componentWithMostCarrier != null)
                    {
                        // When there's no specified total volume/mass, look for a product that has the most carrier
                        // (i.e. it was listed as /ac or with no units at all). By definition it's the most concentrated
                        // product, so flag it as the carrier. In that case, the carrier amount is the full amount of that item

                        // If totalCarrier (which, incidentally, is always in mass) is greater than 10x the componentWithMostCarrier,
                        // we assume that's a mistake, and instead treat the carrier as the main component
                        double biggestToTotalRatio = maxCarrier * 10;
                        // Example: largest liquid component 2 and a mass total of 5 lb: 5 is below
                        // 20, so that component is flagged as the carrier and its own quantity
                        // becomes the carrier amount. With 30 lb of mass, nothing is flagged.
                        if (totalCarrier < biggestToTotalRatio)
                        {
                            componentWithMostCarrier.IsCarrier = true;
                            outputUnits = componentWithMostCarrier.Quantity.Value.Value;
                        }
                    }
                    else
                    {
                        // Reached when no remainder exceeded the tolerance and no liquid component
                        // had a positive gallon amount.
                        mix.Form = ProductFormEnum.Mass;
                    }
                }

                // When every listed component is mass, a mass carrier included, the mix becomes
                // Mass.
                if (mix.ProductComponents.Count == massCount && massCount > 0)
                {
                    mix.Form = ProductFormEnum.Mass;
                }


                this.mitevex.Catalog.Products.Add(mix);
                existingMixture = mix;

                // Runs after the mix is already in the catalog, so its changes apply to the stored
                // product.
                ensureMixForm(existingMixture, outputUnits);
            }


            return existingMixture;
        }

        // Make sure the mix carrier is liquid or mass, rather than just being a statement of the unit
        private void ensureMixForm(Product existing_mixture, double carrierAmount)
        {
            // Rewrites the carrier quantity in gallons or pounds using carrierAmount, and sets the
            // mix form to match. This happens only when a carrier exists and every non-carrier
            // component from the second onward shares the carrier's representation code. Example:
            // a liquid carrier whose second component uses vrSolutionRateMass leaves the mix
            // unchanged.
            if (existing_mixture.ProductComponents.Count > 0)
            {
                // Get the output
                string repCode = existing_mixture.ProductComponents.Where(x => x.IsCarrier)?.FirstOrDefault()?.Quantity?.Representation?.Code;
                if (repCode == null)
                {
                    return;
                }

                // ensure all except remainder is same form
                for (int x = 1; x < existing_mixture.ProductComponents.Count; x++)
                {
                    if (existing_mixture.ProductComponents[x].Quantity.Representation.Code != repCode && !existing_mixture.ProductComponents[x].IsCarrier)
                    {
                        return;
                    }
                }



                ProductFormEnum form = ProductFormEnum.Other;
                int carrierIndex = existing_mixture.ProductComponents.FindIndex(x => x.IsCarrier);

                // The form is inferred from the representation code text: codes containing
                // "liquid" or "volume" mean liquid, and anything else means mass.
                if (repCode.ToLowerInvariant().Contains("liquid") || repCode.ToLowerInvariant().Contains("volume"))
                {
                    form = ProductFormEnum.Liquid;
                    existing_mixture.ProductComponents[carrierIndex].Quantity = UnitSystemMapper.getNumericRepresentationValue("vrSolutionRateLiquid", "GALLONS", carrierAmount);

                }
                else
                {
                    form = ProductFormEnum.Mass;
                    existing_mixture.ProductComponents[carrierIndex].Quantity = UnitSystemMapper.getNumericRepresentationValue("vrSolutionRateMass", "POUNDS", carrierAmount);
                }

                existing_mixture.Form = form;
            }
        }

        /// <summary>
        /// Scales a product's rate per its own denominator to the config's base rate. If the
        /// denominators share a dimension, the config denominator amount is converted into the
        /// product's unit; if the product's denominator matches the config numerator's dimension,
        /// the total per-area amount is converted instead; otherwise the factor is 1. Example: 2
        /// per 100 gal with 20 gal/ac gives a factor of 20/100 = 0.2 and a quantity of 0.4.
        /// </summary>
        public double getProductQuantity(LiquidConfig config, LiquidProduct product)
        {
            // Missing config values default to a base rate of 0 gallons per 1 acre, and a missing
            // product denominator defaults to 1 acre.
            double acreageNumerator = config.HasBaseRateNumerator ? config.BaseRateNumerator : 0.0;
            ProductUnit acreageNumeratorUnit = config.HasNumeratorUnit ? config.NumeratorUnit : ProductUnit.GALLONS;

            double acreageDenominator = config.HasBaseRateDenominator ? config.BaseRateDenominator : 1.0;
            ProductUnit acreageDenominatorUnit = config.HasDenominatorUnit ? config.DenominatorUnit : ProductUnit.ACRES;

            double productNumerator = product.HasNumerator ? product.Numerator : 0.0;

            double productDenominator = product.HasDenominator ? product.Denominator : 1.0;
            ProductUnit productDenominatorUnit = product.HasDenominatorUnit ? product.DenominatorUnit : ProductUnit.ACRES;


            double productFactor = 1.0;
            if (this.getDimension(productDenominatorUnit) == this.getDimension(acreageDenominatorUnit))
            {
                string fromUnitsStr = acreageDenominator.ToString() + " " + ProductUnitAbbreviation.ToAbbreviation(acreageDenominatorUnit);
                string toUnitsStr = ProductUnitAbbreviation.ToAbbreviation(productDenominatorUnit);
                productFactor = UnitMaster.convert(fromUnitsStr, toUnitsStr) / productDenominator;
            }
            else if (this.getDimension(productDenominatorUnit) == this.getDimension(acreageNumeratorUnit))
            {
                if (productDenominatorUnit == ProductUnit.ONE_HUNDRED_GALLONS)
                {
                    productDenominator = productDenominator * 100;
                    productDenominatorUnit = ProductUnit.GALLONS;
                }

                string fromUnitsStr = acreageNumerator.ToString() + " " + ProductUnitAbbreviation.ToAbbreviation(acreageNumeratorUnit);
                string toUnitsStr = ProductUnitAbbreviation.ToAbbreviation(productDenominatorUnit);
                productFactor = UnitMaster.convert(fromUnitsStr, toUnitsStr) / productDenominator;
            }
            double productQuantity = productNumerator * productFactor;
            return productQuantity;
        }

        /// <summary>
        /// Units outside both lists, area units such as ACRES included, throw. Every caller that
        /// passes a numerator unit therefore fails on an unrecognized unit.
        /// </summary>
        private ProductFormEnum getProductForm(ProductUnit units)
        {
            ProductFormEnum result = ProductFormEnum.Other;
            switch (units)
            {
                case ProductUnit.POUNDS:
                case ProductUnit.DRY_OUNCES:
                case ProductUnit.GRAMS:
                case ProductUnit.KILOGRAMS:
                case ProductUnit.TONS:
                    result = ProductFormEnum.Mass;
                    break;

                case ProductUnit.OUNCES:
                case ProductUnit.GALLONS:
                case ProductUnit.ONE_HUNDRED_GALLONS:
                case ProductUnit.PINTS:
                case ProductUnit.QUARTS:
                case ProductUnit.LITERS:
                case ProductUnit.MILLILITERS:
                    result = ProductFormEnum.Liquid;
                    break;

                default:
                    throw new Exception("Invalid product NumeratorUnit: " + units.ToString());
            }
            return result;
        }

        /// <summary>
        /// Unlike getProductForm this never throws; any unit not listed maps to Count.
        /// </summary>
        private UnitOfMeasureDimensionEnum getDimension(ProductUnit units)
        {
            switch (units)
            {
                case ProductUnit.ACRES:
                    return UnitOfMeasureDimensionEnum.UnitsPerArea;
                case ProductUnit.POUNDS:
                case ProductUnit.DRY_OUNCES:
                case ProductUnit.GRAMS:
                case ProductUnit.KILOGRAMS:
                    return UnitOfMeasureDimensionEnum.Mass;

                case ProductUnit.OUNCES:
                case ProductUnit.GALLONS:
                case ProductUnit.ONE_HUNDRED_GALLONS:
                case ProductUnit.PINTS:
                case ProductUnit.QUARTS:
                case ProductUnit.LITERS:
                case ProductUnit.MILLILITERS:
                    return UnitOfMeasureDimensionEnum.Volume;
                default:
                    return UnitOfMeasureDimensionEnum.Count;
            }
        }

        /// <summary>
        /// Used when the config has no mixtures. The product is named after the pass name, or after
        /// the form as in "Liquid Product", and is looked up by name, Chemical type and form before
        /// a new one is created. Under the fertilizer override the new product is a
        /// CropNutritionProduct typed Fertilizer.
        /// </summary>
        private Product getGenericProduct(LiquidConfig liquidConfig, bool fertilizerOverride)
        {
            string productName;
            ProductFormEnum productForm = this.getProductForm(liquidConfig.NumeratorUnit);
            if (liquidConfig.HasPassName)
            {
                productName = liquidConfig.PassName;
            }
            else
            {
                productName = productForm.ToString() + " Product";
            }

            Product product = this.mitevex.Catalog.Products
                                .Find(x => x.Description == productName && x.ProductType == ProductTypeEnum.Chemical && x.Form == productForm);
            if (product == null)
            {
                if (fertilizerOverride)
                {
                    product = new CropNutritionProduct();
                    product.ProductType = ProductTypeEnum.Fertilizer;
                    product.Category = CategoryEnum.Fertilizer;
                }
                else
                {
                    product = new GenericProduct();
                    product.ProductType = ProductTypeEnum.Chemical;
                }
                product.Description = productName;
                product.Form = productForm;
                this.mitevex.Catalog.Products.Add(product);
            }
            return product;
        }

        /// <summary>
        /// Finds or creates a catalog product keyed by name, type and form; the config's numerator
        /// unit stands in when the product has none. The type is Fertilizer with a
        /// CropNutritionProduct under the override, and Chemical with a CropProtectionProduct
        /// otherwise.
        /// </summary>
        private Product getProduct(LiquidProduct product, LiquidConfig config = null, Boolean fertilizerOverride = false)
        {
            ProductUnit acreageNumeratorUnit = product.NumeratorUnit;
            if (!product.HasNumeratorUnit && null != config && config.HasNumeratorUnit)
            {
                acreageNumeratorUnit = config.NumeratorUnit;
            }

            // getProductForm throws here when the unit in use is not a recognized mass or liquid
            // unit.
            ProductFormEnum productForm = this.getProductForm(acreageNumeratorUnit);
            ProductTypeEnum productType = fertilizerOverride ? ProductTypeEnum.Fertilizer : ProductTypeEnum.Chemical;
            Product ret = this.mitevex.Catalog.Products
                .Find(x => x.Description == product.ProductName && x.ProductType == productType && x.Form == productForm);
            if (ret == null)
            {
                if (fertilizerOverride)
                {
                    ret = new CropNutritionProduct();
                    ret.Category = CategoryEnum.Fertilizer;
                }
                else
                {
                    ret = new CropProtectionProduct();
                }
                ret.Description = product.ProductName;
                ret.Form = productForm;
                ret.ProductType = productType;

                // The manufacturer link is made only when the product is first created, and only
                // for a non-empty company name.
                if (product.HasCompanyName && product.CompanyName != "")
                {
                    ret.ManufacturerId = this.getManufacturerId(product.CompanyName);
                }

                this.mitevex.Catalog.Products.Add(ret);
            }
            return ret;

        }

        /// <summary>
        /// Keeps one shared carrier per form, found or created with Chemical type and Carrier
        /// category.
        /// </summary>
        private Product getCarrier(ProductFormEnum productForm)
        {
            string name = "Carrier";

            Product product = this.mitevex.Catalog.Products.Find(x => x.Description == name &&
                                                                    x.ProductType == ProductTypeEnum.Chemical &&
                                                                    x.Form == productForm &&
                                                                    x.Category == CategoryEnum.Carrier);
            if (product == null)
            {
                product = new GenericProduct();
                product.ProductType = ProductTypeEnum.Chemical;
                product.Description = name;
                product.Form = productForm;
                product.Category = CategoryEnum.Carrier;
                this.mitevex.Catalog.Products.Add(product);
            }
            return product;
        }

        /// <summary>
        /// Returns the id of the manufacturer with exactly this description, creating it on first
        /// use.
        /// </summary>
        private int getManufacturerId(string manufacturerName)
        {
            Manufacturer manufacturer = this.mitevex.Catalog.Manufacturers
                                                    .Find(x => x.Description == manufacturerName);
            if (manufacturer == null)
            {
                manufacturer = new Manufacturer();
                manufacturer.Description = manufacturerName;
                this.mitevex.Catalog.Manufacturers.Add(manufacturer);
            }
            return manufacturer.Id.ReferenceId;
        }
        

        /// <summary>
        /// Builds a text key from each product's name, numerator and numerator unit. The parts are
        /// sorted and joined with ';', so the same products listed in another order give the same
        /// text. This string groups files in groupByProduct and finds existing mixes in the
        /// catalog.
        /// </summary>
        internal static string describeMixture(LiquidMixture mixture)
        {
            List<string> components = new List<string>();

            foreach(LiquidProduct product in mixture.LiquidProductList)
            {
                string denomDesc = ProductUnitAbbreviation.ToAbbreviation(product.DenominatorUnit);
                if (product.Denominator != 1.0)
                {
                    denomDesc = string.Format("{0} {1}", product.Denominator, ProductUnitAbbreviation.ToAbbreviation(product.DenominatorUnit));
                }
                denomDesc = "ac";

                string productDescription = string.Format(
                        "{0} @ {1} {2}/{3}",
                        product.ProductName,
                        product.Numerator,
                        ProductUnitAbbreviation.ToAbbreviation(product.NumeratorUnit),
                        denomDesc);

                components.Add(productDescription);
            }

            // A mixture without products is described as "Mix", so all such mixtures share one
            // key.
            if (components.Count == 0)
            {
                components.Add("Mix");
            }

            components.Sort();

            return string.Join(";", components);
        }




        ////////// Device Elements ////////////

        private void getImplementConfiguration(LiquidEquipment liquidEquipment,
                                                out MachineConfiguration machineConfiguration,
                                                out ImplementConfiguration implementConfiguration)
        
        {
            // A sprayer config is used over a planter config when both exist. Each branch creates
            // a machine configuration and an implement configuration in the catalog.
            if (liquidEquipment.HasSprayerConfig)
            {
                machineConfiguration = this.addMachineConfigToCatalog(liquidEquipment.SprayerConfig);
                implementConfiguration = this.addSprayerConfigToCatalog(machineConfiguration, liquidEquipment.SprayerConfig);
            }
            else if (liquidEquipment.HasPlanterConfig)
            {
                machineConfiguration = this.addMachineConfigToCatalog(liquidEquipment.PlanterConfig);
                implementConfiguration = this.addPlanterConfigToCatalog(machineConfiguration, liquidEquipment.PlanterConfig);
            }
            else
            {
                throw new Exception("Neither SprayerConfig nor PlanterConfig are defined");
            }

            // The serial number goes onto the machine device element found by the configuration's
            // description. Machines sharing a name therefore share one element and keep the serial
            // written last.
            if (liquidEquipment.HasSerialNumber)
            {
                string description = machineConfiguration.Description;
                DeviceElement element = this.mitevex.Catalog.DeviceElements
                                                                        .Find(x => x.Description == description && 
                                                                        x.DeviceElementType == DeviceElementTypeEnum.Machine);
                if (element != null)
                {
                    element.SerialNumber = liquidEquipment.SerialNumber.ToString();
                }
            }

        }

        /// <summary>
        /// Names the machine from the tractor make and model, so make "A" and model "B" give "A B",
        /// falling back to "Tractor". The make serves as both manufacturer and brand, and a newly
        /// created model links to that brand. The device element is reused by name, but a new
        /// MachineConfiguration with GPS offsets in feet is added on every call.
        /// </summary>
        private MachineConfiguration addMachineConfigToCatalog(PlanterConfig planterConfig)
        {
            string defaultMachineName = "Tractor";

            Manufacturer manufacturer = null;
            Brand brand = null;
            DeviceModel model = null;

            if (planterConfig.HasTractor)
            {
                List<string> stringParts = new List<string>();

                string make = "";
                if (planterConfig.Tractor.HasMakeName)
                {
                    make = planterConfig.Tractor.MakeName;
                }
                else if (planterConfig.Tractor.HasMake)
                {
                    // An enum make has its name prefix removed and its underscores turned into
                    // spaces to form the display name.
                    make = planterConfig.Tractor.Make.ToString();
                    make = make.Replace("TRACTOR_MAKE_", "");
                    make = make.Replace("_", " ");
                }

                if (make != "")
                {
                    stringParts.Add(make);

                    manufacturer = this.mitevex.Catalog.Manufacturers.Find(x => x.Description == make);

                    if (manufacturer == null)
                    {
                        manufacturer = new Manufacturer();
                        manufacturer.Description = make;
                        this.mitevex.Catalog.Manufacturers.Add(manufacturer);
                    }


                    brand = this.mitevex.Catalog.Brands.Find(x => x.Description == make);
                    if (brand == null)
                    {
                        brand = new Brand();
                        brand.Description = make;
                        if (manufacturer != null)
                        {
                            brand.ManufacturerId = manufacturer.Id.ReferenceId;
                        }
                        this.mitevex.Catalog.Brands.Add(brand);
                    }
                }

                if (planterConfig.Tractor.HasModel)
                {
                    stringParts.Add(planterConfig.Tractor.Model);

                    model = this.mitevex.Catalog.DeviceModels.Find(x => x.Description == planterConfig.Tractor.Model);
                    if (model == null)
                    {
                        model = new DeviceModel();
                        model.Description = planterConfig.Tractor.Model;
                        if (brand != null)
                        {
                          model.BrandId = brand.Id.ReferenceId;
                        }
                        this.mitevex.Catalog.DeviceModels.Add(model);
                    }

                }

                if (stringParts.Count > 0)
                {
                    defaultMachineName = string.Join(" ", stringParts.ToArray());
                }             
            }

            // Matching is by description and Machine type only, so a reused element keeps the
            // manufacturer, brand and model it was first created with.
            DeviceElement element = this.mitevex.Catalog.DeviceElements.Find(x => x.Description == defaultMachineName && x.DeviceElementType == DeviceElementTypeEnum.Machine);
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
                element.DeviceClassification = RepresentationMapper.getEnumMember("dtMachineClassification", "Tractor");
                element.Description = defaultMachineName;

                this.mitevex.Catalog.DeviceElements.Add(element);
            }

            MachineConfiguration machineConfiguration = new MachineConfiguration();
            machineConfiguration.DeviceElementId = element.Id.ReferenceId;
            machineConfiguration.Description = element.Description;

            // Tractor GPS offsets are read as feet, unlike the sprayer offsets, which are read as
            // inches.
            if (planterConfig.HasTractor && planterConfig.Tractor.HasGpsOffset)
            {
                PlanterConfig.Types.Offset offset = planterConfig.Tractor.GpsOffset;

                if (offset.HasX)
                {
                    machineConfiguration.GpsReceiverXOffset = UnitSystemMapper.getNumericRepresentationValue("vrInlineOffset", "ft", (double)offset.X);
                }

                if (offset.HasY)
                {
                    machineConfiguration.GpsReceiverYOffset = UnitSystemMapper.getNumericRepresentationValue("vrLateralOffset", "ft", (double)offset.Y);
                }

                if (offset.HasZ)
                {
                    machineConfiguration.GpsReceiverZOffset = UnitSystemMapper.getNumericRepresentationValue("vrGPSHeight", "ft", (double)offset.Z);
                }
            }

            this.mitevex.Catalog.DeviceElementConfigurations.Add(machineConfiguration);

            return machineConfiguration;
        }

        /// <summary>
        /// Adds a new Planter implement element under the machine on every call. Width uses
        /// effective width in feet, else rows times effective spacing in inches, else rows times
        /// row spacing in inches. Offsets from the planter offset are in feet.
        /// </summary>
        private ImplementConfiguration addPlanterConfigToCatalog(MachineConfiguration machineConfiguration, PlanterConfig planterConfig)
        {
            DeviceElement element = new DeviceElement();
            element.DeviceElementType = DeviceElementTypeEnum.Implement;
            element.Description = "Planter";
            element.ParentDeviceId = machineConfiguration.DeviceElementId;
            this.mitevex.Catalog.DeviceElements.Add(element);

            ImplementConfiguration implementConfiguration = new ImplementConfiguration();
            implementConfiguration.DeviceElementId = element.Id.ReferenceId;
            implementConfiguration.Description = element.Description;

            // Get PlanterConfig data

            if (planterConfig.HasPlanter)
            {
                if (planterConfig.Planter.HasEffectivePlanterWidth)
                {
                    // pc data in feet
                    implementConfiguration.Width = UnitSystemMapper.getNumericRepresentationValue("vrEquipmentWidth", "ft", (double)planterConfig.Planter.EffectivePlanterWidth);
                }
                else if (planterConfig.Planter.HasNumRows && planterConfig.Planter.HasEffectiveRowSpacing)
                {
                    // pc data in inches
                    var width = (float)(planterConfig.Planter.NumRows) * planterConfig.Planter.EffectiveRowSpacing;
                    implementConfiguration.Width = UnitSystemMapper.getNumericRepresentationValue("vrEquipmentWidth", "in", width);
                }
                else if (planterConfig.Planter.HasNumRows && planterConfig.Planter.HasRowSpacing)
                {
                    // pc value is in inches.
                    var width = (float)(planterConfig.Planter.NumRows) * planterConfig.Planter.RowSpacing;
                    implementConfiguration.Width = UnitSystemMapper.getNumericRepresentationValue("vrEquipmentWidth", "in", width);
                }

                if (planterConfig.Planter.HasPlanterOffset)
                {
                    PlanterConfig.Types.Offset offset = planterConfig.Planter.PlanterOffset;

                    if (offset.HasX)
                    {
                        implementConfiguration.Offsets.Add(UnitSystemMapper.getNumericRepresentationValue("vrInlineOffset", "ft", (double)(offset.X)));
                    }

                    if (offset.HasY)
                    {
                        implementConfiguration.YOffset = UnitSystemMapper.getNumericRepresentationValue("vrLateralOffset", "ft", (double)(offset.Y));
                    }

                    if (offset.HasZ)
                    {
                        implementConfiguration.VerticalCuttingEdgeZOffset = UnitSystemMapper.getNumericRepresentationValue("vrImplementVerticalCuttingEdgeToGroundOffset", "ft", (double)(offset.Z));
                    }
                }
            } // HasPlanter


            // PhysicalWidth copies whatever Width holds, including the case where no width branch
            // above assigned one.
            implementConfiguration.PhysicalWidth = implementConfiguration.Width;
            this.mitevex.Catalog.DeviceElementConfigurations.Add(implementConfiguration);

            return implementConfiguration;
        }

        /// <summary>
        /// Names the sprayer machine from make, series and model, skipping parts already present,
        /// so make "A", series "A" and model "C" give "A C". The default name is "Chassis", and the
        /// make serves as both manufacturer and brand.
        /// </summary>
        private MachineConfiguration addMachineConfigToCatalog(SprayerConfig sprayerConfig)
        {
            string defaultMachineName = "Chassis";

            List<string> stringParts = new List<string>();

            Manufacturer manufacturer = null;
            Brand brand = null;
            if (sprayerConfig.HasMake && sprayerConfig.Make != "")
            {
                stringParts.Add(sprayerConfig.Make);

                manufacturer = this.mitevex.Catalog.Manufacturers.Find(x => x.Description == sprayerConfig.Make);

                if (manufacturer == null)
                {
                    manufacturer = new Manufacturer();
                    manufacturer.Description = sprayerConfig.Make;
                    this.mitevex.Catalog.Manufacturers.Add(manufacturer);
                }


                brand = this.mitevex.Catalog.Brands.Find(x => x.Description == sprayerConfig.Make);
                if (brand == null)
                {
                    brand = new Brand();
                    brand.Description = sprayerConfig.Make;
                    if (manufacturer != null)
                    {
                        brand.ManufacturerId = manufacturer.Id.ReferenceId;
                    }
                    this.mitevex.Catalog.Brands.Add(brand);
                }

            }


            // Series and model are added to the name only if not already present, so repeated
            // values do not appear twice.
            if (sprayerConfig.HasSeries && sprayerConfig.Series != "" && !stringParts.Contains(sprayerConfig.Series))
            {
                stringParts.Add(sprayerConfig.Series);
            }

            DeviceModel model = null;

            if (sprayerConfig.HasModel && sprayerConfig.Model != "")
            {
                if (!stringParts.Contains(sprayerConfig.Model))
                {
                    stringParts.Add(sprayerConfig.Model);
                }

                model = this.mitevex.Catalog.DeviceModels.Find(x => x.Description == sprayerConfig.Model);
                if (model == null)
                {
                    model = new DeviceModel();
                    model.Description = sprayerConfig.Model;
                    if (brand != null)
                    {
                        model.BrandId = brand.Id.ReferenceId;
                    }
                    this.mitevex.Catalog.DeviceModels.Add(model);
                }

            }


            if (stringParts.Count > 0)
            {
                defaultMachineName = string.Join(" ", stringParts.ToArray());
            }

            // As with planters, the machine element is reused by name, while a new configuration
            // with GPS offsets in inches is added on each call.
            DeviceElement element = this.mitevex.Catalog.DeviceElements.Find(x => x.Description == defaultMachineName && x.DeviceElementType == DeviceElementTypeEnum.Machine);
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
                element.DeviceClassification = RepresentationMapper.getEnumMember("dtMachineClassification", "Machine");
                element.Description = defaultMachineName;

                this.mitevex.Catalog.DeviceElements.Add(element);
            }

            MachineConfiguration machineConfiguration = new MachineConfiguration();
            machineConfiguration.DeviceElementId = element.Id.ReferenceId;
            machineConfiguration.Description = element.Description;

            if (sprayerConfig.HasGpsOffsetX)
            {
                machineConfiguration.GpsReceiverXOffset = UnitSystemMapper.getNumericRepresentationValue("vrInlineOffset", "in", sprayerConfig.GpsOffsetX);
            }

            if (sprayerConfig.HasGpsOffsetY)
            {
                machineConfiguration.GpsReceiverYOffset = UnitSystemMapper.getNumericRepresentationValue("vrLateralOffset", "in", sprayerConfig.GpsOffsetY);
            }

            if (sprayerConfig.HasGpsOffsetZ)
            {
                machineConfiguration.GpsReceiverZOffset = UnitSystemMapper.getNumericRepresentationValue("vrGPSHeight", "in", sprayerConfig.GpsOffsetZ);
            }

            this.mitevex.Catalog.DeviceElementConfigurations.Add(machineConfiguration);

            return machineConfiguration;
        }

        /// <summary>
        /// Adds a new Sprayer implement element under the machine on each call, with width and
        /// offsets taken in inches.
        /// </summary>
        private ImplementConfiguration addSprayerConfigToCatalog(MachineConfiguration machineConfiguration, SprayerConfig sprayerConfig)
        {
            
            DeviceElement element = new DeviceElement();
            element.DeviceElementType = DeviceElementTypeEnum.Implement;
            element.Description = "Sprayer";
            element.ParentDeviceId = machineConfiguration.DeviceElementId;
            this.mitevex.Catalog.DeviceElements.Add(element);

            ImplementConfiguration implementConfiguration = new ImplementConfiguration();
            implementConfiguration.DeviceElementId = element.Id.ReferenceId;
            implementConfiguration.Description = element.Description;

            // SprayerWidth is read without a presence check, so Width is always assigned for a
            // sprayer.
            implementConfiguration.Width = UnitSystemMapper.getNumericRepresentationValue("vrEquipmentWidth", "in", sprayerConfig.SprayerWidth);
            implementConfiguration.PhysicalWidth = implementConfiguration.Width;
            
            if (sprayerConfig.HasSprayerOffsetX)
            {
                implementConfiguration.Offsets.Add(UnitSystemMapper.getNumericRepresentationValue("vrInlineOffset", "in", sprayerConfig.SprayerOffsetX));
            }

            if (sprayerConfig.HasSprayerOffsetY)
            {
                implementConfiguration.YOffset = UnitSystemMapper.getNumericRepresentationValue("vrLateralOffset", "in", sprayerConfig.SprayerOffsetY);
            }

            if (sprayerConfig.HasSprayerOffsetZ)
            {
                implementConfiguration.VerticalCuttingEdgeZOffset = UnitSystemMapper.getNumericRepresentationValue("vrImplementVerticalCuttingEdgeToGroundOffset", "in", sprayerConfig.SprayerOffsetZ);
            }

            this.mitevex.Catalog.DeviceElementConfigurations.Add(implementConfiguration);

            return implementConfiguration;
        }

        /// <summary>
        /// Grower, farm and field are resolved only when the config carries client/farm/field data.
        /// Each LoggedData id is set only for the parts that exist.
        /// </summary>
        private void populateGrowerFarmField(LiquidConfig liquidConfig, LoggedData loggedData)
        {
            if (liquidConfig.HasClientFarmField)
            {
                // The ids default to -1. A farm is then looked up with grower -1 when no client is
                // present, and a field with farm -1 when no farm is present.
                int growerId = -1;
                int farmId = -1;
                int fieldId = -1;

                if (liquidConfig.ClientFarmField.HasClient)
                {
                    growerId = this.getGrowerId(liquidConfig.ClientFarmField.Client);
                    loggedData.GrowerId = growerId;
                }

                if (liquidConfig.ClientFarmField.HasFarm)
                {
                    farmId = this.getFarmId(liquidConfig.ClientFarmField.Farm, growerId);
                    loggedData.FarmId = farmId;
                }

                if (liquidConfig.ClientFarmField.HasFieldConfig)
                {
                    fieldId = this.getFieldId(liquidConfig.ClientFarmField.FieldConfig, farmId);
                    loggedData.FieldId = fieldId;
                }
            }
        }

    }
}
