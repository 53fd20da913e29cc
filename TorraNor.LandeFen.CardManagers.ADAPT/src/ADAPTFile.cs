/*
 * Wraps one ADAPT LoggedData record as a card file. The constructor resolves the operation type,
 * date, season, crop, operator, machine, grower, farm, field and crop zone from the model catalog
 * and stores display text in Properties. ReadDetails then walks each operation's spatial records
 * into the FCD sites of an op region. Each distinct second becomes a site with position, distance,
 * heading, width, engagement and sensor values, and the method sums width-weighted statistics and
 * covered area. ReadDetails depends on the OperationData, Machine, Crop, Season and Task values
 * that SetFileProperties fills in during construction.
 */
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using TorraNor.LandeFen.CardManager;
using TorraNor.FieldOps;
using TorraNor.Utilities;
using TorraNor.Utilities.Data;
using TorraNor.Utilities.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Zones;
using TorraNor.Core.UOM;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using TorraNor.FieldOps.FCD;
using System.Reflection;
using log4net;

namespace TorraNor.LandeFen.CardManager
{
    public partial class ADAPTCardFile : mpnCardFile
    {
        public ADAPTCardFile(string key, string baseFolder, LoggedData data, ApplicationDataModel model)
            : base(key)
        {
            Model = model;
            LoggedData = data;

            // The list is created before SetFileProperties runs, because that method appends the
            // matched person roles to it.
            PersonRoles = new List<PersonRole>();

            Selected = true;

            FullPath = baseFolder;

            SetFileProperties();
        }


        /// <summary>
        /// Set from a StartTimeStamp time scope. It stays null when the record has no such scope,
        /// and then no "Date" property is written.
        /// </summary>
        public DateTime? Date { get; set; }

        protected List<PersonRole> PersonRoles { get; set; }
        protected Person Person { get; set; }
        protected LoggedData LoggedData { get; set; }
        protected List<OperationData> OperationData { get; set; }
        protected ApplicationDataModel Model { get; set; }

        /// <summary>
        /// Built in the constructor. ReadDetails uses it for serial number, per-record distance and
        /// heading.
        /// </summary>
        public ADAPTImplement Machine { get; set; }

        public Grower Grower { get; set; }
        public Farm Farm { get; set; }
        public Field Field { get; set; }
        public CropZone CropZone { get; set; }

        /// <summary>
        /// Parsed from the field's first unique id. It stays null when the field is missing, has no
        /// unique ids, or the id is not a Guid. PopulateOpRegion copies it to FieldXRef.
        /// </summary>
        public Guid? SrcFieldKey { get; set; }

        public Guid? SrcGrowerKey { get; set; }

        public Crop Crop { get; set; }

        public OperationTypeEnum OperationType { get; set; }

        private void SetFileProperties()
        {
            Replacements = "{season}(219+)";

            // The operations are materialised once, so the type search, the crop search and
            // ReadDetails all iterate the same list.
            OperationData = LoggedData.OperationData.ToList();

            if (OperationData.Count > 0)
            {
                // Task is the enum name of the chosen type, so it matches OperationType exactly.
                // With no operations both fall back to Unknown.
                OperationType = GetBestOperationType();
                Task = Enum.GetName(typeof(OperationTypeEnum), OperationType);
            }
            else
            {
                OperationType = OperationTypeEnum.Unknown;
                Task = "Unknown";
            }

            // The loop stops as soon as both a date and a season are known. If more than one start
            // time stamp appears before a season is found, the last one seen wins. The season is
            // only the year of TimeStamp1, as text.
            foreach (TimeScope ts in LoggedData.TimeScopes)
            {
                //1. Start Time Stamp - Have a reference to the initial start time stamp as TimeStamp#1
                if (ts.DateContext == DateContextEnum.StartTimeStamp)
                {
                    Date = ts.TimeStamp1;
                }
                //3. Growing Season   - Have a reference to the growing season as TimeStamp#1
                else if (ts.DateContext == DateContextEnum.GrowingSeason)
                {
                    if (ts.TimeStamp1.HasValue)
                        Season = ts.TimeStamp1.Value.Year.ToString();
                }

                if (Date.HasValue && Season.IsNotNullOrEmpty())
                    break;
            }

            if (Date.HasValue)
            {
                Properties.Set("Date", Date.Value.ToShortDateString());
            }

            // Season is written even when no growing-season scope was found, so the property can
            // be null or empty.
            Properties.Set("Season", Season);

            // Searches for the first operation whose product is a crop variety or crop variety
            // product with a matching catalog crop. A product id of 0 is passed over. The loop
            // breaks only once a crop is found, so a variety whose crop is missing from the
            // catalog lets the search go on.
            foreach (var data in OperationData)
            {
                if (data.ProductId != null) //May be doing some other operation type.
                {
                    if (data.ProductId != 0)
                    {
                        var adaptProduct = ADAPTResourceFactory.GetAdaptProduct(Model.Catalog, (int)data.ProductId);

                        if (adaptProduct is CropVariety || adaptProduct is CropVarietyProduct)
                        {
                            int cropId = adaptProduct is CropVariety ? ((CropVariety)adaptProduct).CropId : ((CropVarietyProduct)adaptProduct).CropId;
                            Crop = Model.Catalog.Crops.FirstOrDefault(g => g.Id.ReferenceId == cropId);

                            if (Crop != null)
                            {
                                Properties.Set("Crop", Crop.Name);
                                break;
                            }
                        }
                    }
                }
            }

            // Each role id is looked up by reference id, and ids with no match are dropped. Only
            // the first matched role decides Person.
            if (LoggedData.PersonRoleIds != null && LoggedData.PersonRoleIds.Count > 0)
            {
                foreach (var id in LoggedData.PersonRoleIds)
                {
                    var personRole = Model.Catalog.PersonRoles.FirstOrDefault(g => g.Id.ReferenceId == id);
                    if (personRole != null)
                        PersonRoles.Add(personRole);
                }
            }

            if (PersonRoles.Count > 0)
            {
                Person = Model.Catalog.Persons.FirstOrDefault(p => p.Id.ReferenceId == PersonRoles[0].PersonId);
            }

            Machine = new ADAPTImplement(LoggedData.EquipmentConfigurationGroup, Model.Catalog);

            // The machine name is stored for every file, whatever equipment configuration group
            // the record has.
            Properties.Set("Machine", Machine.Name);

            if (LoggedData.GrowerId != null)
            {
                // Grower is matched by reference id and displayed by Name. Farm, field and crop
                // zone below use Description instead.
                Grower = Model.Catalog.Growers.FirstOrDefault(g => g.Id.ReferenceId == LoggedData.GrowerId.Value);

                if (Grower != null)
                {
                    Properties.Set("Grower", Grower.Name);

                    // Only the first unique id is tried. If it does not parse as a Guid,
                    // SrcGrowerKey stays null even when later ids would parse.
                    if (Grower.Id.UniqueIds.Count > 0)
                    {
                        Guid result;

                        if (Guid.TryParse(Grower.Id.UniqueIds[0].Id, out result))
                        {
                            SrcGrowerKey = result;
                        }
                    }
                }
            }

            if (LoggedData.FarmId != null)
            {
                int farmID = LoggedData.FarmId.Value;

                Farm = Model.Catalog.Farms.FirstOrDefault(g => g.Id.ReferenceId == farmID);
                
                if (Farm != null)
                {
                    Properties.Set("Farm", Farm.Description);
                }
            }

            if (LoggedData.FieldId != null)
            {
                int fieldID = LoggedData.FieldId.Value;

                Field = Model.Catalog.Fields.FirstOrDefault(g => g.Id.ReferenceId == fieldID);

                if (Field != null)
                {
                    Properties.Set("Field", Field.Description);

                    if (Field.Id.UniqueIds.Count > 0)
                    {
                        Guid result;

                        if (Guid.TryParse(Field.Id.UniqueIds[0].Id, out result))
                        {
                            SrcFieldKey = result;
                        }
                    }
                }
            }

            if (LoggedData.CropZoneId != null)
            {
                int cropZoneID = LoggedData.CropZoneId.Value;

                CropZone = Model.Catalog.CropZones.FirstOrDefault(g => g.Id.ReferenceId == cropZoneID);

                if (CropZone != null)
                {
                    Properties.Set("CropZone", CropZone.Description);
                }
            }
        }
        /// <summary>
        /// Joins the grower name, farm description and field description, each of the first two
        /// followed by "-". Grower "North", farm "East" and field "F1" give "North-East-F1". With
        /// only a field known the result is just "F1".
        /// </summary>
        private string GetDiagnosticID()
        {
            StringBuilder result = new StringBuilder();

            if (Grower != null)
            {
                result.Append(Grower.Name);
                result.Append("-");
            }

            if (Farm != null)
            {
                result.Append(Farm.Description);
                result.Append("-");
            }

            if (Field != null)
            {
                result.Append(Field.Description);
            }

            return result.ToString();
        }
        protected static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Turns every operation of the logged data into op region content for fieldOp. Each
        /// operation gets a field, a machine, a region and its task properties, then its spatial
        /// records as FCD sites, then area, sensor averages and product use. The return value is
        /// the callback's Continue flag as read on entry, or false when memory runs out.
        /// </summary>
        internal bool ReadDetails(ImpnCallback cb, mpnFieldOpRow fieldOp)
        {
            // Read once on entry. Every normal exit, including after a logged exception, returns
            // this captured value.
            bool result = cb.Continue;

            mpnFCDSites fcdSites = null;

            mpnCardRegions regions = new mpnCardRegions(fieldOp);

            // Harvesting field ops build their machine through GetHarvester, and all others
            // through GetApplicationMachine.
            bool harvesterOp = fieldOp.TaskType.HasFlag(TorraNor.FieldOps.Enumerations.mpnFieldOpTaskTypes.Harvesting);

            try
            {
                //Parse notes
                StringBuilder notes = new StringBuilder();

                // Each note with a value is added as "Description: value". Notes without a value
                // are skipped.
                if(LoggedData.Notes != null)
                { 
                    foreach (var note in LoggedData.Notes)
                    {
                        if(note.Value != null)
                        {
                            if(note.Value.Value != null)
                            {
                                notes.Append(note.Description);
                                notes.Append(": ");
                                notes.Append(note.Value.Value.Value);
                            }
                        }
                    }
                }

                string noteStr = notes.ToString();

                // lastMachine and products carry across operations. Each factory call receives the
                // previous machine and the shared product list.
                mpnCardMachine lastMachine = null;
                mpnCardProducts products = new mpnCardProducts();

                foreach (var operation in OperationData)
                {
                    // A planting, crop protection or fertilizing operation without a product ends
                    // the whole read at this point. Later operations are not processed.
                    if (operation.OperationType == OperationTypeEnum.SowingAndPlanting || operation.OperationType == OperationTypeEnum.CropProtection || operation.OperationType == OperationTypeEnum.Fertilizing)
                    {
                        if (operation.ProductId == null)
                        {
                            _logger.Warn(string.Format("Skipped as-applied data without product. {0}", GetDiagnosticID()));
                            return result;
                        }
                    }

                    // The field is built from the display properties set in the constructor. Any
                    // of them is null when its catalog lookup failed.
                    mpnCardField field = CreateField((Properties["Grower"] as string), (Properties["Farm"] as string), (Properties["Field"] as string));

                    if (harvesterOp)
                    {
                        lastMachine = ADAPTResourceFactory.GetHarvester(Model, Machine, lastMachine, products, operation, Person);
                    }
                    else
                    {
                        lastMachine = ADAPTResourceFactory.GetApplicationMachine(Model, Machine, lastMachine, products, operation, Person);
                    }

                    Product adaptProduct = null;
                    if (operation.ProductId != null)
                    {
                        adaptProduct = ADAPTResourceFactory.GetAdaptProduct(Model.Catalog, (int)operation.ProductId);

                        if (adaptProduct is CropVariety)
                        {
                            // Crop is replaced whenever the product is a CropVariety. If the
                            // catalog has no matching crop, Crop becomes null for this and later
                            // operations.
                            Crop = Model.Catalog.Crops.FirstOrDefault(g => g.Id.ReferenceId == (adaptProduct as CropVariety).CropId);
                        }
                    }

                    //Populate Opregion and machine. 
                    mpnCardRegion region = regions.GetRegion(LoggedData.Id.ReferenceId.ToString(), 1, Task, field);

                    mpnOpRegionRow opRegionRow = region.OpRegionRow;

                    opRegionRow.Notes = noteStr;

                    fcdSites = region.FCDSites;

                    // Clears the region's name and acres and sets up its machine use before the
                    // component uses are read in the record loop.
                    PopulateOpRegion(region, fieldOp, lastMachine);

                    //Set task properties
                    region.AddTaskPropertyUse("SerialNumber", (Machine != null ? Machine.SerialNumber : string.Empty));
                    // The "Business" task property takes the grower's display name.
                    region.AddTaskPropertyUse("Business", Properties["Grower"] as string);
                    region.AddTaskPropertyUse("Farm", Properties["Farm"] as string);
                    region.AddTaskPropertyUse("Field", Properties["Field"] as string);

                    if (Crop == null && adaptProduct != null && adaptProduct.ProductType == ProductTypeEnum.Variety)
                    {
                        CropVariety variety = adaptProduct as CropVariety;
                        Crop = Model.Catalog.Crops.FirstOrDefault(c => c.Id.ReferenceId == variety.CropId);
                    }

                    if (Crop != null)
                    {
                        opRegionRow.SrcCropName = Crop.Name;

                        Guid cropKey;

                        // CropXRef comes from the crop's first unique id.
                        if (Crop.Id.UniqueIds.Count > 0)
                        {
                            if(Guid.TryParse(Crop.Id.UniqueIds[0].Id, out cropKey))
                            {
                                opRegionRow.CropXRef = cropKey;
                            }
                        }

                        region.AddTaskPropertyUse("Commodity", Crop.Name);
                    }

                    // A variety description takes precedence over the operation's load id for the
                    // "LoadVar" property.
                    if (adaptProduct != null && adaptProduct is CropVariety)
                    {
                        region.AddTaskPropertyUse("Variety", adaptProduct.Description);
                        region.AddTaskPropertyUse("LoadVar", adaptProduct.Description, true);
                    }
                    else if (operation.LoadId != null)
                    {
                        region.AddTaskPropertyUse("Load", operation.LoadId.Value.ToString());
                        region.AddTaskPropertyUse("LoadVar", operation.LoadId.Value.ToString(), true);
                    }

                    if (Task.IsNotNullOrEmpty())
                    {
                        region.AddTaskPropertyUse("Task", Task);
                    }

                    if (Season.IsNotNullOrEmpty())
                    {
                        region.AddTaskPropertyUse("Season", Season.ToString());
                    }

                    // __Parse the data__

                    double utc = 0;
                    // MinValue means no site has been created yet. It sets the 1-second first
                    // duration and prevents the first record from being merged.
                    DateTime lastDate = DateTime.MinValue;

                    double regionArea = 0;

                    //Grab the corresponding secondary spatial data if it is available
                    int fcdRecordCount = 0;
                    // Sum of width times distance over newly created sites only. It is converted
                    // from square centimetres to acres after the loop.
                    double totalWidth = 0;

                    // When the region already holds FCD sites, this operation's records are
                    // matched to those sites by time instead of creating new ones. For example, a
                    // region with 500 sites is walked through sites 0 to 499. An empty region
                    // builds sites from scratch.
                    bool parsingPrimary = (fcdSites.RecordCount != fcdRecordCount);

                    mpnFCDSites.FCDSite fcdSite = null;

                    foreach (SpatialRecord record in operation.GetSpatialRecords())
                    {
                        // The timestamp is treated as UTC whatever its Kind. utc is the number of
                        // seconds since UnixEpochDate, so a record 90 s after that epoch gives 90.
                        DateTime timeStamp = DateTime.SpecifyKind(record.Timestamp, DateTimeKind.Utc);
                        TimeSpan diff = timeStamp.Subtract(UnixEpochDate);
                        utc = diff.TotalSeconds;

                        if (parsingPrimary)
                        {
                            // Stops once every existing site has been matched. Any remaining
                            // records are ignored.
                            if (fcdRecordCount >= fcdSites.RecordCount)
                            {
                                break;
                            }

                            fcdSite = fcdSites[fcdRecordCount];

                            // A record earlier than the current site is skipped without advancing
                            // the index. A record later than it cannot be matched, so the whole
                            // read fails into the catch below.
                            if (fcdSite.UTC > utc)
                            {
                                continue;
                            }
                            else if (fcdSite.UTC < utc)
                            {
                                throw new ApplicationException("Error processing ADAPT data.   Unable to reconcile timestamps in secondary spatial dataset.");
                            }
                        }
                        else
                        {
                            TimeSpan dateDiff = timeStamp.Subtract(lastDate);

                            // A record is merged into the previous site when the difference's
                            // seconds component is under one, whole days are zero and the Second
                            // field matches lastDate's. On the first record the difference from
                            // MinValue spans many days, so a site is always created.
                            if (dateDiff.Seconds < 1 && timeStamp.Second == lastDate.Second && dateDiff.Days == 0)
                            {
                                double? distance = Machine.GetDistance(record);

                                // A merged record without a machine distance is dropped entirely.
                                if (distance == null)
                                    continue;

                                fcdSite.Distance += distance.Value;

                                continue;
                            }

                            fcdSite = fcdSites.NewSite();

                            // Populate the entity fields
                            fcdSite.UTC = utc;

                            // Converted to local time for the region's start and end times, for
                            // duration and for the next merge comparison.
                            timeStamp = timeStamp.ToLocalTime();

                            // These two checks widen the region's time span so that it covers this
                            // site.
                            if (opRegionRow.SafeStartTime > timeStamp)
                                opRegionRow.StartTime = timeStamp;

                            if (opRegionRow.SafeEndTime < timeStamp)
                                opRegionRow.EndTime = timeStamp;

                            double duration = 1; //Start with 1 second interval. 

                            // Duration is the number of seconds since the previous site. A site
                            // 3.5 s after the last one gets 3.5, and the first site gets 1.
                            if (lastDate != DateTime.MinValue)
                            {
                                duration = (timeStamp - lastDate).TotalSeconds;
                            }

                            lastDate = timeStamp;

                            fcdSite.Duration = duration;

                            if (record.Geometry is AgGateway.ADAPT.ApplicationDataModel.Shapes.Point)
                            {
                                AgGateway.ADAPT.ApplicationDataModel.Shapes.Point point = record.Geometry as AgGateway.ADAPT.ApplicationDataModel.Shapes.Point;

                                fcdSite.Latitude = point.Y;
                                fcdSite.Longitude = point.X;
                                fcdSite.Elevation = point.Z.HasValue ? point.Z.Value : 0;
                            }
                            else
                            {
                                // Any non-point geometry ends the read through the general catch.
                                throw new NotSupportedException("ADAPT data in non-point geometries is not supported.");
                            }

                            var disResult = Machine.GetDistance(record);

                            // Without distance or heading data, they are worked out from the
                            // region's previous site to this one.
                            if (disResult == null)
                                disResult = region.GetDistanceFromPreviousSite(fcdSite.Latitude, fcdSite.Longitude);

                            fcdSite.Distance = disResult.Value;

                            // Heading follows the same rule as distance: the machine's value when
                            // available, otherwise derived from the region's previous site.
                            var headingResult = Machine.GetHeading(record);

                            if (headingResult == null)
                                headingResult = region.GetHeadingFromPreviousSite(fcdSite.Latitude, fcdSite.Longitude);

                            fcdSite.Heading = headingResult.Value;
                        }

                        double maxWidth = 0;

                        // Set the data value associated with each matching component
                        foreach (mpnComponentUseRow componentUse in opRegionRow.ComponentUses)
                        {
                            // Every component use is expected to wrap an ADAPTSection as its
                            // source object.
                            ADAPTSection section = ((componentUse.ResourceObject as mpnCardComponent).SrcObject as ADAPTSection);

                            bool engaged = section.GetIsEngaged(record);

                            // Engagement is recorded on the site for every component use,
                            // including sections that are not engaged.
                            region.SetComponentUseEngaged(componentUse, fcdSite, engaged);

                            if (engaged)
                            {
                                if (componentUse.Parent == null)
                                {
                                    // Only a top-level component sets the site width, converted
                                    // from the offset unit to the site's unit (cm). If several
                                    // top-level components are engaged, the last one wins.
                                    maxWidth = mpnUOMConverter.ConvertUnits(section.GetEngagedWidth(record), ADAPTResourceFactory.OffsetUnit, mpnUnits.Distance);
                                }

                                // The section's own width, in cm, becomes part of the weight for
                                // its sensor statistics below.
                                double secWidthCm = mpnUOMConverter.ConvertUnits(componentUse.Width, ADAPTResourceFactory.OffsetUnit, mpnUnits.Distance);

                                // Add values 
                                foreach (mpnSensorUseRow sensorUse in componentUse.GetSensorUses())
                                {
                                    foreach (mpnSensorValueRow sensorValueRow in sensorUse.SensorValues)
                                    {
                                        mpnCardSensorValue sensorValue = sensorValueRow.ResourceObject as mpnCardSensorValue;

                                        if (sensorValue != null)
                                        {
                                            NumericWorkingData numericWorkingData = sensorValue.SrcSensor as NumericWorkingData;

                                            var rawValue = record.GetMeterValue(numericWorkingData as WorkingData);

                                            if (rawValue is AgGateway.ADAPT.ApplicationDataModel.Representations.NumericRepresentationValue)
                                            {
                                                AgGateway.ADAPT.ApplicationDataModel.Representations.NumericRepresentationValue numVal
                                                        = rawValue as AgGateway.ADAPT.ApplicationDataModel.Representations.NumericRepresentationValue;

                                                // Only numeric meter values are stored, under the
                                                // sensor row's FCD index. Other value kinds leave
                                                // the site entry unchanged.
                                                fcdSite[sensorValueRow.FCDIndex] = numVal.Value.Value;

                                                // The weight is section width times site distance. A
                                                // 300 cm section over a distance of 200 gives a
                                                // weight of 60000.
                                                region.StatsCollection[sensorValueRow.FCDIndex].Increment(numVal.Value.Value, secWidthCm * fcdSite.Distance);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The width never drops below a value already on the site, which matters
                        // when existing sites are being matched.
                        fcdSite.Width = Math.Max(maxWidth, fcdSite.Width);

                        // Area is added only when sites are created. A matching pass contributes
                        // no acres. A 300-wide site moving 200 adds 60000 to the sum.
                        if (!parsingPrimary)
                        {
                            totalWidth += fcdSite.Width * fcdSite.Distance;
                        }

                        // Engagement comes from the width, so a site counts as engaged only if a
                        // top-level section was engaged.
                        fcdSite.Engaged = fcdSite.Width > 0;
                        fcdSite.Mappable = region.DetermineMappableState(fcdSite);

                        SetPass(fcdSite, fcdSite.Engaged, region);

                        region.SetLastProperties(fcdSite);

                        // In a matching pass this counter is the index of the next site to match.
                        // Skipped records never reach this line.
                        ++fcdRecordCount;
                    }

                    // The merge signature is computed after all records, so it reflects the final
                    // times and values of the region row.
                    opRegionRow.MergeSignature = mpnCardRegion.GetMergeSignature(opRegionRow, field, Task);

                    // Acres are converted from the accumulated width × distance, square
                    // centimetres.
                    opRegionRow.Acres = mpnUOMConverter.ConvertUnits(totalWidth, mpnUnits.cm2, mpnUnits.Acres);

                    // Falls back to DateTimeOffset.MinValue when no site set a start time.
                    opRegionRow.DateCreated = opRegionRow.StartTime ?? DateTimeOffset.MinValue;

                    //Update the Sensor Averages
                    if (region.SensorValues != null)
                    {
                        foreach (int key in region.SensorValues.Keys)
                        {
                            mpnStats stats = region.StatsCollection[key];
                            mpnSensorValueRow sensorValue = region.GetSensorValue(key);

                            // Each sensor value becomes its width-and-distance-weighted average,
                            // and a NaN average is stored as 0.
                            sensorValue.Value = (!double.IsNaN(stats.WeightedAverage) ? stats.WeightedAverage : 0d);
                            sensorValue.SrcValue = sensorValue.Value;
                        }
                    }

                    //Product Use
                    mpnCardProduct product = products.FindByCode(operation.ProductId.ToString());

                    region.SetProductUseValues(product, lastMachine.AreAllSectionsInline, harvesterOp, mpnUnits.Feet);
                }

                // Spatial data is released, and regions are pruned, only after every operation has
                // been read successfully.
                LoggedData.ReleaseSpatialData();

                regions.DeleteSparseRegions();
            }
            catch (OutOfMemoryException x)
            {
                _logger.Error("Error reading ADAPT data: " + x.Message, x);
                return false;
            }
            catch (Exception x)
            {
                _logger.Error("Error reading ADAPT data: " + x.Message, x);
            }

            return result;
        }

        /// <summary>
        /// Resets the region row's name and acres, then sets the crop year when Season parses as an
        /// integer and the field cross-reference when one was found. Finally it passes the machine
        /// to the region's machine-use hierarchy.
        /// </summary>
        private void PopulateOpRegion(mpnCardRegion region, mpnFieldOpRow fieldOp, mpnCardMachine machine)
        {
            mpnOpRegionRow opRegionRow = region.OpRegionRow;

            opRegionRow.Name = string.Empty;
            opRegionRow.Acres = 0;
            opRegionRow.SrcName = region.OpRegionRow.Name;
            opRegionRow.DatePosted = DateTime.Now;

            //Populate with data from ADAPT. 
            int year = 0;
            if (int.TryParse(Season, out year))
            {
                opRegionRow.SrcCropYear = year;
            }

            if (SrcFieldKey != null)
            {
                opRegionRow.FieldXRef = SrcFieldKey;
            }

            region.PopulateMachineUseHierarchy(machine);
        }

        /// <summary>
        /// Picks one type for the whole file. The first SowingAndPlanting wins at once. Otherwise
        /// any Fertilizing operation wins, and failing that the first other non-Unknown type is
        /// used. For example, CropProtection then Harvesting gives CropProtection, while
        /// CropProtection then Fertilizing gives Fertilizing.
        /// </summary>
        private OperationTypeEnum GetBestOperationType()
        {
            bool asAppliedData = false;
            OperationTypeEnum asOtherType = OperationTypeEnum.Unknown;

            foreach (var operation in OperationData)
            {
                // Highest priority (end search with highest priority discovered)
                if (operation.OperationType == OperationTypeEnum.SowingAndPlanting)
                {
                    return OperationTypeEnum.SowingAndPlanting;
                }
                // Lower priority (allow more searching in attempt to find planting)
                else if (operation.OperationType == OperationTypeEnum.Fertilizing)
                {
                    asAppliedData = true;
                }
                // Assign if any other types discovered
                else if (asOtherType == OperationTypeEnum.Unknown)
                {
                    asOtherType = operation.OperationType;
                }
            }

            if (asAppliedData) return OperationTypeEnum.Fertilizing;
            return asOtherType;
        }
    }
}
