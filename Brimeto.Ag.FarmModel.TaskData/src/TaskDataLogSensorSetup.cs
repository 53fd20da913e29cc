using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.TaskData
{
  /// <summary>
  /// Turns the records of a session's logs into samples: holds each value until it is logged
  /// again, gives the values of known DDIs as sensor values in the farm model's units with the
  /// product then allocated, and works out the sample's time, distance, width and area.
  /// </summary>
  internal class TaskDataLogSensorSetup
  {
    // DDI: sensor type, units and factor from the DDI's integer value.
    private static readonly Dictionary<ushort, Tuple<SensorType, Units, double>> Sensors = new Dictionary<ushort, Tuple<SensorType, Units, double>>
    {
      { 2, Tuple.Create(SensorType.ApplicationRate, Units.L_m2, 1E-06) },
      { 7, Tuple.Create(SensorType.ApplicationRate, Units.Kg_m2, 1E-06) },
      { 12, Tuple.Create(SensorType.SeedRate, Units.count_m2, 1.0) },
      { 67, Tuple.Create(SensorType.Width, Units.Meter, 0.001) },
      { 84, Tuple.Create(SensorType.MassYield, Units.Kg_m2, 1E-06) },
      { 87, Tuple.Create(SensorType.GrainFlow, Units.KilogramsPerSecond, 1E-06) },
      { 99, Tuple.Create(SensorType.GrainMoisture, Units.Percentage, 1E-04) },
      { 141, Tuple.Create(SensorType.Engaged, Units.None, 1.0) },
    };

    private readonly Dictionary<TaskDataVariable, long> _values = new Dictionary<TaskDataVariable, long>();
    private readonly Dictionary<TaskDataVariable, SensorUse> _sensorUses = new Dictionary<TaskDataVariable, SensorUse>();
    private readonly List<TaskDataProductUse> _products = new List<TaskDataProductUse>();
    private Product _commodity;
    private TaskDataRecord _previous;
    private double _duration;
    private double _distance;

    /// <summary>
    /// The root element of the device doing the work: the one a connection hitches to another
    /// device, else the first device logged.
    /// </summary>
    public IsoDeviceElement MainDevice { get; private set; }

    /// <summary>
    /// Metres from the logged position forward to the working point, from the offsets (DDI 134,
    /// mm) of the device elements: navigation point to hitch on the tractor, then hitch to the
    /// working element on the implement.
    /// </summary>
    public double InlineOffset { get; private set; }

    public static TaskDataLogSensorSetup Create(TaskDataLogSession session, IEnumerable<IsoConnection> connections)
    {
      var repository = TaskDataHelper.IsoRepository;
      var devices = session.Logs.SelectMany(o => o.Variables).Concat(session.Totals.Select(o => o.Variable))
        .Select(o => o.DeviceElement?.Device).Where(o => o != null).Distinct().ToList();
      var connection = connections.FirstOrDefault(o => devices.Any(d => d.Id == o.DeviceId1));
      var device = devices.FirstOrDefault(o => o.Id == connection?.DeviceId1) ?? devices.FirstOrDefault();

      var offset = X(Element(device, IsoDeviceElementType.Function) ?? Element(device, IsoDeviceElementType.Device));
      if (connection != null)
      {
        var tractor = repository.Devices.FirstOrDefault(o => o.Id == connection.DeviceId0);
        offset += X(repository.GetDeviceElement(connection.ElementId0)) - X(Element(tractor, IsoDeviceElementType.Navigation)) - X(repository.GetDeviceElement(connection.ElementId1));
      }
      else
      {
        offset -= X(Element(device, IsoDeviceElementType.Navigation));
      }

      return new TaskDataLogSensorSetup
      {
        MainDevice = device?.Elements.FirstOrDefault(o => o.Type == IsoDeviceElementType.Device) ?? device?.Elements.FirstOrDefault(),
        InlineOffset = offset * 0.001
      };
    }

    private static IsoDeviceElement Element(IsoDevice device, IsoDeviceElementType type)
    {
      return device?.Elements.FirstOrDefault(o => o.Type == type && o.GetProperty(134).HasValue);
    }

    private static double X(IsoDeviceElement element)
    {
      return element?.GetProperty(134) ?? 0;
    }

    public void UpdateFromRecord(TaskDataRecord record)
    {
      foreach (var value in record.Values)
      {
        _values[value.Key] = value.Value;
      }

      _duration = _previous != null ? (record.Time - _previous.Time).TotalSeconds : 0;
      _distance = _previous?.Position.Point != null && record.Position.Point != null ? _previous.Position.Point.GetDistance(record.Position.Point) : 0;
      _previous = record;
    }

    /// <summary>
    /// Time and distance run from the record before; the area is width times distance while the
    /// work state (141) is on or not logged.
    /// </summary>
    public void GetSampleValues(SampleBuilder sample)
    {
      var width = _values.Where(o => o.Key.DeviceProcessData.DDI == 67).Select(o => o.Value * 0.001).DefaultIfEmpty(0).Max();
      var working = _values.Where(o => o.Key.DeviceProcessData.DDI == 141).Select(o => o.Value == 1).DefaultIfEmpty(true).Any(o => o);
      sample.Duration = _duration;
      sample.Distance = _distance;
      sample.Width = width;
      sample.Area = working ? width * _distance : 0;

      foreach (var value in _values)
      {
        if (Sensors.TryGetValue(value.Key.DeviceProcessData.DDI, out var sensor))
        {
          if (!_sensorUses.TryGetValue(value.Key, out var sensorUse))
          {
            sensorUse = new SensorUse { Sensor = Sensor.CreateSensor(value.Key.ElementId + ":" + value.Key.DeviceProcessData.DDI, sensor.Item1, sensor.Item2, value.Key.DeviceProcessData.Name) };
            _sensorUses.Add(value.Key, sensorUse);
          }

          sample.SampleValues.Add(new SampleValueBuilder
          {
            Product = GetProduct(value.Key, sensor.Item1, sample.CreatedUTC),
            SensorUseValue = new SensorUseValueBuilder { SensorUse = sensorUse, Value = value.Value * sensor.Item3 }
          });
        }
      }
    }

    /// <summary>
    /// Yield values are of the commodity; rates are of the product allocated at that time to the
    /// value's element, else to another element of its device.
    /// </summary>
    private Product GetProduct(TaskDataVariable variable, SensorType sensorType, DateTime time)
    {
      if (sensorType == SensorType.GrainFlow || sensorType == SensorType.MassYield)
      {
        return _commodity;
      }

      if (sensorType != SensorType.ApplicationRate && sensorType != SensorType.SeedRate)
      {
        return null;
      }

      return _products
        .Where(o => o.StartUTC <= time && time <= o.StopUTC && o.DeviceElement.Device == variable.DeviceElement?.Device)
        .OrderBy(o => o.DeviceElement == variable.DeviceElement ? 0 : 1)
        .FirstOrDefault()?.Product;
    }

    public void AssignProduct(IsoDeviceElement deviceElement, Product product, DateTime startUTC, DateTime stopUTC)
    {
      _products.Add(new TaskDataProductUse { DeviceElement = deviceElement, Product = product, StartUTC = startUTC, StopUTC = stopUTC });
    }

    public void AssignCommodity(Product commodity)
    {
      _commodity = commodity;
    }

    /// <summary>
    /// The units a product is counted in on the element's device, from the rates it can log:
    /// volume (DDI 1, 2), mass (6, 7) or count (11, 12) per area.
    /// </summary>
    public Units GetProductRateUnits(IsoDeviceElement deviceElement)
    {
      var ddis = deviceElement.Device.ProcessData.Select(o => o.DDI).ToList();
      return ddis.Contains(1) || ddis.Contains(2) ? Units.L
        : ddis.Contains(6) || ddis.Contains(7) ? Units.Kg
        : ddis.Contains(11) || ddis.Contains(12) ? Units.count
        : Units.Undefined;
    }
  }
}
