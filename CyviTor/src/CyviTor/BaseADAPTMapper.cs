/*
 * Base class for mappers that turn a set of .dat files into one MITEVEX application data model.
 * Each instance builds its own empty catalog and documents in the constructor, and subclasses fill
 * them in LoadAndMapDATFile. The protected helpers are get-or-create lookups over that shared
 * model, so a grower, farm, field, crop, manufacturer, brand or device model is added once, and
 * later calls with the same keys find the existing entry. Farm and field lookups take the parent
 * id returned by the level above, so callers work in the order grower, farm, field. Other helpers
 * build GPS meters, summaries, work item operations and operation summaries, and append them to
 * the document lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Documents;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.Representation.RepresentationSystem;
using precision.protobuf;
using MITEVEX = AgGateway.ADAPT.ApplicationDataModel.MITEVEX;

namespace CyviTor
{
    /// <summary>
    /// Class designed to refactor some mapping resuse
    /// </summary>
    internal abstract class BaseADAPTMapper
    {
        /// <summary>
        /// The one model that all helpers read and append to. It is created per mapper instance, so
        /// models from different mapper objects share no catalog entries.
        /// </summary>
        protected MITEVEX.ApplicationDataModel mitevex;

        /// <summary>
        /// Sets up the model before any subclass constructor body runs, so the lists that
        /// initCatalog and initDocument create exist before mapping starts.
        /// </summary>
        public BaseADAPTMapper()
        {
            mitevex = new MITEVEX.ApplicationDataModel();
            mitevex.Catalog = initCatalog();
            mitevex.Documents = initDocument();
        }

        /// <summary>
        /// Each mapper implements this. It receives one group of files and returns the filled
        /// model.
        /// </summary>
        public abstract MITEVEX.ApplicationDataModel LoadAndMapDATFile(IEnumerable<FileInfo> files);

        /// <summary>
        /// Read by getSummary: when false, getSummary adds nothing and returns null. The plugin
        /// sets it in an object initializer, which runs after the constructor and before
        /// LoadAndMapDATFile.
        /// </summary>
        public bool includeSummary = true;

        /// <summary>
        /// Returns documents whose work item, work item operation, work order, logged data and
        /// summary lists start empty. getSummary and getWorkItemOperation later cast these back to
        /// List so they can append.
        /// </summary>
        public MITEVEX.Documents initDocument()
        {
         
            MITEVEX.Documents doc = new MITEVEX.Documents()
            {
                WorkItems = new List<WorkItem>(),
                WorkItemOperations = new List<WorkItemOperation>(),
                WorkOrders = new List<WorkOrder>(),
                LoggedData = new List<LoggedData>(),
                Summaries = new List<Summary>()
            };
            return doc;
        }
        /// <summary>
        /// Returns a catalog whose listed collections start empty and whose description is empty.
        /// The plugin later overwrites the description with the first file name.
        /// </summary>
        public MITEVEX.Catalog initCatalog()
        {
            MITEVEX.Catalog catalog = new MITEVEX.Catalog()
            {
                Brands = new List<Brand>(),
                GuidanceGroups = new List<AgGateway.ADAPT.ApplicationDataModel.Guidance.GuidanceGroup>(),
                GuidancePatterns = new List<AgGateway.ADAPT.ApplicationDataModel.Guidance.GuidancePattern>(),
                Connectors = new List<Connector>(),
               Crops = new List<Crop>(),
                CropZones = new List<CropZone>(),
                Description = "",
                EquipmentConfigurations = new List<EquipmentConfiguration>(),
                Farms = new List<Farm>(),
                Fields = new List<Field>(),
                FieldBoundaries = new List<AgGateway.ADAPT.ApplicationDataModel.FieldBoundaries.FieldBoundary>(),
                Growers = new List<Grower>(),
                Ingredients = new List<Ingredient>(),
                Persons = new List<Person>(),
                PersonRoles = new List<PersonRole>(),
                Prescriptions = new List<AgGateway.ADAPT.ApplicationDataModel.Prescriptions.Prescription>(),
                Products = new List<Product>(),
                TimeScopes = new List<AgGateway.ADAPT.ApplicationDataModel.Common.TimeScope>()
            };
            return catalog;
        }

        /// <summary>
        /// This method returns the id of the grower used for the record currently being mapped
        /// </summary>
        /// <param name="clientConfig"></param>
        /// <returns></returns>
        protected int getGrowerId(ClientConfig clientConfig)
        {
            // Only the client name keys the lookup, so two configs with the same name share one
            // grower.
            return getGrowerId(clientConfig.Name);
        }

        /// <summary>
        /// This method returns the id of the grower used for the record currently being mapped
        /// </summary>
        /// <param name="clientConfig"></param>
        /// <returns></returns>
        protected int getGrowerId(string growerName)
        {
            // Get-or-create: the first grower with exactly this name wins, and a null name matches
            // a grower whose name is null. For example, calling twice with the same name adds one
            // grower and returns the same id both times.
            Grower grower = mitevex.Catalog.Growers.Find(x => x.Name == growerName);
            if (grower == null)
            {
                grower = new Grower();
                grower.Name = growerName;

                mitevex.Catalog.Growers.Add(grower);
            }

            // Returns the reference id of the found or new grower, which callers pass on to
            // getFarmId.
            return grower.Id.ReferenceId;
        }

        /// <summary>
        /// TThis method returns the id of the farm used for the record currently being mapped
        /// </summary>
        /// <param name="farmConfig"></param>
        /// <param name="growerId"></param>
        /// <returns></returns>
        protected int getFarmId(FarmConfig farmConfig, int growerId)
        {
            return getFarmId(farmConfig.FarmName, growerId);
        }

        /// <summary>
        /// TThis method returns the id of the farm used for the record currently being mapped
        /// </summary>
        /// <param name="farmConfig"></param>
        /// <param name="growerId"></param>
        /// <returns></returns>
        protected int getFarmId(string farmName, int growerId)
        {
            // Farms are keyed by description and grower id together, so the same farm name under
            // two growers gives two farms with different ids.
            Farm farm = mitevex.Catalog.Farms.Find(x => x.Description == farmName && x.GrowerId == growerId);
            if (farm == null)
            {
                farm = new Farm();
                farm.Description = farmName;
                farm.GrowerId = growerId;

                mitevex.Catalog.Farms.Add(farm);
            }

            return farm.Id.ReferenceId;
        }

        /// <summary>
        /// This method returns the id of the field used for the record currently being mapped
        /// </summary>
        /// <param name="fieldConfig"></param>
        /// <param name="farmId"></param>
        /// <returns></returns>
        protected int getFieldId(FieldConfig fieldConfig, int farmId)
        {
            // Keyed by name and farm id. When a match already exists it is returned unchanged, so
            // a Uuid, number or size in a later config is ignored.
            Field field = mitevex.Catalog.Fields.Find(x => x.Description == fieldConfig.Name && x.FarmId == farmId);
            if (field == null)
            {
                field = new Field();
                field.Description = fieldConfig.Name;
                field.FarmId = farmId;

                // A config with both a Uuid and a number gets two unique ids, in that order, each
                // typed by getIdType.
                if (fieldConfig.HasUuid)
                {
                    UniqueId id = this.getUniqueId(fieldConfig.Uuid);
                    field.Id.UniqueIds.Add(id);
                }

                if (fieldConfig.HasNumber)
                {
                    UniqueId id = this.getUniqueId(fieldConfig.Number);
                    field.Id.UniqueIds.Add(id);
                }

                if (fieldConfig.HasSize)
                { 
                    // The config size is taken as acres and stored as the reported field area.
                    field.Area = UnitSystemMapper.getNumericRepresentationValue("vrReportedFieldArea", "ac", fieldConfig.Size);
                }

                mitevex.Catalog.Fields.Add(field);
            }

            return field.Id.ReferenceId;
        }

        /// <summary>
        /// This method returns the id of the field used for the record currently being mapped
        /// </summary>
        /// <param name="fieldConfig"></param>
        /// <param name="farmId"></param>
        /// <returns></returns>
        protected int getFieldId(string fieldName, int farmId, string uniqueFieldId = null)
        {
            // Uses the same key as the config overload, so a field made by either overload is
            // found by the other.
            Field field = mitevex.Catalog.Fields.Find(x => x.Description == fieldName && x.FarmId == farmId);
            if (field == null)
            {
                field = new Field();
                field.Description = fieldName;
                field.FarmId = farmId;

                // The optional external id is attached only when it is non-empty, and only when
                // the field is first created.
                if (!string.IsNullOrEmpty(uniqueFieldId))
                {
                    field.Id.UniqueIds.Add(this.getUniqueId(uniqueFieldId));
                }
                mitevex.Catalog.Fields.Add(field);
            }

            return field.Id.ReferenceId;
        }

        /// <summary>
        /// This method returns the id of the crop used for the record currently being mapped
        /// </summary>
        /// <param name="fieldConfig"></param>
        /// <param name="farmId"></param>
        /// <returns></returns>
        protected Crop getCrop(string cropName)
        {
            // Unlike the other lookups, this returns the crop object itself rather than its
            // reference id.
            Crop crop = mitevex.Catalog.Crops.Find(x => x.Name == cropName);
            if (crop == null)
            {
                crop = new Crop();
                crop.Name = cropName;

                mitevex.Catalog.Crops.Add(crop);
            }

            return crop;
        }

        /// <summary>
        /// This method takes an id and converts it to a UniqueId
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected UniqueId getUniqueId(string id)
        {
            // Wraps any string id, with its type detected from the text and a fixed Source value.
            UniqueId uniqueId = new UniqueId();
            uniqueId.Id = id;
            uniqueId.IdType = getIdType(uniqueId.Id);
            uniqueId.Source = "GarvaVik";

            return uniqueId;
        }

        /// <summary>
        /// This method sets the id type when creating a uniqueId
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected IdTypeEnum getIdType(string id)
        {
            // Checks run in the order GUID, long integer, absolute URI, then plain string, and the
            // first format that parses decides the type. For example, "12345" becomes LongInt,
            // "row 7" becomes String, and a string of 32 hex digits is read as UUID before the
            // integer test.
            Guid guid = new Guid();
            if (Guid.TryParse(id, out guid))
            {
                return IdTypeEnum.UUID;
            }

            long longId = 0;
            if (long.TryParse(id, out longId))
            {
                return IdTypeEnum.LongInt;
            }

            if (Uri.IsWellFormedUriString(id, UriKind.Absolute))
            {
                return IdTypeEnum.URI;
            }

            return IdTypeEnum.String;
        }

        /// <summary>
        /// This method returns the manufacturer and brand for the record currently being mapped
        /// </summary>
        /// <param name="manufacturerDescription"></param>
        /// <param name="manufacturer"></param>
        /// <param name="brand"></param>
        protected void getManufacturerBrand(string manufacturerDescription, out Manufacturer manufacturer, out Brand brand)
        {
            // A null or empty description yields a null manufacturer and brand without touching
            // the catalog.
            if (!string.IsNullOrEmpty(manufacturerDescription))
            { 
                manufacturer = mitevex.Catalog.Manufacturers.Find(x => x.Description == manufacturerDescription);
                if (manufacturer == null)
                {
                    manufacturer = new Manufacturer();
                    manufacturer.Description = manufacturerDescription;
                    mitevex.Catalog.Manufacturers.Add(manufacturer);
                }

                // The brand is looked up by the same description as the manufacturer, so each make
                // has one brand of the same name. The manufacturer link is set only when the brand
                // is first created.
                brand = mitevex.Catalog.Brands.Find(x => x.Description == manufacturerDescription);
                if (brand == null)
                {
                    brand = new Brand();
                    brand.Description = manufacturerDescription;
                    if (manufacturer != null)
                    { 
                        brand.ManufacturerId = manufacturer.Id.ReferenceId;
                    }

                    mitevex.Catalog.Brands.Add(brand);
                }
            }
            else
            {
                manufacturer = null;
                brand = null;
            }
        }

        /// <summary>
        /// This method returns the make/model/brand for the record currently being mapped
        /// </summary>
        /// <param name="makeDescription"></param>
        /// <param name="modelDescription"></param>
        /// <param name="manufacturer"></param>
        /// <param name="brand"></param>
        /// <param name="model"></param>
        protected void getMakeModelBrand(string makeDescription, string modelDescription, out Manufacturer manufacturer, out Brand brand, out DeviceModel model)
        {
            // Manufacturer and brand are resolved first so that a new model can link to the brand
            // id.
            getManufacturerBrand(makeDescription, out manufacturer, out brand);

            // Models are found by description alone, whatever their brand. A model first created
            // without a make keeps no brand id, even if a later call supplies one.
            if (!string.IsNullOrEmpty(modelDescription))
            { 
                model = mitevex.Catalog.DeviceModels.Find(x => x.Description == modelDescription);
                if (model == null)
                {
                    model = new DeviceModel();
                    model.Description = modelDescription;
                    if (brand != null)
                    {
                        model.BrandId = brand.Id.ReferenceId;
                    }

                    mitevex.Catalog.DeviceModels.Add(model);
                }
            }
            else
            {
                model = null;
            }
        }

        /// <summary>
        /// Returns the GPS meter definitions that a record's GpsData supports, in the order
        /// distance, heading, speed, elevation, with units ft, deg, mi/hr and ft. The list is empty
        /// when no field is present. For example, data with a speed and a data frequency but no
        /// heading or altitude gives two meters: distance and speed.
        /// </summary>
        protected List<WorkingData> getGpsMeters(GpsData gpsData)
        {
            List<WorkingData> workingDatas = new List<WorkingData>();

            // Distance Traveled
            if (gpsData.HasAcresDistance || ((gpsData.HasSpeed || gpsData.HasFilteredSpeed) && gpsData.HasDataFrequency))
            {
                NumericWorkingData numericWorkingData = RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrDistanceTraveled, "ft");

                workingDatas.Add(numericWorkingData as WorkingData);
            }

            // heading
            if (gpsData.HasHeading)
            {
                NumericWorkingData numericWorkingData = RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrHeading, "deg");

                workingDatas.Add(numericWorkingData as WorkingData);
            }

            // Speed
            if (gpsData.HasSpeed || gpsData.HasFilteredSpeed)
            {
                NumericWorkingData numericWorkingData = RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrVehicleSpeed, "mi/hr");

                workingDatas.Add(numericWorkingData as WorkingData);
            }

            // Elevation
            if (gpsData.HasAltitude)
            {
                NumericWorkingData numericWorkingData = RepresentationMapper.getNumericWorkingData(RepresentationInstanceList.vrElevation, "ft");

                workingDatas.Add(numericWorkingData as WorkingData);
            }

            return workingDatas;
        }

        /// <summary>
        /// This method generates the summary for the logged data
        /// </summary>
        /// <param name="loggedData"></param>
        protected Summary getSummary(LoggedData loggedData)
        {
            // The cast fails only if Summaries has been replaced by a collection that is not a
            // List. This check runs before the includeSummary test, so it can throw even when
            // summaries are off.
            List<Summary> summaries = mitevex.Documents.Summaries as List<Summary>;
            if (summaries == null)
            {
                throw new Exception("Cannot append to mitevex.Documents.Summaries");
            }

            if (includeSummary == false)
            {
                return null;
            }

            // Links both ways: the summary lists the logged data id, and the logged data gets the
            // summary id. Grower, farm and field ids are copied from the record.
            Summary summary = new Summary();
            summary.LoggedDataIds = new List<int>()
            {
                loggedData.Id.ReferenceId
            };

            // Left empty here; callers add entries such as those from getOperationSummary.
            summary.OperationSummaries = new List<OperationSummary>();

            summary.GrowerId = loggedData.GrowerId;
            summary.FarmId = loggedData.FarmId;
            summary.FieldId = loggedData.FieldId;

            loggedData.SummaryId = summary.Id.ReferenceId;

            summaries.Add(summary);

            return summary;
        }

        /// <summary>
        /// This method generates the work item operation
        /// </summary>
        /// <param name="operationData"></param>
        protected WorkItemOperation getWorkItemOperation(OperationData operationData)
        {
            // Same List cast rule as getSummary. The new operation is appended to the document and
            // returned so callers can use its id.
            List<WorkItemOperation>  workItemOperations = mitevex.Documents.WorkItemOperations as List<WorkItemOperation>;
            if (workItemOperations == null)
            {
                throw new Exception("Cannot append to mitevex.Documents.WorkItemOperations");
            }

            WorkItemOperation workItemOperation = new WorkItemOperation();
            workItemOperation.EquipmentConfigurationIds = operationData.EquipmentConfigurationIds;
            workItemOperation.OperationType = operationData.OperationType;

            workItemOperations.Add(workItemOperation);

            return workItemOperation;
        }

        /// <summary>
        /// This method generates the operation summary
        /// </summary>
        /// <param name="operationData"></param>
        protected OperationSummary getOperationSummary(OperationData operationData)
        {
            // A new summarizer over this catalog is made on each call, and its coverageShp is read
            // only after generateSummary has run.
            VALLELOR.Summarizer summarizer = new VALLELOR.Summarizer(this.mitevex.Catalog);
            StampedMeteredValues summary = summarizer.generateSummary(operationData);

            OperationSummary operationSummary = new OperationSummary();
            operationSummary.WorkItemOperationId = operationData.WorkItemOperationId;
            operationSummary.EquipmentConfigurationIds = operationData.EquipmentConfigurationIds;
            operationSummary.OperationType = operationData.OperationType;
            operationSummary.CoverageShape = summarizer.coverageShp;
            // When no summary values are produced, Data is left unset rather than set to an empty
            // list.
            if (summary != null)
            { 
                operationSummary.Data = new List<StampedMeteredValues>() { summary };
            }

            return operationSummary;
        }

    }
}
