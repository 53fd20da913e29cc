/*
 * Converts planter field-map log files into ADAPT logged data inside the shared mitevex model.
 * LoadAndMapDATFile groups the files by a key built from seed varieties and active liquid
 * products, then drops duplicate recordings within each group. getLoggedData reads the first
 * file's header into fieldMapConfig and builds one planting operation plus one fertilizing
 * operation per active liquid product, each with machine, implement and per-row section device
 * uses and their meters. When the first record carries liquid data lists, getLiquidMapLoggedData
 * hands each equipped list to MapAsApplied2ADAPT as a separate LoggedData. Products, device
 * elements and configurations are added to mitevex.Catalog along the way, and per-group failures
 * go to the static errors list instead of being thrown.
 */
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
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.Representation.RepresentationSystem;


namespace CyviTor
{
    /// <summary>
    /// getLoggedData overwrites the instance fields for each planter group, and most helpers below
    /// read them. One instance must therefore map one group at a time, and the planting pass must
    /// run before the liquid-map pass of the same group.
    /// </summary>
    class MapPlanting2ADAPT : BaseADAPTMapper
    {
        /// <summary>
        /// Header of the first file of the group being mapped. getLoggedData sets it, and it is
        /// then read by the liquid mapping, the multi-hybrid setup, device configuration, meter
        /// selection and grower/farm/field lookup, so those calls need it to be set first.
        /// </summary>
        private FieldMapHeader fieldMapConfig;
        /// <summary>
        /// Sorted union of the active row numbers over every file of the current group. It is used
        /// as the section id list in preference to the header's own ActiveRows.
        /// </summary>
        private List<int> allActiveRows;

        public MapPlanting2ADAPT() : base()
        {
            // This assigns the static field, so each new instance replaces the list that earlier
            // instances filled.
            errors = new List<IError>();
        }
        /// <summary>
        /// Each configuration group yields at most one planting LoggedData plus any liquid-map
        /// LoggedData. An exception inside a group is recorded as a CyviTorError and the loop moves
        /// on, so mitevex is returned even when some groups fail.
        /// </summary>
        public override ApplicationDataModel LoadAndMapDATFile(IEnumerable<FileInfo> files)
        {
            // Results are appended in place, which needs Documents.LoggedData to actually be a
            // List. Any other collection type aborts the whole load before any group is read.
            var loggedData = mitevex.Documents.LoggedData as List<LoggedData>;
            if (loggedData == null)
            {
                throw new Exception("Cannot append to mitevex.Documents.LoggedData");
            }
            foreach (var differentPlanters in groupPlantingDataByPlanterConfiguration(files))
            {
             
                try
                {
                    // Sorting by name before deduplicating decides which of two identical
                    // recordings survives. It also decides which file's header drives the group,
                    // because the later steps all use files.First().
                    var uniqueFiles = getUniqueFiles(from f in differentPlanters
                                                     orderby f.Name ascending
                                                     select f);
                    bool hasHiddenLiquidMapData;
                    // Returns null when the first file has no record, and in that case also
                    // reports no liquid data, so the liquid pass below is skipped.
                    var data = getLoggedData(uniqueFiles, out hasHiddenLiquidMapData);
                    if (data != null)
                    {
                        loggedData.Add(data);
                    }
                    // getLiquidMapLoggedData reads fieldMapConfig, which getLoggedData has just
                    // set for this group. Calling it before getLoggedData would use the previous
                    // group's header or a null one.
                    if (hasHiddenLiquidMapData)
                    {
                        var fertData = getLiquidMapLoggedData(uniqueFiles);
                        if (fertData != null)
                        {
                            loggedData.AddRange(fertData);
                        }
                    }
                }
                catch (Exception e)
                {
                    errors.Add(new CyviTorError(e));
                }
            }
            return mitevex;
        }
        /// <summary>
        /// Keeps one file per distinct first GPS point. The first file's header picks the reader
        /// format for every file, so a group is read as if it shares one file version. A file whose
        /// first record, or that record's GPS part, is missing is always kept. For other files, a
        /// FirstPointMetaData built from file length, GPS time, longitude and latitude is compared
        /// with the entries already seen, and a file whose entry equals an earlier one is dropped.
        /// On empty input the loop never runs and the result is an empty list.
        /// </summary>
        internal static IEnumerable<FileInfo> getUniqueFiles(IEnumerable<FileInfo> files)
        {
            FieldMapHeader headerData = null;
            if (files.Any())
            {
                headerData = new FieldMapHeader(files.First());
            }
            var logHeaders = new List<FirstPointMetaData>();
            var uniqueFiles = new List<FileInfo>();
            foreach (var file in files)
            {
                IFieldMapReader fieldMapReader = null;
                // Versions 30.0 and above are read with the protobuf reader and older ones with
                // the legacy reader. For example, 29.5 goes to FieldMapLegacyReader.
                if (headerData.fileVersion >= 30.0)
                {
                    fieldMapReader = new FieldMapProtoReader(headerData, file);
                }
                else
                {
                    fieldMapReader = new FieldMapLegacyReader(headerData, file);
                }
                // Only the first record of each file is read. That record is enough to tell two
                // copies of the same recording apart.
                FieldMapRecord fmr = fieldMapReader.NextRecord();
                if (fmr == null || fmr.sld == null || fmr.sld.Gps == null)
                {
                    uniqueFiles.Add(file);
                    continue;
                }
                var gps = fmr.sld.Gps;
                var con = new FirstPointMetaData(file.Length, gps.GpsTimeUsec, gps.Location.Longitude, gps.Location.Latitude);
                if (!logHeaders.Contains(con))
                {
                    logHeaders.Add(con);
                    uniqueFiles.Add(file);
                }
            }
            return uniqueFiles;
        }
        /// <summary>
        /// Returns the header's serial number. If reading the header throws for any reason, it
        /// returns "0" instead, so this method never throws.
        /// </summary>
        internal static string getGroupingCode(FileInfo file)
        {
            try
            {
                var fieldMapHeader = new FieldMapHeader(file);
                return fieldMapHeader.SerialNumber;
            }
            catch (Exception) { }
            return "0";
        }
        /// <summary>
        /// Files with identical configuration keys end up in the same list. A file whose header
        /// cannot be read is logged to errors and left out of every group, so one unreadable file
        /// does not stop the rest of the load.
        /// </summary>
        IEnumerable<IEnumerable<FileInfo>> groupPlantingDataByPlanterConfiguration(IEnumerable<FileInfo> files)
        {
            var filesByPlantingConfiguration = new Dictionary<string, List<FileInfo>>();
            
            foreach (var file in files)
            {               
                string key;
                try
                {
                    key = describePlanterConfiguration(file);
                }
                catch (Exception e)
                {
                    errors.Add(new CyviTorError(e));
                    continue;
                }
                if (!filesByPlantingConfiguration.ContainsKey(key))
                {
                    filesByPlantingConfiguration[key] = new List<FileInfo>();
                }
                filesByPlantingConfiguration[key].Add(file);
            }
            return filesByPlantingConfiguration.Values;
        }
        /// <summary>
        /// Builds a key from the variety names, with their row text when present, plus the active
        /// liquid products and their indices. For example, varieties "B" with RowsText "r" and "A"
        /// without rows, and active products "X" at index 0 and "Y" at index 2, give
        /// "A/B=r|X=0/Y=2". A header with no varieties and no active liquids gives an empty key.
        /// </summary>
        string describePlanterConfiguration(FileInfo file)
        {
            var fieldMapHeader = new FieldMapHeader(file);
            var descriptors = new List<string>();
            if (fieldMapHeader.SeedVarieties != null)
            {
                foreach (var candidate in fieldMapHeader.SeedVarieties)
                {
                    var descriptor = candidate.Name;
                    if (candidate.RowsText != null)
                    {
                        descriptor += "=" + candidate.RowsText;
                    }
                    descriptors.Add(descriptor);
                }
            }
            // Sorting makes the key independent of the order in which varieties appear in the
            // header.
            descriptors.Sort();
            var hashCode = String.Join("/", descriptors);
            if(fieldMapHeader.LiquidDataSetup != null)
            {
                var products = new List<string>();
                for(var i = 0; i < fieldMapHeader.LiquidDataSetup.LiquidProductCount; i++)
                {
                    if(fieldMapHeader.LiquidDataSetup.IsProductActive(i))
                    {
                        var name = fieldMapHeader.LiquidDataSetup.FertilityProductBlendNames[i];
                        // The product index is part of the entry, so the same blend name on a
                        // different liquid channel produces a different group.
                        products.Add(name + "=" + i);
                    }
                }
                // The "|" section is added only when at least one product is active, so a planter
                // with an inactive liquid setup groups with planters that have none.
                if(products.Count > 0)
                {
                    products.Sort();
                    hashCode += "|" + String.Join("/", products);
                }
            }
            return hashCode;
        }
        /// <summary>
        /// Reads a fresh header for the given file. When the planter setup lists no active rows, an
        /// empty list is returned so the caller's union still works.
        /// </summary>
        List<int> getActiveRows(FileInfo file)
        {
            var fieldMapHeader = new FieldMapHeader(file);
            if (fieldMapHeader.PlanterSetup.ActiveRows != null)
            {
                fixActiveRows(fieldMapHeader);
                return fieldMapHeader.PlanterSetup.ActiveRows;
            }
            else
            {
                return new List<int>();
            }
        }
        static bool fixActiveRows(FieldMapHeader header)
        {
            return false;
        }
        /// <summary>
        /// Produces one as-applied LoggedData per liquid data list whose configuration has liquid
        /// equipment, delegating the mapping to MapAsApplied2ADAPT against the same mitevex model.
        /// It returns null rather than an empty list when there is nothing to read.
        /// </summary>
        IEnumerable<LoggedData> getLiquidMapLoggedData(IEnumerable<FileInfo> files)
        {
            var loggedData = new List<LoggedData>();
            // Only version 30.0 and later files carry liquid data lists, so older groups produce
            // no liquid-map data.
            if(fieldMapConfig.fileVersion < 30.0)
            {
                return null;
            }
            var reader = new FieldMapProtoReader(fieldMapConfig, files.First());
            // Only the first record of the first file decides which liquid lists exist and which
            // have equipment. The enumerable built below then reads every file of the group.
            var fmr = reader.NextRecord();
            if(fmr?.liquid_data_list == null)
            {
                return null;
            }
            var mapper = new MapAsApplied2ADAPT(mitevex);
            var fileName = files.FirstOrDefault()?.Name;
            for(var i = 0; i < fmr.liquid_data_list.Count; i++)
            {
                var ld = fmr.liquid_data_list[i];
                if(ld.HasLiquidConfig && ld.LiquidConfig.HasLiquidEquipment)
                {
                    // The index i selects which liquid data list the enumerable pulls from each
                    // record.
                    var liquidData = new FieldMapLiquidDataEnumerable(files, i);
                    var loggedDataThis = mapper.getLoggedData(liquidData, fileName);
                    if (loggedDataThis != null)
                    {
                        // Each liquid-map LoggedData gets the same grower, farm and field as the
                        // planting data, all taken from fieldMapConfig.
                        populateGrowerFarmField(loggedDataThis);
                        loggedData.Add(loggedDataThis);
                    }
                }
            }
            return loggedData;
        }
        /// <summary>
        /// Builds the planting LoggedData for one group of deduplicated files. It first sets the
        /// shared header and row union, then maps seed products, then creates the planting
        /// operation and a fertilizing operation for each active liquid product. Finally it links
        /// all the operations to each other as coincident. The out flag reports whether the first
        /// record holds liquid data lists that getLiquidMapLoggedData should also map.
        /// </summary>
        LoggedData getLoggedData(IEnumerable<FileInfo> files, out bool hasHiddenLiquidMapData)
        {
            fieldMapConfig = new FieldMapHeader(files.First());
            var fieldMapConfig2 = new FieldMapHeader(files.First());
            if (fixActiveRows(fieldMapConfig2))
            {
                fieldMapConfig.PlanterSetup = fieldMapConfig2.PlanterSetup;
            }
            // Union of the rows seen in every file. For example, files with rows [1,2,3] and [3,4]
            // give [1,2,3,4] after the sort.
            allActiveRows = new List<int>();
            foreach (var file in files)
            {
                foreach (var row in getActiveRows(file))
                {
                    if (!allActiveRows.Contains(row))
                    {
                        allActiveRows.Add(row);
                    }
                }
            }
            allActiveRows.Sort();

            var loggedData = new LoggedData();
            populateGrowerFarmField(loggedData);
            var summary = getSummary(loggedData);
            // This must run before configureMultiHybridPlanter, because it writes the AdaptID
            // values that the row mapping reads.
            var seedProducts = mapSeedVarieties(fieldMapConfig.SeedVarieties);
            var operationDatas = new List<OperationData>();
            IFieldMapReader fieldMapReader = null;
            if (fieldMapConfig.fileVersion >= 30.0)
            {
                fieldMapReader = new FieldMapProtoReader(fieldMapConfig, files.First());
            }
            else
            {
                fieldMapReader = new FieldMapLegacyReader(fieldMapConfig, files.First());
            }
            // The first record of the first file only decides which meters apply. If the file has
            // no record, the group yields no LoggedData.
            var fmr = fieldMapReader.NextRecord();
            if(fmr == null)
            {
                hasHiddenLiquidMapData = false;
                return null;
            }
            var spatialRecordEnumerators = new List<FieldMapSpatialRecordEnumerable>();
            {
                var operationData = new OperationData();
                operationData.OperationType = OperationTypeEnum.SowingAndPlanting;
                getCrop(fieldMapConfig.CropName);
                operationData.ProductIds = new List<int>();
                // The planting operation lists every mapped seed product, not just one.
                foreach (var seed in seedProducts)
                {
                    operationData.ProductIds.Add(seed.Id.ReferenceId);
                }
                var meterSetup = new MeterSetup();
                // The row-to-product mapping is only built when more than one variety was mapped.
                // With a single variety, the meter setup keeps its defaults.
                if (seedProducts.Count > 1)
                {
                    configureMultiHybridPlanter(meterSetup);
                }

                getImplementDeviceConfiguration(meterSetup, fmr,operationData);
                operationData.EquipmentConfigurationIds = meterSetup.getEquipmentConfigurationIds();
                // A null liquid index makes this enumerable read the seed side of the records
                // rather than a liquid channel.
                var spatialRecordEnumerator = new FieldMapSpatialRecordEnumerable(files, meterSetup, null);
                spatialRecordEnumerators.Add(spatialRecordEnumerator);
                operationData.GetSpatialRecords = delegate
                {
                    return spatialRecordEnumerator;
                };
                // Count() walks the whole enumerable once at this point, reading through every
                // file of the group to fill SpatialRecordCount.
                operationData.SpatialRecordCount = spatialRecordEnumerator.Count();
                operationDatas.Add(operationData);
                var workItemOperation = getWorkItemOperation(operationData);
                operationData.WorkItemOperationId = workItemOperation.Id.ReferenceId;
                if (summary != null)
                {
                    var operationSummary = getOperationSummary(operationData);
                    summary.OperationSummaries.Add(operationSummary);
                }
                var file = files.First();
                // The work item operation is labelled with the first file's name, even when the
                // group holds several files.
                workItemOperation.Description = file.Name;
            }
            if (fieldMapConfig.LiquidDataSetup != null)
            {
                // Each active liquid product gets its own Fertilizing operation. The product index
                // iLiq tells the enumerable which liquid channel to read.
                for (var iLiq = 0; iLiq < fieldMapConfig.LiquidDataSetup.LiquidProductCount; iLiq++)
                {
                    if (fieldMapConfig.LiquidDataSetup.IsProductActive(iLiq))
                    {
                        // Declared inside the loop body, so each delegate below captures its own
                        // enumerator and not the last one created.
                        FieldMapSpatialRecordEnumerable spatialRecordEnumerator;
                        var operationData = new OperationData();
                        operationData.OperationType = OperationTypeEnum.Fertilizing;
                        var product = mapLiquidFertilizerProduct(fieldMapConfig.LiquidDataSetup.FertilityProductBlendNames[iLiq]);
                        operationData.ProductIds = new List<int>() { product.Id.ReferenceId };
                        var meterSetup = new MeterSetup();
                        // Each call adds a new machine and implement configuration to the catalog,
                        // so every operation has its own device configurations.
                        getImplementDeviceConfiguration(meterSetup, fmr,operationData);
                        operationData.EquipmentConfigurationIds = meterSetup.getEquipmentConfigurationIds();
                        spatialRecordEnumerator = new FieldMapSpatialRecordEnumerable(files, meterSetup, iLiq);
                        spatialRecordEnumerators.Add(spatialRecordEnumerator);
                        operationData.GetSpatialRecords = delegate
                        {
                            return spatialRecordEnumerator;
                        };
                        operationData.SpatialRecordCount = spatialRecordEnumerator.Count();
                        operationDatas.Add(operationData);
                        var workItemOperation = getWorkItemOperation(operationData);
                        operationData.WorkItemOperationId = workItemOperation.Id.ReferenceId;
                        if (summary != null)
                        {
                            var operationSummary = getOperationSummary(operationData);
                            summary.OperationSummaries.Add(operationSummary);
                        }
                        var file = files.First();
                        workItemOperation.Description = file.Name;
                    }
                }
            }

            // Set from the first record only. Any liquid data list there, even one without
            // equipment, makes the caller run getLiquidMapLoggedData, which then filters the lists
            // by equipment.
            hasHiddenLiquidMapData = ((fmr.liquid_data_list?.Count ?? 0) > 0);
            
            // Clears the list that holds the enumerators built for this LoggedData.
            loggedData.ReleaseSpatialData = delegate
            {
                spatialRecordEnumerators.Clear();
            };
            // Every operation lists all the others by ReferenceId. For example, operations A, B
            // and C give A the list [B, C], B the list [A, C] and C the list [A, B].
            foreach (var operationData in operationDatas)
            {
                operationData.CoincidentOperationDataIds = new List<int>();
                foreach (var coincidentOperationData in operationDatas)
                {
                    if (operationData.Id.ReferenceId != coincidentOperationData.Id.ReferenceId)
                    {
                        operationData.CoincidentOperationDataIds.Add(coincidentOperationData.Id.ReferenceId);
                    }
                }
            }
            loggedData.OperationData = operationDatas;
            return loggedData;
        }
        /// <summary>
        /// Maps each row to the AdaptID of the variety listing it, where a later variety overwrites
        /// an earlier one on the same row, and counts how often a row is listed again. If the
        /// repeats reach the number of distinct rows, the planter is multi-hybrid. Otherwise, with
        /// more than one variety, it is a split planter. For example, A on rows {1,2} and B on rows
        /// {1,2} give 2 repeats and 2 rows, so it is multi-hybrid, while A on {1,2} and B on {3,4}
        /// give 0 repeats and 4 rows, so it is a split planter.
        /// </summary>
        void configureMultiHybridPlanter(MeterSetup meterSetup)
        {
            int sharedRows = 0;
            meterSetup.productIdByRow = new Dictionary<int, int>();
            meterSetup.productIds = new List<int>();
            foreach (var seedVariety in fieldMapConfig.SeedVarieties)
            {
                if (seedVariety.Rows != null)
                {
                    foreach (var row in seedVariety.Rows)
                    {
                        if (meterSetup.productIdByRow.ContainsKey(row))
                        {
                            sharedRows++;
                        }
                        meterSetup.productIdByRow[row] = seedVariety.AdaptID;
                    }
                    meterSetup.productIds.Add(seedVariety.AdaptID);
                }
            }
            // When no variety lists any rows, both counts are 0, so 0 >= 0 marks the planter as
            // multi-hybrid.
            if (sharedRows >= meterSetup.productIdByRow.Count)
            {
                meterSetup.isMultiHybrid = true;
            }
            else
            {
                if (fieldMapConfig.SeedVarieties.Count > 1)
                {
                    meterSetup.isSplitPlanter = true;
                }
            }
        }
        /// <summary>
        /// Writes each product's reference id back into SeedVariety.AdaptID, which
        /// configureMultiHybridPlanter later reads. A null list gives an empty result.
        /// </summary>
        List<Product> mapSeedVarieties(List<SeedVariety> seedVarieties)
        {
            var products = new List<Product>();
            foreach (var seedVariety in seedVarieties ?? new List<SeedVariety>())
            {
                var product = mapSeedVariety(seedVariety);
                seedVariety.AdaptID = product.Id.ReferenceId;
                products.Add(product);
            }
            return products;
        }
        Product mapSeedVariety(SeedVariety variety)
        {
            // Seed variety names are uniquely mapped to ADAPT Products.
            var adaptProduct = mitevex.Catalog.Products.Find(x => x.ProductType == ProductTypeEnum.Variety && x.Description == variety.Name);
            // A new CropVarietyProduct is created only when no variety product with this exact
            // name is already in the catalog. Repeated names across files and groups therefore
            // share one product.
            if (adaptProduct == null)
            {
                var cropVariety = new CropVarietyProduct();
                cropVariety.Category = CategoryEnum.Variety;
                cropVariety.ProductType = ProductTypeEnum.Variety;
                cropVariety.Form = ProductFormEnum.Solid;
                cropVariety.Description = variety.Name;
                // The crop comes from the variety's own crop name, not from the header's crop.
                var crop = getCrop(variety.CropName);
                cropVariety.CropId = crop.Id.ReferenceId;
                if (!string.IsNullOrEmpty(variety.Company))
                {
                    Manufacturer manufacturer = null;
                    Brand brand = null;
                    getManufacturerBrand(variety.Company, out manufacturer, out brand);                    

                    if (manufacturer != null)
                    {
                        cropVariety.ManufacturerId = manufacturer.Id.ReferenceId;
                    }
                    if (brand != null)
                    {
                        cropVariety.BrandId = brand.Id.ReferenceId;
                        // A company id is attached to the manufacturer only while it has no unique
                        // ids yet, so several varieties from one company do not add duplicate ids.
                        if (!string.IsNullOrEmpty(variety.CompanyID) && manufacturer.Id.UniqueIds.Count == 0)
                        {
                            manufacturer.Id.UniqueIds.Add(getUniqueId(variety.CompanyID));
                        }
                    }
                }
                mitevex.Catalog.Products.Add(cropVariety);
                adaptProduct = cropVariety;
            }
            return adaptProduct;
        }
        /// <summary>
        /// Returns the catalog's fertilizer product with this exact name, or adds a new liquid
        /// CropNutritionProduct, so each blend name maps to one product.
        /// </summary>
        Product mapLiquidFertilizerProduct(string productName)
        {
            var adaptProduct = mitevex.Catalog.Products.Find(x => x.ProductType == ProductTypeEnum.Fertilizer && x.Description == productName);
            if (adaptProduct == null)
            {
                var fertilizerProduct = new CropNutritionProduct();
                fertilizerProduct.ProductType = ProductTypeEnum.Fertilizer;
                fertilizerProduct.Category = CategoryEnum.Fertilizer;
                fertilizerProduct.Form = ProductFormEnum.Liquid;
                fertilizerProduct.Description = productName;
                fertilizerProduct.IsManure = false;  // no reason to believe it is
                mitevex.Catalog.Products.Add(fertilizerProduct);
                adaptProduct = fertilizerProduct;
            }
            return adaptProduct;
        }
        /// <summary>
        /// Builds three levels of device element uses for one operation. Depth 0 is the machine,
        /// depth 1 is the planter implement, and depth 2 holds one section per row. It attaches the
        /// matching meters to each level and records configuration ids and meters in meterSetup,
        /// which FieldMapSpatialRecordEnumerable and getEquipmentConfigurationIds use afterwards.
        /// </summary>
        void getImplementDeviceConfiguration(MeterSetup meterSetup, FieldMapRecord fmr, OperationData operationData)
        {           
            MachineConfiguration machineConfiguration = null;
            ImplementConfiguration planterConfiguration = null;
            getImplementConfiguration(out machineConfiguration, out planterConfiguration);
            var deviceElementUses = new List<DeviceElementUse>();
            {
                var machineUse = new DeviceElementUse();
                machineUse.Depth = 0;
                machineUse.OperationDataId = operationData.Id.ReferenceId;
                machineUse.DeviceConfigurationId = machineConfiguration.Id.ReferenceId;
                meterSetup.machineConfigurationId = machineConfiguration.Id.ReferenceId;
                deviceElementUses.Add(machineUse);
                var metersForMachine = getApplicableMachineMeters();
                foreach (var meter in metersForMachine)
                {
                    // Each meter points back to the use it belongs to, and the same WorkingData
                    // objects are kept in meterSetup, so readings can be matched to the right
                    // level.
                    meter.DeviceElementUseId = machineUse.Id.ReferenceId;
                    meterSetup.metersForMachine.Add(meter);
                }
                machineUse.GetWorkingDatas = delegate
                {
                    return metersForMachine;
                };
            }
            {
                var planterUse = new DeviceElementUse();
                planterUse.Depth = 1;
                planterUse.OperationDataId = operationData.Id.ReferenceId;
                planterUse.DeviceConfigurationId = planterConfiguration.Id.ReferenceId;
                meterSetup.implementConfigurationId = planterConfiguration.Id.ReferenceId;
                deviceElementUses.Add(planterUse);
                List<WorkingData> metersForPlanter;
                // The implement meters depend on the operation type. Any type other than planting
                // or fertilizing throws, which LoadAndMapDATFile records as an error for the
                // group.
                if (operationData.OperationType == OperationTypeEnum.SowingAndPlanting)
                {
                    metersForPlanter = getApplicablePlantingImplementMeters(fmr);
                }
                else if (operationData.OperationType == OperationTypeEnum.Fertilizing)
                {
                    metersForPlanter = getApplicableFertilizerImplementMeters(fmr);
                }
                else
                {
                    throw new Exception("Unexpected operation type: " + operationData.OperationType);
                }
                foreach (var meter in metersForPlanter)
                {
                    meter.DeviceElementUseId = planterUse.Id.ReferenceId;
                    meterSetup.metersForImplement.Add(meter);
                }
                planterUse.GetWorkingDatas = delegate
                {
                    return metersForPlanter;
                };
                // Reads the flags that configureMultiHybridPlanter set earlier. For a
                // single-variety planter both are false, so no product index meter is added per
                // row.
                var isMultiProduct = meterSetup.isSplitPlanter || meterSetup.isMultiHybrid;
                {
                    var depth = 2;
                    meterSetup.metersBySection = new Dictionary<int, List<WorkingData>>();
                    var planterSetup = fieldMapConfig.PlanterSetup;
                    var hitchOffsetX = 0.0;
                    // With no tractor hitch X offset, section inline offsets use the row offset
                    // alone.
                    if (fieldMapConfig.TractorSetup != null && fieldMapConfig.TractorSetup.HitchOffset != null
                        && fieldMapConfig.TractorSetup.HitchOffset.X.HasValue)
                    {
                        hitchOffsetX = fieldMapConfig.TractorSetup.HitchOffset.X.Value;
                    }
                    var sectionIds = new List<int>();
                    // Prefers the group-wide row union. It falls back to the header's rows only
                    // when the union is empty, and with neither, no sections are created.
                    if (allActiveRows != null && allActiveRows.Count > 0)
                    {
                        sectionIds.AddRange(allActiveRows);
                    }
                    else if (planterSetup.ActiveRows != null)
                    {
                        sectionIds.AddRange(planterSetup.ActiveRows);
                    }
                    foreach (int rowId in sectionIds)
                    {
                        var sectionConfiguration = new SectionConfiguration();
                        sectionConfiguration.DeviceElementId = planterConfiguration.DeviceElementId;
                        sectionConfiguration.Description = string.Format("Row {0}", rowId);
                        // Section width is the effective row spacing in inches, the same for every
                        // row.
                        sectionConfiguration.SectionWidth = UnitSystemMapper.getNumericRepresentationValue("vrSectionWidth", "in", planterSetup.RowEffectiveSpacingInches);
                        var rowOffset = planterSetup.GetRowOffset(rowId);
                        // Inline offset is the row's X offset plus the hitch X offset, in feet.
                        // For example, a row X of -3.5 and a hitch X of -2 give -5.5 ft.
                        sectionConfiguration.InlineOffset = UnitSystemMapper.getNumericRepresentationValue("vrInlineOffset", "ft", (double?) (rowOffset.X.Value + hitchOffsetX));
                        sectionConfiguration.LateralOffset = UnitSystemMapper.getNumericRepresentationValue("vrLateralOffset", "ft", (double?)rowOffset.Y.Value);
                        mitevex.Catalog.DeviceElementConfigurations.Add(sectionConfiguration);
                        meterSetup.sectionConfigurationIds.Add(sectionConfiguration.Id.ReferenceId);
                        List<WorkingData> metersForSection;
                        if (operationData.OperationType == OperationTypeEnum.SowingAndPlanting)
                        {
                            metersForSection = getApplicablePlantingRowMeters(fmr, rowId, isMultiProduct);
                        }
                        else if (operationData.OperationType == OperationTypeEnum.Fertilizing)
                        {
                            metersForSection = getApplicableFertilizerRowMeters(fmr, rowId);
                        }
                        else
                        {
                            throw new Exception("Unexpected operation type: " + operationData.OperationType);
                        }
                        var sectionUse = new DeviceElementUse();
                        sectionUse.Depth = depth;
                        sectionUse.OperationDataId = operationData.Id.ReferenceId;
                        sectionUse.DeviceConfigurationId = sectionConfiguration.Id.ReferenceId;
                        deviceElementUses.Add(sectionUse);
                        foreach (var meter in metersForSection)
                        {
                            meter.DeviceElementUseId = sectionUse.Id.ReferenceId;
                        }
                        sectionUse.GetWorkingDatas = delegate
                        {
                            return metersForSection;
                        };
                        // Row meters are stored by row number here and are not added to
                        // metersForImplement.
                        meterSetup.metersBySection[rowId] = metersForSection;
                    }
                    // Matches the deepest level created above, so readers query depths 0 through
                    // 2.
                    operationData.MaxDepth = depth;
                }
            }
            // Callers get the uses for one level by passing its depth. A depth that was never
            // built yields an empty sequence.
            operationData.GetDeviceElementUses = delegate (int i)
            {
                return deviceElementUses.Where(x => x.Depth == i);
            };
        }
        /// <summary>
        /// Chooses the implement-level planting meters from the first record and the header: log
        /// frequency, seed rate, recording status, optional down-force values, and the skips,
        /// doubles and singulation percentages.
        /// </summary>
        List<WorkingData> getApplicablePlantingImplementMeters(FieldMapRecord fmr)
        {
            var returnValues = new List<WorkingData>();
            var recordsPerSecond = RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrEquipmentLogFrequency,"points/sec");
            returnValues.Add(recordsPerSecond);

            // True when the record reports any VR drive, serial VR drive or commanded population.
            // A null sld makes each comparison false.
            var addVrMeters = fmr.sld?.VrDriveCount > 0 
                              || fmr.sld?.VrSerialDriveCount > 0 
                              || fmr.sld?.ControlStatus.CommandedPopulationD10Count > 0;

            // Display software with a major version of 2022 or later always gets target-rate
            // meters, whatever the record shows.
            if (fieldMapConfig.displaySoftwareVersion?.Major >= 2022)
            {
                addVrMeters = true;
            }

            // Air seeders report seed rate as mass in lb/ac, and other planters report it as a
            // seed count in sd/ac.
            if (fmr.isAirSeeder)
            {
                if (addVrMeters)
                {
                    returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrSeedRateMassTarget, "lb/ac"));
                }
                returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrSeedRateMassActual, "lb/ac"));
            }
            else
            {
                if (addVrMeters)
                {
                    returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrSeedRateSeedsTarget, "sd/ac"));
                }
                returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrSeedRateSeedsActual, "sd/ac"));
            }
            returnValues.Add(RepresentationMapper.getEnumeratedWorkingData(RepresentationInstanceList.dtRecordingStatus));
            // Down force from the af data gives applied and margin only. Otherwise RUM data with
            // down force adds ground contact and ride quality as well.
            if (fmr.af != null)
            {
                returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrDownForceApplied, "lb"));
                returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrDownForceMargin, "lb"));
            }
            else if (fmr.RUMDatas != null && fmr.RUMDatas.HasDownForce)
            {
                returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrDownForceApplied, "lb"));
                returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrDownForceMargin, "lb"));
                returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrGroundContact, "%"));
                returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrRideQuality, "%"));
            }
            returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrPlantingSkips, "%"));
            returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrPlantingDoubles, "%"));
            returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrPlantingSingulation, "%"));
            return returnValues;
        }
        /// <summary>
        /// The fertilizer implement reports log frequency, actual volume rate in gal/ac and
        /// recording status.
        /// </summary>
        List<WorkingData> getApplicableFertilizerImplementMeters(FieldMapRecord fmr)
        {
            var returnValues = new List<WorkingData>();
            var recordsPerSecond = RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrEquipmentLogFrequency,"points/sec");
            returnValues.Add(recordsPerSecond);
            returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrAppRateVolumeActual, "gal/ac"));
            returnValues.Add(RepresentationMapper.getEnumeratedWorkingData(RepresentationInstanceList.dtRecordingStatus));

            return returnValues;
        }
        /// <summary>
        /// Builds the meters for one row section, using the same target/actual rate rules as the
        /// implement. It adds down force only when this row's RUM entry has it, and adds soil
        /// readings only when a firmer data row can be matched to this row.
        /// </summary>
        List<WorkingData> getApplicablePlantingRowMeters(FieldMapRecord fmr, int rowId, bool includeProductIndexMeter)
        {
            var returnValues = new List<WorkingData>();
            // Only multi-hybrid or split planters need to record which product each row is
            // planting.
            if (includeProductIndexMeter)
            {
                returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrProductIndex, "unknown"));
            }

            var addVrMeters = fmr.sld?.VrDriveCount > 0 
                              || fmr.sld?.VrSerialDriveCount > 0 
                              || fmr.sld?.ControlStatus.CommandedPopulationD10Count > 0;

            if (fieldMapConfig.displaySoftwareVersion?.Major >= 2022)
            {
                addVrMeters = true;
            }

            if (fmr.isAirSeeder)
            {
                if (addVrMeters)
                {
                    returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrSeedRateMassTarget, "lb/ac"));
                }
                returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrSeedRateMassActual, "lb/ac"));
            }
            else
            {
                if (addVrMeters)
                {
                    returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrSeedRateSeedsTarget, "sd/ac"));
                }
                returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrSeedRateSeedsActual, "sd/ac"));
            }
            returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrPlantingSkips, "%"));
            returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrPlantingDoubles, "%"));
            returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrPlantingSingulation, "%"));
            returnValues.Add(RepresentationMapper.getEnumeratedWorkingData(RepresentationInstanceList.dtRecordingStatus));
            if (fmr.RUMDatas != null)
            {
                // Down force is checked per row, so rows without down-force hardware get no
                // down-force meters.
                var rumDataDownForce = fmr.RUMDatas.Find(x => x.Row == rowId);

                if (rumDataDownForce != null && rumDataDownForce.HasDownForce)
                {
                    returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrDownForceApplied, "lb"));
                    returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrDownForceMargin, "lb"));
                }
            }
            // Row ids count from 1, while DataRowList is indexed from 0. Row 3, for example, reads
            // element 2, and the first list must hold more than rowId - 1 rows.
            if (fmr.firmer_data_list != null && fmr.firmer_data_list.Count > 0 && fmr.firmer_data_list[0].DataRowCount > rowId - 1)
            {
                precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails smartFirmerData = null;
                // With a single firmer list covering exactly as many rows as the header's active
                // rows, the row is read by direct position.
                if (fmr.firmer_data_list.Count == 1 && fmr.firmer_data_list[0].DataRowCount ==
                fieldMapConfig.PlanterSetup.ActiveRows.Count())
                {
                    smartFirmerData = fmr.firmer_data_list[0].DataRowList[rowId - 1];
                }
                else
                {
                    // Otherwise the first list whose entry at rowId - 1 names rowId - 1 among its
                    // source rows is used. The rowId > 0 check keeps the index from going
                    // negative.
                    foreach (precision.protobuf.SmartFirmerData smfData in fmr.firmer_data_list)
                    {
                        if (smfData.DataRowCount >= rowId && rowId > 0 && smfData.DataRowList[rowId - 1].SourceRowsList.Contains(rowId - 1))
                        {
                            smartFirmerData = smfData.DataRowList[rowId - 1];
                            break;
                        }
                    }
                }
                // A matched firmer row adds six soil readings: five percentages and soil
                // temperature in °F.
                if (smartFirmerData != null)
                {
                    returnValues.Add(RepresentationMapper.getNumericWorkingData("Furrow_Moisture", "%"));
                    returnValues.Add(RepresentationMapper.getNumericWorkingData("Uniform_Furrow", "%"));
                    returnValues.Add(RepresentationMapper.getNumericWorkingData("Clean_Furrow", "%"));
                    returnValues.Add(RepresentationMapper.getNumericWorkingData("Organic_Matter", "%"));
                    returnValues.Add(RepresentationMapper.getNumericWorkingData("CEC", "%"));
                    returnValues.Add(RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrSoilTemperature,  "F") );                    
                }
            }
            return returnValues;
        }
        /// <summary>
        /// Each fertilizer section gets the same two meters: recording status and actual volume
        /// rate in gal/ac.
        /// </summary>
        List<WorkingData> getApplicableFertilizerRowMeters(FieldMapRecord fmr, int rowId)
        {
            return new List<WorkingData>()
            {
                RepresentationMapper.getEnumeratedWorkingData(RepresentationInstanceList.dtRecordingStatus),
                RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrAppRateVolumeActual, "gal/ac"),
            };
        }
        /// <summary>
        /// The machine level always reports speed, distance, heading and elevation, whatever the
        /// operation.
        /// </summary>
        List<WorkingData> getApplicableMachineMeters()
        {
            return new List<WorkingData>()
            {
                RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrVehicleSpeed, "mi/hr"),
                RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrDistanceTraveled, "ft"),
                RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrHeading, "deg"),
                RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrElevation, "ft"),
            };
        }
        /// <summary>
        /// Each call adds a new machine configuration and a new implement configuration to the
        /// catalog.
        /// </summary>
        void getImplementConfiguration(out MachineConfiguration machineConfiguration, out ImplementConfiguration implementConfiguration)
        {
            machineConfiguration = addMachineConfigToCatalog();
            implementConfiguration = addPlanterConfigToCatalog(machineConfiguration, fieldMapConfig.PlanterSetup);
        }
        /// <summary>
        /// Names the tractor from its manufacturer and model plus "Tractor". For example, a
        /// manufacturer "M" with model "T" gives "M T Tractor", and with neither it gives just
        /// "Tractor". The device element is reused when one with that name and Machine type already
        /// exists.
        /// </summary>
        MachineConfiguration addMachineConfigToCatalog()
        {
            var modifiedDescriptionTokens = new List<string>();
            Manufacturer manufacturer = null;
            Brand brand = null;
            DeviceModel deviceModel = null;
            getMakeModelBrand(
                fieldMapConfig.TractorSetup.Make, fieldMapConfig.TractorSetup.Model, out manufacturer, out brand, out deviceModel);
            if (manufacturer != null)
            {
                modifiedDescriptionTokens.Add(manufacturer.Description);
            }
            if (deviceModel != null)
            {
                modifiedDescriptionTokens.Add(deviceModel.Description);
            }
            modifiedDescriptionTokens.Add("Tractor");
            var machineName = String.Join(" ", modifiedDescriptionTokens);
            var machineDevice = mitevex.Catalog.DeviceElements.Find(x => x.Description == machineName && x.DeviceElementType == DeviceElementTypeEnum.Machine);
            if (machineDevice == null)
            {
                machineDevice = new DeviceElement();
                machineDevice.DeviceElementType = DeviceElementTypeEnum.Machine;
                if (manufacturer != null)
                {
                    machineDevice.ManufacturerId = manufacturer.Id.ReferenceId;
                }
                if (brand != null)
                {
                    machineDevice.BrandId = brand.Id.ReferenceId;
                }
                if (deviceModel != null)
                {
                    machineDevice.DeviceModelId = deviceModel.Id.ReferenceId;
                }
                // The serial number is set only when the device element is first created. A reused
                // element keeps the serial number it was created with.
                machineDevice.SerialNumber = fieldMapConfig.SerialNumber;
                machineDevice.DeviceClassification = RepresentationMapper.getEnumMember("dtMachineClassification", "Tractor");
                machineDevice.Description = machineName;
                mitevex.Catalog.DeviceElements.Add(machineDevice);
            }
            // A new configuration is added on every call, even when the device element was reused.
            var machineConfig = new MachineConfiguration();
            machineConfig.DeviceElementId = machineDevice.Id.ReferenceId;
            machineConfig.Description = machineDevice.Description;
            // Each GPS axis offset is copied only when present. X and Y become inline and lateral
            // offsets in feet, and Z becomes the receiver height.
            if (fieldMapConfig.TractorSetup.GpsOffset != null)
            {
                var offset = fieldMapConfig.TractorSetup.GpsOffset;
                if (offset.X.HasValue)
                {
                    machineConfig.GpsReceiverXOffset = UnitSystemMapper.getNumericRepresentationValue("vrInlineOffset", "ft", (double?)offset.X.Value);
                }
                if (offset.Y.HasValue)
                {
                    machineConfig.GpsReceiverYOffset = UnitSystemMapper.getNumericRepresentationValue("vrLateralOffset", "ft", (double?)offset.Y.Value);
                }
                if (offset.Z.HasValue)
                {
                    machineConfig.GpsReceiverZOffset = UnitSystemMapper.getNumericRepresentationValue("vrGPSHeight", "ft", (double?)offset.Z.Value);
                }
            }
            mitevex.Catalog.DeviceElementConfigurations.Add(machineConfig);
            return machineConfig;
        }
        /// <summary>
        /// Always adds a new implement device element and configuration, with no lookup for an
        /// existing one. The description joins manufacturer, model, width, row count and type. For
        /// example, "M", "P", 40 ft and 16 rows give "M P 40.0' 16 Row Planter".
        /// </summary>
        ImplementConfiguration addPlanterConfigToCatalog(MachineConfiguration machineConfiguration, PlanterSetup planterSetup)
        {
            var deviceElement = new DeviceElement();
            deviceElement.DeviceElementType = DeviceElementTypeEnum.Implement;

            var modifiedDescriptions = new List<string>();
            Manufacturer manufacturer = null;
            Brand brand = null;
            DeviceModel planterModel = null;
            getMakeModelBrand(planterSetup.PlanterMake, planterSetup.PlanterModel, out manufacturer, out brand, out planterModel);
            if (manufacturer != null)
            {
                modifiedDescriptions.Add(manufacturer.Description);
                deviceElement.ManufacturerId = manufacturer.Id.ReferenceId;
            }
            if (brand != null)
            {
                deviceElement.BrandId = brand.Id.ReferenceId;
            }
            if (planterModel != null)
            {
                modifiedDescriptions.Add(planterModel.Description);
                deviceElement.DeviceModelId = planterModel.Id.ReferenceId;
            }
            // The width is written with one decimal and a foot mark, so 40 becomes "40.0'".
            modifiedDescriptions.Add(string.Format("{0:0.0}'", planterSetup.PlanterEffectiveWidth));
            modifiedDescriptions.Add(string.Format("{0} Row", planterSetup.RowCount));
            if (planterSetup.AirSeeder)
            {
                modifiedDescriptions.Add("Air Seeder");
            }
            else
            {
                modifiedDescriptions.Add("Planter");
            }
            deviceElement.Description = String.Join(" ", modifiedDescriptions);
            // The planter is parented to the tractor device element of the machine configuration
            // passed in.
            deviceElement.ParentDeviceId = machineConfiguration.DeviceElementId;
            mitevex.Catalog.DeviceElements.Add(deviceElement);
            var implementConfiguration = new ImplementConfiguration();
            implementConfiguration.DeviceElementId = deviceElement.Id.ReferenceId;
            implementConfiguration.Description = deviceElement.Description;
            implementConfiguration.Width = UnitSystemMapper.getNumericRepresentationValue("vrEquipmentWidth", "ft", planterSetup.PlanterEffectiveWidth);
            if (planterSetup.PlanterOffset != null)
            {
                if (planterSetup.PlanterOffset.X.HasValue)
                {
                    // The planter's inline offset goes into the Offsets list, while the lateral
                    // and vertical offsets have their own properties.
                    implementConfiguration.Offsets.Add(UnitSystemMapper.getNumericRepresentationValue("vrInlineOffset", "ft", (double?)planterSetup.PlanterOffset.X.Value));
                }
                if (planterSetup.PlanterOffset.Y.HasValue)
                {
                    implementConfiguration.YOffset = UnitSystemMapper.getNumericRepresentationValue("vrLateralOffset", "ft", (double?)planterSetup.PlanterOffset.Y.Value);
                }
                if (planterSetup.PlanterOffset.Z.HasValue)
                {
                    implementConfiguration.VerticalCuttingEdgeZOffset = UnitSystemMapper.getNumericRepresentationValue("vrImplementVerticalCuttingEdgeToGroundOffset", "ft", (double?)planterSetup.PlanterOffset.Z.Value);
                }
            }
            // Physical width reuses the same effective-width value as Width.
            implementConfiguration.PhysicalWidth = implementConfiguration.Width;
            mitevex.Catalog.DeviceElementConfigurations.Add(implementConfiguration);
            return implementConfiguration;
        }
        /// <summary>
        /// Resolves the grower, then the farm under that grower, then the field under that farm,
        /// all from fieldMapConfig. It therefore depends on getLoggedData having set the header for
        /// the current group.
        /// </summary>
        void populateGrowerFarmField(LoggedData loggedData)
        {
            var growerId = getGrowerId(fieldMapConfig.GrowerName);
            var farmId = getFarmId(fieldMapConfig.FarmName, growerId);
            var fieldId = getFieldId(fieldMapConfig.FieldName, farmId, fieldMapConfig.FieldID);
            loggedData.GrowerId = growerId;
            loggedData.FarmId = farmId;
            loggedData.FieldId = fieldId;
        }

        /// <summary>
        /// Shared by every instance and by the static helpers, and reassigned by each constructor
        /// call.
        /// </summary>
        public static List<IError> errors = new List<IError>();
    }
}
