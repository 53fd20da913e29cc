using System;
using System.Collections.Generic;
using Brimeto.Ag.FarmModel.Shared.ShapeFile;

namespace Brimeto.Ag.FarmModel.FMX
{
    public class FMXColumn
    {
        private string _columnName;
        private string _key;
        private Units units;
        //the blank values to use when checking for valid values (when writing new fmx from converted data)
        //defaults to comparing to 0
        public ISet<double> BlankValues { get; set; }
        //the number to multiply against the value for this column
        public double ConversionFactor { get; set; }

        //the shapefile Ids that this point belongs to.  used when writing feature or table layer based on sensor data
        public ISet<int> CoverageSHPs { get; set; }
        /// <summary>
        /// The second constructor always sets this name, so every column built from a sensor name
        /// reports as an applied rate.
        /// </summary>
        public bool IsAppliedRate { get { return _columnName == "AppldRate"; } }
        // ReSharper disable once ConvertToAutoProperty
        public string Key { get { return _key; } }

        public Sensor Sensor { get; set; }

        public FMXColumn(string columnName, SensorType attr, double conversionFactor = 1.0)
        {
            _key = columnName;
            _columnName = columnName;
            Sensor = Sensor.CreateSensor(columnName, attr);
            ConversionFactor = conversionFactor;
            BlankValues = new HashSet<double> { 0 };
            CoverageSHPs = new HashSet<int>();
        }

        /// <summary>
        /// Reads the shared "AppldRate" column while keying by sensorName, so several sensors can
        /// map onto the same column.
        /// </summary>
        public FMXColumn(string sensorName, Units units, double conversionFactor, SensorType sensorType)
        {
            _columnName = "AppldRate";
            _key = sensorName;
            // Spaces are stripped only when creating the sensor; the unstripped name is then
            // restored on Sensor.Name.
            Sensor = Sensor.CreateSensor(sensorName.Replace(" ", string.Empty), sensorType);
            Sensor.Units = units;
            // overwrite the data with the custom name
            // this will help us build the required reports
            Sensor.Name = sensorName;
            Sensor.SensorType = sensorType;
            this.units = units;
            ConversionFactor = conversionFactor;
            // BlankValues defaults to comparing to 0, as in the other constructor.
            BlankValues = new HashSet<double> { 0 };
            CoverageSHPs = new HashSet<int>();
        }

        public bool IsUsefulValue(Dictionary<string, object> values)
        {
            object obj = null;
            if (values.ContainsKey(_columnName))
            {
                obj = values[_columnName];
                // special singulation value
                // 100 means invalid.
                if (_columnName == "Singulatn")
                {
                    // Singulation is tested before the null check, so a null singulation value
                    // falls through to the blank-value comparison.
                    if (Convert.ToInt16(obj) == 100)
                    {
                        return false;
                    }
                }
                else if (obj == null)
                {
                    return false;
                }
            }

            //make sure the value isn't in our list of accepted blank values
            return !BlankValues.Contains(Helper.ToDouble(obj));
        }

        internal double GetValue(Dictionary<string, object> values)
        {
            // Throws KeyNotFoundException when the column is absent; callers are expected to check
            // IsUsefulValue first.
            return Convert.ToDouble(values[_columnName]) * ConversionFactor;
        }
    }
}
