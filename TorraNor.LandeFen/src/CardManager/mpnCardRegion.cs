using System;
using System.Collections.Generic;
using System.Linq;
using TorraNor.Core.UOM;
using TorraNor.FieldOps;
using TorraNor.FieldOps.FCD;

namespace TorraNor.LandeFen.CardManager
{
    /// <summary>The op regions a card file adds to a field operation, one per region key.</summary>
    public partial class mpnCardRegions
    {
        private readonly mpnFieldOpRow _fieldOp;
        private readonly Dictionary<string, mpnCardRegion> _regions = new Dictionary<string, mpnCardRegion>();

        public mpnCardRegions(mpnFieldOpRow fieldOp)
        {
            _fieldOp = fieldOp;
        }

        /// <summary>
        /// The region of that key, added to the field operation when new. Its first engaged pass
        /// gets the number firstPass.
        /// </summary>
        public mpnCardRegion GetRegion(string key, int firstPass, string task)
        {
            mpnCardRegion region;
            if (!_regions.TryGetValue(key, out region))
            {
                mpnOpRegionRow opRegion = new mpnOpRegionRow(Guid.NewGuid(), _fieldOp) { SrcName = key };
                _fieldOp.OpRegions.Add(opRegion);
                region = new mpnCardRegion(key, task, opRegion) { CurrentPass = firstPass - 1 };
                _regions.Add(key, region);
            }
            return region;
        }

        /// <summary>
        /// Removes the regions whose engaged area is smaller than their small-area qualifier
        /// (width × distance), and those without any site.
        /// </summary>
        public void DeleteSparseRegions()
        {
            foreach (mpnCardRegion region in _regions.Values.ToList())
            {
                if (region.FCDSites.RecordCount == 0 || region.EngagedAreaCm2 < region.SmallAreaQualifierWidth * region.SmallAreaQualifierDistance * 10000)
                {
                    _fieldOp.OpRegions.Remove(region.OpRegionRow);
                    _regions.Remove(region.Key);
                }
            }
        }
    }

    /// <summary>
    /// An op region while a card file is read into it: the running state of its sites (last
    /// site, pass, per-value statistics) and the limits its data is judged by.
    /// </summary>
    public partial class mpnCardRegion
    {
        private const string GrainFlowClassification = "GrainFlow";
        private const string MassFlowClassification = "MassFlow";
        private const string GrainMoistureClassification = "GrainMoisture";

        private bool _hasLastSite;
        private double _lastLatitude;
        private double _lastLongitude;
        private double _lastHeading;

        internal mpnCardRegion(string key, string task, mpnOpRegionRow opRegionRow)
        {
            Key = key;
            Task = task;
            OpRegionRow = opRegionRow;
            SensorValues = new Dictionary<int, mpnSensorValueRow>();
            StatsCollection = new Dictionary<int, mpnStats>();
            AdjustmentIndex = -1;
            FlowIndex = -1;
            MaximumGrainFlow = double.MaxValue;
            MaximumGrainMoisture = double.MaxValue;
        }

        public string Key { get; private set; }
        public string Task { get; private set; }
        public mpnOpRegionRow OpRegionRow { get; private set; }

        public mpnFCDSites FCDSites
        {
            get { return OpRegionRow.FCD; }
        }

        /// <summary>Width (m) of the smallest area worth keeping as a region.</summary>
        public double SmallAreaQualifierWidth { get; set; }
        /// <summary>Distance (m) of the smallest area worth keeping as a region.</summary>
        public double SmallAreaQualifierDistance { get; set; }
        /// <summary>A site whose grain flow is above this is not mappable.</summary>
        public double MaximumGrainFlow { get; set; }
        /// <summary>A site whose grain moisture is above this is not mappable.</summary>
        public double MaximumGrainMoisture { get; set; }

        /// <summary>FCD index of the grain-moisture value (-1 when the machine has none).</summary>
        public int AdjustmentIndex { get; private set; }
        /// <summary>FCD index of the grain-flow value (-1 when the machine has none).</summary>
        public int FlowIndex { get; private set; }

        /// <summary>The sensor value rows of the region by FCD index.</summary>
        public Dictionary<int, mpnSensorValueRow> SensorValues { get; private set; }
        /// <summary>The statistics of each sensor value by FCD index.</summary>
        public Dictionary<int, mpnStats> StatsCollection { get; private set; }

        public mpnStats MoistureStats
        {
            get { return StatsCollection[AdjustmentIndex]; }
        }

        public mpnStats FlowStats
        {
            get { return StatsCollection[FlowIndex]; }
        }

        internal int CurrentPass { get; set; }
        internal bool LastEngaged { get; private set; }

        internal double EngagedAreaCm2
        {
            get { return FCDSites.Sites.Where(s => s.Engaged).Sum(s => s.Width * s.Distance); }
        }

        public mpnSensorValueRow GetSensorValue(int fcdIndex)
        {
            return SensorValues[fcdIndex];
        }

        /// <summary>Sets a task property of the region; an existing one keeps its value unless replace is set.</summary>
        public void AddTaskPropertyUse(string name, string value, bool replace = false)
        {
            mpnTaskPropertyUseRow row = OpRegionRow.TaskPropertyUses.FirstOrDefault(p => p.Name == name);
            if (row == null)
                OpRegionRow.TaskPropertyUses.Add(new mpnTaskPropertyUseRow { Name = name, Value = value });
            else if (replace)
                row.Value = value;
        }

        /// <summary>
        /// Adds the uses of the machine to the region: a component use per component, a sensor use
        /// per sensor with an FCD column per sensor value, and a container and product use per
        /// container. Uses already there are kept.
        /// </summary>
        public void PopulateMachineUseHierarchy(mpnCardMachine machine)
        {
            foreach (mpnCardContainer container in machine.Containers)
                GetContainerUse(container);
            foreach (mpnCardComponent component in machine.Components)
                AddComponentUse(component, null);
        }

        private mpnContainerUseRow GetContainerUse(mpnCardContainer container)
        {
            mpnContainerUseRow containerUse = OpRegionRow.ContainerUses.Find(container.Key);
            if (containerUse == null)
            {
                containerUse = new mpnContainerUseRow { Key = container.Key, Name = container.Name, ResourceObject = container, OpRegion = OpRegionRow };
                OpRegionRow.ContainerUses.Add(containerUse);
                if (container.Product != null)
                {
                    OpRegionRow.ProductUses.Add(new mpnProductUseRow
                    {
                        Key = container.Product.Key,
                        Name = container.Product.Name,
                        ResourceObject = container.Product,
                        ContainerUse = containerUse,
                        OpRegion = OpRegionRow,
                        SrcQuantityUnit = UnitText(mpnUOMConverter.GetNumerator(container.Product.AppUnit))
                    });
                }
            }
            return containerUse;
        }

        private void AddComponentUse(mpnCardComponent component, mpnComponentUseRow parent)
        {
            mpnComponentUseRow componentUse = OpRegionRow.ComponentUses.Find(component.Key);
            if (componentUse == null)
            {
                componentUse = new mpnComponentUseRow { Key = component.Key, Name = component.Name, ResourceObject = component, Parent = parent, Width = component.Width, OpRegion = OpRegionRow };
                OpRegionRow.ComponentUses.Add(componentUse);

                foreach (mpnCardSensor sensor in component.Sensors)
                {
                    mpnSensorUseRow sensorUse = new mpnSensorUseRow
                    {
                        Key = sensor.Key,
                        Name = sensor.Name,
                        Classification = sensor.Classification,
                        Unit = UnitText(sensor.Unit),
                        ResourceObject = sensor,
                        ComponentUse = componentUse,
                        ContainerUse = sensor.Container == null ? null : GetContainerUse(sensor.Container),
                        OpRegion = OpRegionRow
                    };
                    OpRegionRow.SensorUses.Add(sensorUse);

                    foreach (mpnCardSensorValue value in sensor.SensorValues)
                    {
                        int index = FCDSites.AddValueColumn(value.Name);
                        sensorUse.SensorValues.Add(new mpnSensorValueRow { Key = value.Key, Name = value.Name, SensorType = value.SensorType, ResourceObject = value, SensorUse = sensorUse, FCDIndex = index });
                        SensorValues[index] = sensorUse.SensorValues.Last();
                        StatsCollection[index] = new mpnStats();

                        if (sensor.Classification == GrainFlowClassification || sensor.Classification == MassFlowClassification)
                            FlowIndex = index;
                        else if (sensor.Classification == GrainMoistureClassification)
                            AdjustmentIndex = index;
                    }
                }
            }
            foreach (mpnCardComponent child in component.Components)
                AddComponentUse(child, componentUse);
        }

        private static string UnitText(mpnUnits unit)
        {
            mpnUOM uom = mpnUOM.GetUOM(unit, mpnUnits.none);
            return uom == null ? unit.ToString() : uom.Abbreviation;
        }

        /// <summary>
        /// A site is mappable when it is engaged, covers ground (distance and width) and its grain
        /// flow and moisture are within the region's maxima.
        /// </summary>
        public bool DetermineMappableState(mpnFCDSites.FCDSite site)
        {
            if (!site.Engaged || site.Distance <= 0 || site.Width <= 0)
                return false;
            if (FlowIndex >= 0 && !site.IsNull(FlowIndex) && (double)site[FlowIndex] > MaximumGrainFlow)
                return false;
            if (AdjustmentIndex >= 0 && !site.IsNull(AdjustmentIndex) && (double)site[AdjustmentIndex] > MaximumGrainMoisture)
                return false;
            return true;
        }

        /// <summary>Heading of travel at the last site (from the site before it), degrees from north.</summary>
        public double GetHeadingFromPreviousSite()
        {
            return _lastHeading;
        }

        /// <summary>Heading from the last site to the given point, degrees from north.</summary>
        public double GetHeadingFromPreviousSite(double latitude, double longitude)
        {
            if (!_hasLastSite || (latitude == _lastLatitude && longitude == _lastLongitude))
                return _lastHeading;
            double dNorth = latitude - _lastLatitude;
            double dEast = (longitude - _lastLongitude) * Math.Cos(latitude * Math.PI / 180);
            double heading = Math.Atan2(dEast, dNorth) * 180 / Math.PI;
            return heading < 0 ? heading + 360 : heading;
        }

        /// <summary>Remembers the site as the region's last one (position, heading and engaged state).</summary>
        public void SetLastProperties(mpnFCDSites.FCDSite site)
        {
            _lastHeading = GetHeadingFromPreviousSite(site.Latitude, site.Longitude);
            _lastLatitude = site.Latitude;
            _lastLongitude = site.Longitude;
            _hasLastSite = true;
            LastEngaged = site.Engaged;
        }
    }
}
