using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A sensor as used in one data set, with the statistics FinalizeSummary gathers.
    /// </summary>
    public class SensorUse
    {
        public Sensor Sensor { get; set; }

        public SensorStats Statistics { get; } = new SensorStats();

        public List<ISection> SectionUses { get; } = new List<ISection>();

        public Dictionary<Product, SensorStats> ProductStats { get; } = new Dictionary<Product, SensorStats>();

        public List<SensorChannelUse> ChannelUses { get; } = new List<SensorChannelUse>();
    }
}
