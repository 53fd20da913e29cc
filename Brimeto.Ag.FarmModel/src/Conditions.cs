namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// The sample conditions in which the application was made.  This includes soil condition, growth stage, application method,
    /// and other comments. 
    /// </summary>
    public class Conditions
    {
        /// <summary>
        /// The average direction the wind was blowing from meteorological convention. 
        /// A north wind blowing towards the south would be 0 degrees.
        /// </summary>
        public double WindDirectionDEG { get; set; }

        /// <summary>
        /// The average velocity of the wind in km/hour. 
        /// </summary>
        public double WindSpeedKPH { get; set; }

        /// <summary>
        /// The maximum sustained velocity of the wind in km/hour.
        /// </summary>
        public double WindGustSpeedKPH { get; set; }

        /// <summary>
        /// Type of cloud cover 
        /// </summary>
        public SkyCondition SkyCondition { get; set; }

        /// <summary>
        /// Temperature at application site in Celcius. 
        /// </summary>
        public double Temperature { get; set; }

        /// <summary>
        /// Humidity in the air around the application site. 
        /// </summary>
        public double Humidity { get; set; }

        /// <summary>
        /// Describes characteristic of the soil during product application. 
        /// </summary>
        public SoilCondition SoilCondition { get; set; }

        /// <summary>
        /// Description of the visible characteristics of the soil such as color and texture. 
        /// </summary>
        public SoilType SoilType { get; set; }

        /// <summary>
        /// Describes growth stage of weed.
        /// </summary>
        public string GrowthStage { get; set; }

        /// <summary>
        /// Describes application method.
        /// </summary>
        public string AppMethod{ get; set; }

        /// <summary>
        /// Miscellaneous notes.
        /// </summary>
        public string OtherNotes { get; set; }
    }
}
