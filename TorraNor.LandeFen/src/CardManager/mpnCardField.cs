using System;
using System.Collections.Generic;
using System.Linq;
using TorraNor.Core.UOM;
using TorraNor.FieldOps;
using TorraNor.FieldOps.Enumerations;
using TorraNor.FieldOps.FCD;

namespace TorraNor.LandeFen.CardManager
{
    /// <summary>The grower, farm and field a card file's work was recorded on (names as the card gives them).</summary>
    public partial class mpnCardField
    {
        public mpnCardField(string grower, string farm, string field)
        {
            Grower = grower;
            Farm = farm;
            Field = field;
        }

        public string Grower { get; private set; }
        public string Farm { get; private set; }
        public string Field { get; private set; }
    }

    public partial class mpnCardFile
    {
        /// <summary>Patterns the host uses to complete the file's names, e.g. "{season}(219+)".</summary>
        public string Replacements { get; set; }

        protected mpnCardField CreateField(string grower, string farm, string field)
        {
            return new mpnCardField(grower, farm, field);
        }
    }

    public partial class mpnCardRegions
    {
        /// <summary>As GetRegion(key, firstPass, task), for work on the given field.</summary>
        public mpnCardRegion GetRegion(string key, int firstPass, string task, mpnCardField field)
        {
            mpnCardRegion region = GetRegion(key, firstPass, task);
            region.Field = field;
            return region;
        }
    }

    public partial class mpnCardRegion
    {
        private const double EarthRadiusCm = 637100880;

        private readonly Dictionary<Guid, int> _engagedIndexes = new Dictionary<Guid, int>();

        /// <summary>The field the region's work was recorded on, when the card names one.</summary>
        public mpnCardField Field { get; internal set; }

        /// <summary>
        /// What op regions must share to be merged into one: grower, farm, field, task and crop year.
        /// </summary>
        public static string GetMergeSignature(mpnOpRegionRow opRegion, mpnCardField field, string task)
        {
            return string.Join("|", field == null ? null : field.Grower, field == null ? null : field.Farm, field == null ? null : field.Field,
                task, opRegion.SrcCropYear);
        }

        /// <summary>Distance (cm, great circle) from the region's last site to the point; 0 before the first site.</summary>
        public double GetDistanceFromPreviousSite(double latitude, double longitude)
        {
            if (!_hasLastSite)
                return 0;
            double lat1 = _lastLatitude * Math.PI / 180, lat2 = latitude * Math.PI / 180;
            double dLat = lat2 - lat1, dLon = (longitude - _lastLongitude) * Math.PI / 180;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusCm * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        /// <summary>Records at the site whether the component was engaged (1) or not (0), in an FCD column of its own.</summary>
        public void SetComponentUseEngaged(mpnComponentUseRow componentUse, mpnFCDSites.FCDSite site, bool engaged)
        {
            int index;
            if (!_engagedIndexes.TryGetValue(componentUse.Key, out index))
            {
                index = FCDSites.AddValueColumn(componentUse.Name + " Engaged");
                _engagedIndexes.Add(componentUse.Key, index);
            }
            site[index] = engaged ? 1d : 0d;
        }

        /// <summary>Whether the sensor's container holds the product, or (a master sensor) its slaves' containers do.</summary>
        private static bool AppliesProduct(mpnCardSensor sensor, mpnCardProduct product)
        {
            return (sensor.Container != null && sensor.Container.Product == product)
                || sensor.SlaveSensors.Any(s => s.Container != null && s.Container.Product == product);
        }

        /// <summary>
        /// Sets the use of the product in the region from its rate readings (per-area rates, weighted
        /// by the area they were read over, cm²; a master sensor reads for its slaves' products): the
        /// average rate, the area and the quantity (rate × area). The area is the region's engaged
        /// area when all sections work in line, else the area the product's own readings covered.
        /// For a harvest the flow readings count. The source area is given in the square of lengthUnit.
        /// </summary>
        public void SetProductUseValues(mpnCardProduct product, bool allSectionsInline, bool isHarvest, mpnUnits lengthUnit)
        {
            mpnProductUseRow productUse = product == null ? null : OpRegionRow.ProductUses.FirstOrDefault(p => p.ResourceObject == product);
            if (productUse == null)
                return;

            double weightedSum = 0, weight = 0;
            mpnUnits rateUnit = product.AppUnit;
            foreach (mpnSensorValueRow value in SensorValues.Values)
            {
                mpnCardSensor sensor = ((mpnCardSensorValue)value.ResourceObject).Sensor;
                bool flow = sensor.Classification == GrainFlowClassification || sensor.Classification == MassFlowClassification;
                if (value.SensorType == mpnSensorType.Target || !AppliesProduct(sensor, product) || isHarvest != flow)
                    continue;
                mpnStats stats = StatsCollection[value.FCDIndex];
                if (stats.Weight > 0)
                {
                    weightedSum += stats.WeightedAverage * stats.Weight;
                    weight += stats.Weight;
                    rateUnit = sensor.Unit;
                }
            }

            double areaCm2 = allSectionsInline ? EngagedAreaCm2 : weight;
            double rate = weight > 0 ? weightedSum / weight : 0;
            mpnUnits areaUnit = mpnUOMConverter.AreaUnitFromLengthUnit(lengthUnit);
            mpnUnits rateAreaUnit = mpnUOMConverter.GetDenominator(rateUnit);

            productUse.Acres = mpnUOMConverter.ConvertUnits(areaCm2, mpnUnits.cm2, mpnUnits.acre);
            productUse.SrcArea = mpnUOMConverter.ConvertUnits(areaCm2, mpnUnits.cm2, areaUnit);
            productUse.SrcAreaUnit = UnitText(areaUnit);
            productUse.SrcRate = rate;
            productUse.SrcRateUnit = UnitText(rateUnit);
            productUse.SrcQuantity = rateAreaUnit == mpnUnits.none ? rate : rate * mpnUOMConverter.ConvertUnits(areaCm2, mpnUnits.cm2, rateAreaUnit);
            productUse.SrcQuantityUnit = UnitText(mpnUOMConverter.GetNumerator(rateUnit));
        }
    }
}
