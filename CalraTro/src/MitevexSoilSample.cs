using System;

namespace CalraTro
{
    /// <summary>
    /// For UI and DB integration
    /// </summary>
    public class MitevexSoilSample
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public String SampleId { get; set; }
    }
}
