/*
 * The root node of the device element tree also owns the sensor uses shared by every node, keyed
 * by domain id. After ProcessRecord has filled them for a record, BuildSample turns each sensor
 * use's collected values into sample values and then clears the per-record state. For each sensor
 * use, only values from the deepest depth that has any are used. Depths above 1 produce one value
 * per node with its section and, for rate sensors, its product, while depth 1 or less produces one
 * average.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.ADAPT
{
    class AdaptDeviceElementUseMaster : AdaptDeviceElementUse
    {
        /// <summary>
        /// Filled lazily by GetOrCreateSensorUse while sensors are created; its values are cleared
        /// after every BuildSample.
        /// </summary>
        public IDictionary<String, AdaptSensorUse> Sensors = new Dictionary<String, AdaptSensorUse>();
        /// <summary>
        /// The depth search in GetSensorUseValues starts here, so values from nodes deeper than
        /// MaxDepth are never emitted.
        /// </summary>
        public Int32 MaxDepth { get; set; }

        public void CreateSensors()
        {
            // Passes itself as the master so every node in the tree registers with this one
            // Sensors dictionary.
            CreateSensors(this);
        }

        public AdaptSensorUse GetOrCreateSensorUse(String domainId)
        {
            AdaptSensorUse sensorUse;
            // Unknown domain ids are not cached, so each request for one repeats the lookup and
            // returns null.
            if (Sensors.TryGetValue(domainId, out sensorUse) == false)
            {
                var sensor = SensorLookup.GetSensor(domainId);
                if (sensor != null )
                {
                    sensorUse = new AdaptSensorUse
                    {
                        Sensor = sensor
                    };
                    Sensors.Add(domainId, sensorUse);
                }
            }

            return sensorUse;
        }

        internal void BuildSample(SampleBuilder fmSample, DataSet fmDataSet)
        {
            foreach (var entry in Sensors.Where(s => s.Value.Values.Any()))
            {
                GetSensorUseValues(entry.Value, fmSample, fmDataSet);
            }

            // Clearing here means BuildSample must follow ProcessRecord once per record, or values
            // from different records would mix.
            ResetValues();

        }

        private void GetSensorUseValues(AdaptSensorUse adaptSensorUse, SampleBuilder fmSample, DataSet fmDataSet)
        {
            // Walks from MaxDepth down to 0 and stops at the first depth that has values. For
            // example, with MaxDepth 3 and values at depths 2 and 1, only the depth 2 values are
            // emitted.
            var depth = MaxDepth;
            while (depth >= 0)
            {
                var query = adaptSensorUse.Values.Where(o => o.Key.Depth == depth);
                if (query.Any())
                {
                    if (depth > 1)
                    {
                        // add all values that are less than or equal to the machine, but not the machine itself
                        foreach (var kv in query)
                        {
                            var value = GetValue(adaptSensorUse, kv.Value);
                            if (value != null)
                            {
                                // Only rate sensors carry a product, resolved from the node or its
                                // ancestors.
                                var product = adaptSensorUse.IsRateSensor ? kv.Key.GetProduct() : null;
                                AddSampleValue(fmSample, fmDataSet, adaptSensorUse, value.Value, kv.Key.Section, product);
                            }
                        }
                    }
                    else
                    {
                        // add the average value for the machine
                        var stats = new SensorStats();
                        foreach (var kv in query)
                        {
                            var value = GetValue(adaptSensorUse, kv.Value);
                            if (value != null)
                            {
                                // Each non-null value has weight 1, so the result is a plain mean
                                // over the nodes at this depth.
                                stats.AddValue(value.Value, 1);
                            }
                        }

                        AddSampleValue(fmSample, fmDataSet, adaptSensorUse, stats.Avg);
                    }

                    break;
                }

                depth--;

            }
        }

        /// <summary>
        /// Returns null for values that are not numeric, and callers then skip them.
        /// </summary>
        private Double? GetValue(AdaptSensorUse adaptSensorUse, AgGateway.ADAPT.ApplicationDataModel.Representations.RepresentationValue value)
        {
            Double? convertedValue = null;
            var adaptSampleValueTimer = new System.Diagnostics.Stopwatch();
            adaptSampleValueTimer.Start();
            var innerSampleValueTimer = new System.Diagnostics.Stopwatch();
            AgGateway.ADAPT.ApplicationDataModel.Representations.NumericRepresentationValue numeric;
            if ((numeric = value as AgGateway.ADAPT.ApplicationDataModel.Representations.NumericRepresentationValue) != null)
            {
                innerSampleValueTimer.Start();
                convertedValue = adaptSensorUse.ConvertValue(numeric.Value);
                innerSampleValueTimer.Stop();
            }

            adaptSampleValueTimer.Stop();
            return convertedValue;
        }

        private void AddSampleValue(SampleBuilder fmSample, DataSet fmDataSet, AdaptSensorUse adaptSensorUse, Double value, ISection section = null, Product product = null)
        {
            // The first emitted value binds the sensor use to the data set. A rate sensor gets one
            // channel listing every section in the whole tree, since GetSections starts at the
            // master, and later calls reuse the binding.
            if (adaptSensorUse.SensorUse == null)
            {
                var channels = new List<SensorChannelUse>();
                if (adaptSensorUse.IsRateSensor)
                {
                    var channel = new SensorChannelUse();
                    channel.Sections.AddRange(GetSections());
                    channels.Add(channel);
                }

                adaptSensorUse.SensorUse = fmDataSet.GetOrCreateSensorUse(adaptSensorUse.Sensor, channels);
            }

            // A seed rate sensor forces its product's units to seeds per square meter.
            if (product != null && adaptSensorUse.IsSeedRateSensor() && product.Units != Units.SeedsPerMeterSquared)
            {
                product.Units = Units.SeedsPerMeterSquared;
            }

            fmSample.SampleValues.Add(new SampleValueBuilder
            {
                Product = product,
                Section = section,
                SensorUseValue = new SensorUseValueBuilder
                {
                    SensorUse = adaptSensorUse.SensorUse,
                    Value = value,
                },
            });
        }

        /// <summary>
        /// Clears the master's own per-record fields and the collected values of every sensor use.
        /// </summary>
        private void ResetValues()
        {
            Engaged = null;
            ChildEngaged = null;
            ActualWidth = null;
            Duration = null;
            Distance = null;
            Heading = null;
            foreach (var sensor in Sensors.Values)
            {
                sensor?.Values.Clear();
            }
        }
    }
}
