/*
 * Turns nullable readings into sample values on a dataset. The type-based AddValue resolves a
 * shared Sensor from SensorLookup and forwards to the Sensor-based overload. That overload scales
 * the reading, finds or adds the sensor's SensorUse on the dataset through GetOrCreateSensorUse,
 * and appends a SampleValueBuilder to the sample. A null reading or a sensor type with no lookup
 * entry adds nothing, so callers can pass optional columns straight through.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.RDS
{
  public static class FarmModelSensorExtensions
  {
    /// <summary>
    /// The product stays null unless the caller passes one; it is attached beside the sensor use,
    /// not inside it.
    /// </summary>
    private static SampleValueBuilder CreateSampleValue(double value, SensorUse sensorUse, Product product)
    {
      return new SampleValueBuilder {Product = product, SensorUseValue = new SensorUseValueBuilder {Value = value, SensorUse = sensorUse}};
    }

    /// <summary>
    /// Returns without effect when the value is null or the type has no entry in SensorLookup, so
    /// SensorType values outside the eleven listed below are dropped.
    /// </summary>
    public static void AddValue(this SampleBuilder sample, DataSet dataset, SensorType sensorType, double? value, double conversion = 1, Product product = null)
    {
      if (value == null)
      {
        return;
      }
      Sensor sensor;
      if (!SensorLookup.TryGetValue(sensorType, out sensor) || sensor == null)
      {
        return;
      }
      AddValue(sample, dataset, sensor, value, conversion, product);
    }

    public static void AddValue(this SampleBuilder sample, DataSet dataset, Sensor sensor, double? value, double conversion = 1, Product product = null)
    {
      if (value != null)
      {
        SensorUse sensorUse = GetOrCreateSensorUse(dataset, sensor);
        // The stored number is the reading times conversion, so a reading of 0.5 with conversion
        // 1000 is stored as 500.
        SampleValueBuilder sampleValue = CreateSampleValue(System.Convert.ToDouble(value.Value)*conversion, sensorUse, product);
        sample.SampleValues.Add(sampleValue);
      }
    }

    public static SensorUse GetOrCreateSensorUse(this DataSet dataset, Sensor sensor)
    {
      // Reuses an existing SensorUse whose Sensor compares equal with ==, so repeated readings of
      // one sensor share a single use within the dataset.
      var sensorUse = dataset.SensorUses.FirstOrDefault(o => o.Sensor == sensor);
      if (sensorUse == null)
      {
        sensorUse = new SensorUse {Sensor = sensor};
        dataset.SensorUses.Add(sensorUse);
      }
      return sensorUse;
    }

    /// <summary>
    /// Built once per process, so every dataset receives the same Sensor object for a given type,
    /// which keeps the equality check in GetOrCreateSensorUse matching across samples and calls.
    /// </summary>
    private static readonly IDictionary<SensorType, Sensor> SensorLookup = new Dictionary<SensorType, Sensor>
                                                                           {
                                                                             {SensorType.Engaged, Sensor.CreateSensor("Engaged", SensorType.Engaged)},
                                                                             {SensorType.Duration, Sensor.CreateSensor("Duration", SensorType.Duration)},
                                                                             {SensorType.Distance, Sensor.CreateSensor("Distance", SensorType.Distance)},
                                                                             {SensorType.Width, Sensor.CreateSensor("Width", SensorType.Width)},
                                                                             {SensorType.Elevation, Sensor.CreateSensor("Elevation", SensorType.Elevation)},
                                                                             {SensorType.GpsQuality, Sensor.CreateSensor("GpsQuality", SensorType.GpsQuality)},
                                                                             {SensorType.GrainMoisture, Sensor.CreateSensor("GrainMoisture", SensorType.GrainMoisture)},
                                                                             {SensorType.GrainFlow, Sensor.CreateSensor("GrainFlow", SensorType.GrainFlow)},
                                                                             {SensorType.Yield, Sensor.CreateSensor("Yield", SensorType.Yield)},
                                                                             {SensorType.DisplayYield, Sensor.CreateSensor("DisplayYield", SensorType.DisplayYield)},
                                                                             {SensorType.Mass, Sensor.CreateSensor("Mass", SensorType.Mass)}
                                                                           };
  }
}
