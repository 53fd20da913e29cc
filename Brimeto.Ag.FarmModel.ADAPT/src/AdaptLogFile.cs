/*
 * Wraps one ADAPT logged-data record as a selectable import entry and converts it into the farm
 * model. The constructor derives a display name and a set of Properties from the catalog, and Load
 * stores the model and logged data for a later Read. Read builds one DataSet of samples per
 * operation from its spatial records and widens the session's time span to cover those samples.
 * When the logged data carries task documentation, Read also attaches vehicles, operators and
 * implements, then files the session under a task keyed by grower, farm, field, crop zone, crop
 * year, crop and task type. Load must be called before Read, and Read clears both references and
 * releases the spatial data, so a second Read without a new Load does nothing.
 */
namespace Brimeto.Ag.FarmModel.ADAPT
{
    using Brimeto.Ag.FarmModel.Spatial;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>Handles read/write of logfiles.</summary>
    internal class AdaptLogFile : AdaptFile
    {
        /// <summary>
        /// Set by Load and cleared at the end of Read; while either field is null, Read returns
        /// without touching the summary.
        /// </summary>
        private AgGateway.ADAPT.ApplicationDataModel.MITEVEX.ApplicationDataModel Model;
        private AgGateway.ADAPT.ApplicationDataModel.LoggedData.LoggedData LoggedData;

        /// <summary>
        /// Only reads catalog metadata for naming and Properties; neither argument is kept, so Load
        /// has to supply them again before Read.
        /// </summary>
        public AdaptLogFile(AgGateway.ADAPT.ApplicationDataModel.MITEVEX.ApplicationDataModel model, AgGateway.ADAPT.ApplicationDataModel.LoggedData.LoggedData loggedData)
        {
            DateTime? startDate = loggedData.GetStartDateTime();
            // Catalog lookups match on ReferenceId, and a missing field, farm or grower falls back
            // to an empty string, so no Properties value here is null.
            string fieldName = model.Catalog.Fields.FirstOrDefault(f => f.Id.ReferenceId == loggedData.FieldId)?.Description ?? "";
            string farmName = model.Catalog.Farms.FirstOrDefault(f => f.Id.ReferenceId == loggedData.FarmId)?.Description ?? "";
            string growerName = model.Catalog.Growers.FirstOrDefault(g => g.Id.ReferenceId == loggedData.GrowerId)?.Name ?? "";
            // Uses the current culture's short date pattern with a " - " prefix; without a start
            // date the suffix is empty and the name can end up being just the field name.
            string dateString = startDate == null ? "" : " - " + startDate.Value.ToString("d");

            // Crop year comes from the crop zone's CropSeason time scope first, and then from the
            // logged data's own CropSeason scope; a crop zone without that scope therefore still
            // lets the fallback below run.
            int? cropId = null, cropYear = null;
            if (loggedData.CropZoneId != null)
            {
                var cz = model.Catalog.CropZones.FirstOrDefault(o => o.Id.ReferenceId == loggedData.CropZoneId);
                if (cz != null)
                {
                    cropId = cz.CropId;
                    cropYear = cz.TimeScopes.GetTimeScope(AgGateway.ADAPT.ApplicationDataModel.Common.DateContextEnum.CropSeason)?.GetValidDateTime()?.Year;
                }
            }
            if (cropYear == null)
            {
                cropYear = loggedData.TimeScopes.GetTimeScope(AgGateway.ADAPT.ApplicationDataModel.Common.DateContextEnum.CropSeason)?.GetValidDateTime()?.Year;
            }

            // With no crop zone, cropId stays null, no catalog crop matches, and the crop name is
            // empty.
            var cropName = model.Catalog.Crops.FirstOrDefault(o => o.Id.ReferenceId == cropId)?.Name ?? "";

            IsSelected = true;
            // Name falls back from the description to field name plus date suffix, and then to the
            // literal "Log File" when both are blank, as with no description, no matching field
            // and no start date.
            Name = loggedData.Description;
            if (string.IsNullOrWhiteSpace(Name))
            {
                Name = fieldName + dateString;
            }

            if (string.IsNullOrWhiteSpace(Name))
            {
                Name = "Log File";
            }

            // Read looks up the "Crop Year" entry by this exact key when it builds the task key,
            // so renaming it changes how tasks are grouped.
            Properties.Add("Field", fieldName);
            Properties.Add("Farm", farmName);
            Properties.Add("Client", growerName);
            Properties.Add("Task", loggedData.Description ?? "");
            // "F0" prints the year as a whole number with no decimals.
            Properties.Add("Crop Year", cropYear?.ToString("F0") ?? "");
            Properties.Add("Crop", cropName);
            Properties.Add("Date", startDate?.ToString() ?? "");
        }

        /// <summary>
        /// Must run before Read; it only stores the references, and Read later clears them.
        /// </summary>
        internal void Load(AgGateway.ADAPT.ApplicationDataModel.MITEVEX.ApplicationDataModel model, AgGateway.ADAPT.ApplicationDataModel.LoggedData.LoggedData loggedData)
        {
            Model = model;
            LoggedData = loggedData;
        }

        /// <summary>Reads the loaded logged data into the summary.</summary>
        public override void Read(Summary summary)
        {
            // Guards against Read without a prior Load and against a repeated Read, since both
            // fields are nulled at the end.
            if (Model == null || LoggedData == null)
            {
                return;
            }

            // DateTime.MinValue marks a missing start or end so that the sample scan below can
            // tell it apart from a real time.
            Session fmSession = new Session(LoggedData.Id.ReferenceId.ToString())
            {
                StartUTC = LoggedData.TimeScopes.GetStartDateTime(DateTime.MinValue),
                EndUTC = LoggedData.TimeScopes.GetEndDateTime(DateTime.MinValue),
                Name = LoggedData.Description ?? Name
            };

            // Must run before the time span check, because the samples it checks are created here.
            MapOperationData(summary, fmSession, out var taskType, out var crop);

            //logged data may carry wrong start and end times, so make sure they cover all samples of this operation
            var allSampleTimes = fmSession.DataSets.SelectMany(d => d.Samples).Select(s => s.CreatedUTC).OrderBy(o => o);
            // The span only ever widens. A stated start of 10:05 with a first sample at 10:00
            // moves the start to 10:00, and an end left at MinValue becomes the last sample time.
            if (allSampleTimes.Count() > 0)
            {
                var sampleStart = allSampleTimes.First();
                var sampleEnd = allSampleTimes.Last();
                if (fmSession.StartUTC == DateTime.MinValue || fmSession.StartUTC > sampleStart)
                    fmSession.StartUTC = sampleStart;
                if (fmSession.EndUTC == DateTime.MinValue || fmSession.EndUTC < sampleEnd)
                    fmSession.EndUTC = sampleEnd;
            }

            //// get/create Field
            Field field = AdaptResources.GetOrCreateField(summary, Model.Catalog, Model.Catalog.Fields.FirstOrDefault(o => o.Id.ReferenceId == LoggedData.FieldId));

            //// create Task
            string taskKey = $"{LoggedData.GrowerId}/{LoggedData.FarmId}/{LoggedData.FieldId}/{LoggedData.CropZoneId}/{Properties.FirstOrDefault(o => o.Key == "Crop Year").Value}/{crop?.Name}/{(int)taskType}";
            // Only this logged-data subtype carries documentation. Its task name fills an empty
            // session name, and its machine, operator and implements are matched by Guid against
            // items already in the summary. Unmatched ones are skipped, and each match is added to
            // the session at most once.
            if (LoggedData is RallaRia.CommonDataFramework.AdaptMapper.Export.Mappers.DisposableLoggedData ldData)
            {
                var doc = ldData.Documentation;
                if (string.IsNullOrWhiteSpace(fmSession.Name))
                    fmSession.Name = doc.Task.Name;

                if (doc.Task.Machine != null)
                {
                    var vehicle = summary.Vehicles.FirstOrDefault(o => o.Guid == doc.Task.Machine.Id);
                    if (vehicle != null)
                    {
                        if (fmSession.Vehicles.FirstOrDefault(o => o.Vehicle == vehicle) == null)
                            fmSession.Vehicles.Add(new VehicleUse() { Vehicle = vehicle });
                    }
                }

                if (doc.Task.Operator != null)
                {
                    var oper = summary.Operators.FirstOrDefault(o => o.Guid == doc.Task.Operator.Id);
                    if (oper != null)
                    {
                        if (fmSession.Operators.FirstOrDefault(o => o.Operator == oper) == null)
                            fmSession.Operators.Add(new OperatorUse() { Operator = oper });
                    }
                }

                if (doc.Task.Implements != null)
                {
                    foreach (RallaRia.CommonDataFramework.ObjectModel.Setup.Implement taskImplement in doc.Task.Implements)
                    {
                        Implement implement = summary.Implements.FirstOrDefault(o => o.Guid == taskImplement.Id);
                        if (implement != null)
                        {
                            if (fmSession.Implements.FirstOrDefault(o => o.Implement == implement) == null)
                                fmSession.Implements.Add(new ImplementUse() { Implement = implement });
                        }
                    }
                }
            }

            //if task name is still empty use startTime
            if (string.IsNullOrWhiteSpace(fmSession.Name))
                fmSession.Name = LoggedData.TimeScopes.GetStartDateTime(DateTime.MinValue).ToString("yyyy-MM-dd HH:mm:ss");

            // GetOrCreateTask may return null, and the null-conditional then leaves the session
            // unattached to any task.
            Task fmTask = summary.GetOrCreateTask(taskKey, fmSession.Name, taskType, field, crop);
            fmTask?.Sessions.Add(fmSession);

            // Called only after every operation's spatial records have been copied into DataSets,
            // since the records are not needed after that.
            LoggedData.ReleaseSpatialData();

            //// blat pointers
            Model = null;
            LoggedData = null;
        }

        /// <summary>
        /// Runs once per operation in order. It records the operation type, resolves crop and
        /// product, and fills a new DataSet from the spatial records before adding it to the
        /// session. The task type is chosen only after all operations have been seen.
        /// </summary>
        private void MapOperationData(Summary fmSummary, Session fmSession, out TaskType taskType, out Crop crop)
        {
            crop = null;

            HashSet<AgGateway.ADAPT.ApplicationDataModel.Common.OperationTypeEnum> operationTypes = new HashSet<AgGateway.ADAPT.ApplicationDataModel.Common.OperationTypeEnum>();
            foreach (AgGateway.ADAPT.ApplicationDataModel.LoggedData.OperationData operationData in LoggedData.OperationData)
            {
                operationTypes.Add(operationData.OperationType);

                HashSet<int> opProducts = GetProducts(operationData);
                Crop crp = GetCrop(fmSummary, opProducts);
                // The first non-null crop wins, so a crop found for a later operation never
                // replaces an earlier one.
                crop = crop ?? crp;
                // The key joins the session key with the operation's reference id, so each
                // operation gets its own data set within the session.
                DataSet dataSet = new DataSet(fmSession.Key + "/DataSet_" + operationData.Id.ReferenceId)
                {
                    UpdatedUTC = LoggedData.GetEndDateTime()
                };

                // A fresh sensor setup per operation, given the product before any spatial record
                // is processed.
                AdaptSensorSetup sensorSetup = new AdaptSensorSetup(operationData, Model.Catalog);

                // For a harvest operation the product is built from the crop resolved so far,
                // which may have come from this or an earlier operation.
                var product = GetProduct(operationData, crop, fmSummary);
                if (product != null)
                {
                    sensorSetup.AssignProduct(product);
                    fmSession.GetOrCreateProductUse(product);
                }

                // The sample list builder is disposed at the end of this block, before the data
                // set is added to the session.
                using (SampleListBuilder sampleListBuilder = dataSet.Samples.Open())
                {
                    // GetSpatialRecords is a delegate member; when it is unset the data set stays
                    // without samples.
                    if (operationData.GetSpatialRecords != null)
                    {
                        SampleBuilder lastSampleBuilder = null;
                        foreach (var spatial in operationData.GetSpatialRecords())
                        {
                            SampleBuilder sampleBuilder = new SampleBuilder();
                            sampleBuilder.CreatedUTC = spatial.Timestamp;
                            // The interval is the gap in seconds to the previous sample, so
                            // timestamps 10:00:00 and 10:00:02 give 2. The first sample has no
                            // predecessor and uses 1.
                            double calcInterval = lastSampleBuilder == null ? 1d : (sampleBuilder.CreatedUTC - lastSampleBuilder.CreatedUTC).TotalSeconds;
                            // A distance is computed only when both this and the previous geometry
                            // are points; it stays null for the first sample and for polygons.
                            SetGeometry(sampleBuilder, spatial.Geometry, lastSampleBuilder, out double? calcDistance);
                            // Each record is processed before its sample is built, and in record
                            // order.
                            sensorSetup.ProcessRecord(spatial, fmSummary, fmSession);
                            sensorSetup.BuildSample(sampleBuilder, dataSet, calcDistance, calcInterval);
                            lastSampleBuilder = sampleBuilder;
                            sampleListBuilder.Add(sampleBuilder);
                        }
                    }
                }

                fmSession.DataSets.Add(dataSet);
            }

            // Based on the set of all operation types in the logged data, so duplicate types count
            // once.
            taskType = GetTaskType(operationTypes);
        }

        private Product GetProduct(AgGateway.ADAPT.ApplicationDataModel.LoggedData.OperationData operationData, Crop crop, Summary fmSummary)
        {
            // Harvest operations take a commodity derived from the crop instead of the operation's
            // ProductId.
            if (operationData.IsHarvestOperation())
            {
                return AdaptResources.GetOrCreateCommodity(fmSummary, crop);
            }

            return AdaptResources.GetOrCreateProduct(fmSummary, Model.Catalog, operationData.ProductId);
        }

        /// <summary>
        /// Combines the operation's own ProductId with every catalog product whose
        /// "WorkingFunctionId" context value, split on commas, contains the operation's unique id.
        /// Tokens must match exactly, so "7,12" matches id "12" but not "1", and "7, 12" does not
        /// match "12".
        /// </summary>
        private HashSet<int> GetProducts(AgGateway.ADAPT.ApplicationDataModel.LoggedData.OperationData operationData)
        {
            HashSet<int> opProducts = new HashSet<int>();
            if (operationData.ProductId != null)
            {
                opProducts.Add(operationData.ProductId.Value);
            }

            string opUniqueId = operationData.Id.GetUniqueId(Extensions.RallaRiaUniqueIdSource)?.Id;
            if (!string.IsNullOrEmpty(opUniqueId))
            {
                foreach (int p in Model.Catalog.Products.Where(p => p.ContextItems.Any(c => c.Code == "WorkingFunctionId" && c.Value.Split(',').Any(cx => cx == opUniqueId))).Select(p => p.Id.ReferenceId))
                {
                    opProducts.Add(p);
                }
            }

            return opProducts;
        }

        private Crop GetCrop(Summary summary, IEnumerable<int> opProductIds)
        {
            // Looks for a crop in the crop zone's CropId first. Failing that, it takes the first
            // Variety product that is a CropVarietyProduct with a non-zero CropId; with several
            // such products, the winner depends on the set's enumeration order.
            int? cropId = Model.Catalog.CropZones.FirstOrDefault(o => o.Id.ReferenceId == LoggedData.CropZoneId)?.CropId;
            if (cropId == null)
            {
                foreach (int opProductId in opProductIds)
                {
                    AgGateway.ADAPT.ApplicationDataModel.Products.Product opProduct = Model.Catalog.Products.FirstOrDefault(o => o.Id.ReferenceId == opProductId);
                    if (opProduct.ProductType == AgGateway.ADAPT.ApplicationDataModel.Products.ProductTypeEnum.Variety)
                    {
                        if (opProduct is AgGateway.ADAPT.ApplicationDataModel.Products.CropVarietyProduct cvp && cvp.CropId != 0)
                        {
                            cropId = cvp.CropId;
                            break;
                        }
                    }
                }
            }

            // When no crop id was found, no catalog crop matches and the lookup result is null.
            Crop crop = AdaptResources.GetOrCreateCrop(summary, Model.Catalog.Crops.FirstOrDefault(o => o.Id.ReferenceId == cropId));
            if (crop == null)
            {
                // The fallback uses the documentation's sessions. It prefers the crop of the first
                // session crop season that has one, and then the crop of the first product
                // allocation carrying a crop.
                if (LoggedData is RallaRia.CommonDataFramework.AdaptMapper.Export.Mappers.DisposableLoggedData ldData)
                {
                    //check for crop from sensor or toresponse
                    var sessionList = ldData.Documentation.GetSessions();
                    var crpSessSetup = sessionList.Select(s => s?.OperationsContext?.CropSeason?.Crop)
                        .Where(c => c != null)
                        .FirstOrDefault();
                    var crpSessProd = sessionList.SelectMany(s => s?.OperationsContext?.ProductAllocations ?? Enumerable.Empty<RallaRia.CommonDataFramework.ObjectModel.Log.ProductAllocation>())
                        .Where(pa => pa?.Crop != null)
                        .FirstOrDefault()?.Crop;

                    var jdCrop = crpSessSetup ?? crpSessProd;
                    if (jdCrop != null)
                    {
                        // The documentation crop id is cast to int before the crop is looked up or
                        // created.
                        crop = AdaptResources.GetOrCreateGS2Crop(summary, (int)jdCrop.Id, jdCrop.Name);
                    }
                }
            }

            return crop;
        }

        /// <summary>
        /// Checks run in a fixed order: harvesting or forage harvesting, then sowing, then crop
        /// protection or fertilizing, then tillage. A set holding Tillage and Fertilizing yields
        /// ApplicationTask, and an empty set or one with only other types yields UnknownType.
        /// </summary>
        private TaskType GetTaskType(IEnumerable<AgGateway.ADAPT.ApplicationDataModel.Common.OperationTypeEnum> operationTypes)
        {
            if (!operationTypes.Any())
            {
                // unknown task type
                return TaskType.UnknownType;
            }

            if (operationTypes.Contains(AgGateway.ADAPT.ApplicationDataModel.Common.OperationTypeEnum.Harvesting)
                || operationTypes.Contains(AgGateway.ADAPT.ApplicationDataModel.Common.OperationTypeEnum.ForageHarvesting))
            {
                return TaskType.TillageHarvest;
            }
            else if (operationTypes.Contains(AgGateway.ADAPT.ApplicationDataModel.Common.OperationTypeEnum.SowingAndPlanting))
            {
                return TaskType.Seeding;
            }
            else if (operationTypes.Contains(AgGateway.ADAPT.ApplicationDataModel.Common.OperationTypeEnum.CropProtection))
            {
                return TaskType.ApplicationTask;
            }
            else if (operationTypes.Contains(AgGateway.ADAPT.ApplicationDataModel.Common.OperationTypeEnum.Fertilizing))
            {
                return TaskType.ApplicationTask;
            }
            else if (operationTypes.Contains(AgGateway.ADAPT.ApplicationDataModel.Common.OperationTypeEnum.Tillage))
            {
                return TaskType.UnknownFieldActivity;
            }

            return TaskType.UnknownType;
        }

        /// <summary>
        /// Converts point, polygon and multipolygon shapes; any other shape leaves the sample
        /// geometry unset and the distance null.
        /// </summary>
        private static void SetGeometry(SampleBuilder sample, AgGateway.ADAPT.ApplicationDataModel.Shapes.Shape geo, SampleBuilder lastSample, out double? calcDistance)
        {
            calcDistance = null;

            if (geo is AgGateway.ADAPT.ApplicationDataModel.Shapes.Point)
            {
                sample.Geometry = ((AgGateway.ADAPT.ApplicationDataModel.Shapes.Point)geo).ConvertPoint();
                if (lastSample?.Geometry is Point fmPoint)
                {
                    calcDistance = SpatialUtilities.GetDistance(fmPoint, (Point)sample.Geometry);
                }
            }
            else if (geo is AgGateway.ADAPT.ApplicationDataModel.Shapes.Polygon)
            {
                sample.Geometry = ((AgGateway.ADAPT.ApplicationDataModel.Shapes.Polygon)geo).ConvertPolygon();
            }
            else if (geo is AgGateway.ADAPT.ApplicationDataModel.Shapes.MultiPolygon)
            {
                sample.Geometry = ((AgGateway.ADAPT.ApplicationDataModel.Shapes.MultiPolygon)geo).ConvertMultiPolygon();
            }
        }

        /// <summary>
        /// Returns a compass bearing in degrees clockwise from north, stepping by 45, and -1 for
        /// any unlisted code.
        /// </summary>
        private static double GetWindDirection(int val)
        {
            switch (val)
            {
                case 5005: // North
                    return 0d;

                case 5009: // Northeast
                    return 45d;

                case 5007: // East
                    return 90d;

                case 5010: // Southeast
                    return 135d;

                case 5006: // South
                    return 180d;

                case 5011: // Southwest
                    return 225d;

                case 5008: // West
                    return 270d;

                case 5012: // Northwest
                    return 315d;

                default:
                    return -1d;
            }
        }

        /// <summary>
        /// Any code not listed maps to SkyCondition.Unknown.
        /// </summary>
        private static SkyCondition GetSkyCondition(int val)
        {
            switch (val)
            {
                case 5020: // Sunny
                    return SkyCondition.Sunny;

                case 5019: // Slightly Cloudy
                    return SkyCondition.Partly_Cloudy;

                case 5023: // Thunderstorm
                    return SkyCondition.Lightning;

                case 5021: // Cloudy
                    return SkyCondition.Cloudy;

                case 5022: // Overcast
                    return SkyCondition.Overcast;
            }

            return SkyCondition.Unknown;
        }

        /// <summary>
        /// Any code not listed maps to SoilCondition.Unknown.
        /// </summary>
        private static SoilCondition GetSoilCondition(int val)
        {
            switch (val)
            {
                case 5037: // Saturated
                    return SoilCondition.Very_Wet;

                case 5036: // Wet
                    return SoilCondition.Wet;

                case 5038: // Light
                    return SoilCondition.Damp;

                case 5034: // Dry
                    return SoilCondition.Dry;
            }

            return SoilCondition.Unknown;
        }
    }
}
