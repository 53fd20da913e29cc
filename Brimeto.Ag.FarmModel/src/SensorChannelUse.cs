using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// One channel of a sensor, covering the sections listed.
    /// </summary>
    public class SensorChannelUse
    {
        public List<ISection> Sections { get; } = new List<ISection>();

        public Dictionary<Product, SensorStats> ProductStats { get; } = new Dictionary<Product, SensorStats>();
    }
}
