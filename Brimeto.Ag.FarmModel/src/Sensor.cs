namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// What a sample value measures. Sensors are compared by reference, so callers share one
    /// instance per sensor.
    /// </summary>
    public class Sensor
    {
        public string Key { get; set; }

        public string Name { get; set; }

        public SensorType SensorType { get; set; }

        public Units Units { get; set; }

        /// <summary>
        /// Without units or a name, the [DefaultUnits] and [DefaultName] of the sensor type are
        /// used, then Units.None and the type name.
        /// </summary>
        public static Sensor CreateSensor(string key, SensorType sensorType, Units? units = null, string name = null)
        {
            return new Sensor
            {
                Key = key,
                SensorType = sensorType,
                Units = units ?? sensorType.GetAttribute<DefaultUnitsAttribute>()?.Units ?? Units.None,
                Name = name ?? sensorType.GetAttribute<DefaultNameAttribute>()?.Name ?? key
            };
        }
    }
}
