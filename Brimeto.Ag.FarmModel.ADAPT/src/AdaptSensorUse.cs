/*
 * Ties a sensor to its data-set sensor use and to the values reported per device element use. It
 * computes the rate flag and both units of measure lazily and caches them.
 */
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.Representation.UnitSystem;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.ADAPT
{
    internal class AdaptSensorUse
    {
        /// <summary>
        /// Null means the rate flag has not been computed yet.
        /// </summary>
        private bool? _IsRateSensor;
        private UnitOfMeasure _MeterUofM;
        private UnitOfMeasure _SensorUofM;

        public Sensor Sensor { get; set; }
        public SensorUse SensorUse { get; set; }

        public IList<AdaptDeviceElementUse> DeviceElementUses { get; private set; } = new List<AdaptDeviceElementUse>();

        public IDictionary<AdaptDeviceElementUse, RepresentationValue> Values { get; private set; } = new Dictionary<AdaptDeviceElementUse, RepresentationValue>();

        /// <summary>
        /// Computed on first read from SensorType (four types count as rate) and then cached, so
        /// Sensor must be set before the first read.
        /// </summary>
        public bool IsRateSensor
        {
            get
            {
                if (_IsRateSensor == null)
                {
                    switch (Sensor.SensorType)
                    {
                        case SensorType.Rate:
                        case SensorType.SectionRate:
                        case SensorType.ElevationRate:
                        case SensorType.SeedingConnectionRate:
                            _IsRateSensor = true;
                            break;
                        default:
                            _IsRateSensor = false;
                            break;
                    }
                }

                return _IsRateSensor.Value;
            }
        }

        /// <summary>
        /// Resolves the sensor's Units through the AdaptUnitOfMeasure table and converts the result
        /// implicitly to its internal unit. While Sensor is null the property returns null without
        /// caching, so a later read after Sensor is set still resolves.
        /// </summary>
        public UnitOfMeasure SensorUofM
        {
            get
            {
                if (_SensorUofM == null && this.Sensor != null)
                {
                    _SensorUofM = AdaptUnitOfMeasure.GetUofM(this.Sensor.Units);
                }

                return _SensorUofM;
            }
        }

        public UnitOfMeasure MeterUofM
        {
            get
            {
                // Takes the unit from the first value in Values, and only when that value is
                // numeric. Once found it is cached, so values added later never change it; while
                // the first value is not numeric it stays null and is retried on the next read.
                if (_MeterUofM == null && Values.Any())
                {
                    var numericValue = Values.Values.First() as NumericRepresentationValue;
                    if (numericValue != null)
                    {
                        _MeterUofM = InternalUnitSystemManager.Instance.UnitOfMeasures[numericValue.Value.UnitOfMeasure.Code];
                    }
                }

                return _MeterUofM;
            }
        }

        public bool IsSeedRateSensor()
        {
            return Sensor != null && Sensor.SensorType == SensorType.SeedingConnectionRate;
        }
    }
}
