/*
 * Wraps a SessionCondition record and exposes its application method, sky and soil descriptions,
 * soil type, growth stage, humidity, temperature and wind readings as read-only properties. Each
 * getter reads the wrapped record when called, so later changes to that record show through. The
 * constructor does not check for null, so with a null record every getter throws.
 */
using System;
using Mitevex.Core.DataModel;

namespace CalraTro
{
    public class MitevexCondition
    {
        private SessionCondition _sessionCondition;

        public MitevexCondition(SessionCondition sessionCondition)
        {
            _sessionCondition = sessionCondition;
        }

        public String AppMethod { get { return _sessionCondition.snc_app_method; } }
        public String SkyConditions { get { return _sessionCondition.snc_sky_conditions; } }
        public String SoilConditions { get { return _sessionCondition.snc_soil_conditions; } }
        public String SoilType { get { return _sessionCondition.snc_soil_type; } }
        public String GrowthStage { get { return _sessionCondition.snc_growth_stage; } }
        /// <summary>
        /// The numeric readings are nullable and pass a missing value through as null instead of
        /// turning it into zero.
        /// </summary>
        public double? Humidity { get { return _sessionCondition.snc_humidity; } }
        public double? Temperature { get { return _sessionCondition.snc_temperature; } }
        public double? WindDirection { get { return _sessionCondition.snc_wind_direction; } }
        public double? WindGustSpeed { get { return _sessionCondition.snc_wind_gust_speed; } }
        public double? WindSpeed { get { return _sessionCondition.snc_wind_speed; } }
    }
}
