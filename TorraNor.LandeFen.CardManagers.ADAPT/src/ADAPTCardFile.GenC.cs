using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using TorraNor.Core.UOM;
using TorraNor.FieldOps;
using TorraNor.FieldOps.Enumerations;
using TorraNor.FieldOps.FCD;
using TorraNor.Utilities;
using TorraNor.Utilities.UI;

namespace TorraNor.LandeFen.CardManager
{
    // The card file of the newer readers (022, 023): one logged data, read through the reader's
    // resource factory, one op region per operation and one site per (patched) spatial record.
    public partial class ADAPTCardFile
    {
        /// <param name="hasOwnFile">Whether fileLocation is a file of this logged data's own (else the card location it shares).</param>
        public ADAPTCardFile(string key, string fileLocation, string cardLocation, LoggedData data, ApplicationDataModel model, ADAPTResourceFactory resourceFactory, ADAPTCardReader reader, bool hasOwnFile)
            : base(key, reader)
        {
            Model = model;
            LoggedData = data;
            PersonRoles = new List<PersonRole>();
            Selected = true;
            FullPath = fileLocation;
            CardID = cardLocation;
            ResourceFactory = resourceFactory;
            // The name is the file name of the logged data's description, else the catalog
            // description.
            Name = data.Description.IsNotNullOrEmpty() ? Path.GetFileName(data.Description) : model.Catalog.Description;
            SetFileProperties();
            // Machine is set after SetFileProperties, so it replaces any Machine value set there.
            Properties.Set("Machine", ImplementName);
        }

        public ADAPTResourceFactory ResourceFactory { get; private set; }
        public string MonitorBrand { get; set; }
        public string MonitorModel { get; set; }
        public string MonitorVersion { get; set; }

        /// <summary>The name of the machine: that of its equipment configurations, else its machines and implements.</summary>
        public string ImplementName
        {
            get
            {
                // The fallback joins distinct descriptions of non-sensor device elements with "-",
                // e.g. "Planter-Row unit". It gives an empty string when there are none.
                return Machine.Name.IsNotNullOrEmpty() ? Machine.Name : string.Join("-", Model.Catalog.DeviceElements
                    .Where(d => d.DeviceElementType != DeviceElementTypeEnum.Sensor && d.Description.IsNotNullOrEmpty()).Select(d => d.Description).Distinct());
            }
        }

        /// <summary>The records as they are to be read (in order, times mended); as logged here.</summary>
        protected virtual IEnumerable<SpatialRecord> PatchSpatialRecords(IEnumerable<SpatialRecord> spatialRecords)
        {
            // The base passes records through unchanged; subclasses reorder or mend them where a
            // reader needs it.
            return spatialRecords;
        }

        internal void Read(ImpnCallback cb, mpnFieldOpRow fieldOp)
        {
            mpnCardRegions regions = new mpnCardRegions(fieldOp);
            bool harvest = fieldOp.TaskType.HasFlag(mpnFieldOpTaskTypes.Harvesting);
            mpnCardProducts products = new mpnCardProducts();
            mpnCardField field = CreateField(Properties["Grower"] as string, Properties["Farm"] as string, Properties["Field"] as string);
            foreach (OperationData operation in OperationData)
            {
                // Cancelling stops before the next operation. Spatial data is still released and
                // sparse regions still deleted.
                if (!cb.Continue)
                    break;
                ADAPTImplement implement = ResourceFactory.GetADAPTImplement(Model, this, LoggedData, operation);
                mpnCardMachine machine = ResourceFactory.GetMachine(Model, implement, null, products, operation, Person, harvest);
                // The key is the logged data id and operation id, e.g. "12:3", so each operation
                // gets an op region of its own.
                mpnCardRegion region = regions.GetRegion(LoggedData.Id.ReferenceId + ":" + operation.Id.ReferenceId, 1, Task, field);
                mpnOpRegionRow opRegionRow = region.OpRegionRow;
                PopulateOpRegion(region, fieldOp, machine);
                region.AddTaskPropertyUse("Business", Properties["Grower"] as string);
                region.AddTaskPropertyUse("Farm", Properties["Farm"] as string);
                region.AddTaskPropertyUse("Field", Properties["Field"] as string);
                region.AddTaskPropertyUse("Task", Task);
                if (Season.IsNotNullOrEmpty())
                    region.AddTaskPropertyUse("Season", Season);
                opRegionRow.SrcCropName = Properties["Crop"] as string;

                // This must run before the merge signature, acres, DateCreated and averages, since
                // it fills the sites, times and stats they use.
                double area = ReadRecords(region, implement, operation);

                opRegionRow.MergeSignature = mpnCardRegion.GetMergeSignature(opRegionRow, field, Task);
                // The area arrives in cm², e.g. 1,000,000 cm² is 100 m², about 0.025 acres.
                opRegionRow.Acres = mpnUOMConverter.ConvertUnits(area, mpnUnits.cm2, mpnUnits.Acres);
                // DateCreated falls back to MinValue when no record set a start time.
                opRegionRow.DateCreated = opRegionRow.StartTime ?? DateTimeOffset.MinValue;
                foreach (int index in region.SensorValues.Keys)
                {
                    double average = region.StatsCollection[index].WeightedAverage;
                    // An average with no weight comes out NaN and is stored as 0.
                    region.GetSensorValue(index).Value = double.IsNaN(average) ? 0d : average;
                    region.GetSensorValue(index).SrcValue = region.GetSensorValue(index).Value;
                }
                foreach (mpnCardProduct product in products)
                    region.SetProductUseValues(product, machine.AreAllSectionsInline, harvest, mpnUnits.Feet);
            }
            // Released once, after all operations, and also when cancelled.
            LoggedData.ReleaseSpatialData();
            regions.DeleteSparseRegions();
        }

        /// <summary>A site per record; returns the engaged area (cm²).</summary>
        private double ReadRecords(mpnCardRegion region, ADAPTImplement implement, OperationData operation)
        {
            mpnOpRegionRow opRegionRow = region.OpRegionRow;
            double area = 0;
            DateTime lastDate = DateTime.MinValue;
            foreach (SpatialRecord record in PatchSpatialRecords(operation.GetSpatialRecords()))
            {
                AgGateway.ADAPT.ApplicationDataModel.Shapes.Point point = record.Geometry as AgGateway.ADAPT.ApplicationDataModel.Shapes.Point;
                if (point == null)
                    throw new NotSupportedException("ADAPT data in non-point geometries is not supported.");
                // Timestamps are taken as UTC whatever kind they carry.
                DateTime timeStamp = DateTime.SpecifyKind(record.Timestamp, DateTimeKind.Utc);
                // The first record has no predecessor and gets 1 s. Later records get the gap to
                // the previous one, e.g. 10:00:00 then 10:00:02 gives 2.
                double duration = lastDate == DateTime.MinValue ? 1 : (timeStamp - lastDate).TotalSeconds;
                lastDate = timeStamp;

                mpnFCDSites.FCDSite site = region.FCDSites.NewSite();
                // Seconds since UnixEpochDate.
                site.UTC = (timeStamp - UnixEpochDate).TotalSeconds;
                site.Duration = duration;
                site.Latitude = point.Y;
                site.Longitude = point.X;
                site.Elevation = point.Z ?? 0;
                DateTime local = timeStamp.ToLocalTime();
                // The op region's span widens to cover every record, compared in local time.
                if (opRegionRow.SafeStartTime > local)
                    opRegionRow.StartTime = local;
                if (opRegionRow.SafeEndTime < local)
                    opRegionRow.EndTime = local;
                // The implement's own distance and heading are preferred; otherwise they are
                // derived from the previous site's position.
                site.Distance = implement.GetDistance(record, duration) ?? region.GetDistanceFromPreviousSite(site.Latitude, site.Longitude);
                site.Heading = implement.GetHeading(record) ?? region.GetHeadingFromPreviousSite(site.Latitude, site.Longitude);

                double width = 0;
                foreach (mpnComponentUseRow componentUse in opRegionRow.ComponentUses)
                {
                    ADAPTSection section = (componentUse.ResourceObject as mpnCardComponent)?.SrcObject as ADAPTSection;
                    if (section == null)
                        continue;
                    // Engagement is recorded for every section, engaged or not, before disengaged
                    // ones are skipped.
                    bool engaged = implement.GetIsEngaged(section, record, true);
                    region.SetComponentUseEngaged(componentUse, site, engaged);
                    if (!engaged)
                        continue;
                    // Only sections with no source-backed parent set the width, and the widest
                    // wins. For example, an engaged 12 m boom gives 12 m, not the sum of its
                    // engaged sub-sections.
                    if (componentUse.Parent == null || (componentUse.Parent.ResourceObject as mpnCardComponent)?.SrcObject == null)
                        width = Math.Max(width, mpnUOMConverter.ConvertUnits(implement.GetEngagedWidth(section, record, site.Distance, duration), ADAPTResourceFactory.OffsetUnit, mpnUnits.Distance));
                    double sectionWidthCm = mpnUOMConverter.ConvertUnits(componentUse.Width, ADAPTResourceFactory.OffsetUnit, mpnUnits.Distance);
                    foreach (mpnSensorValueRow valueRow in componentUse.GetSensorUses().SelectMany(s => s.SensorValues))
                    {
                        object source = (valueRow.ResourceObject as mpnCardSensorValue)?.SrcSensor;
                        double? value = source is ADAPTDerivedData ? ((ADAPTDerivedData)source).GetValue(record)
                            : (record.GetMeterValue(source as WorkingData) as NumericRepresentationValue)?.Value?.Value;
                        if (value.HasValue)
                        {
                            site[valueRow.FCDIndex] = value.Value;
                            // Stats are weighted by the section's own width times distance, so
                            // averages are area-weighted.
                            region.StatsCollection[valueRow.FCDIndex].Increment(value.Value, sectionWidthCm * site.Distance);
                        }
                    }
                }
                // Width and Engaged are set before the site is handed to DetermineMappableState
                // and SetPass.
                site.Width = width;
                site.Engaged = width > 0;
                site.Mappable = region.DetermineMappableState(site);
                SetPass(site, site.Engaged, region);
                region.SetLastProperties(site);
                // The site's width times its distance gives its area in cm², summed over all
                // records.
                area += site.Width * site.Distance;
            }
            return area;
        }
    }
}
