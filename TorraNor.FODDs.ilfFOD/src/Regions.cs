using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AgLeaderInsightFile;

namespace TorraNor.FODDs.ilfFOD
{
    /// <summary>
    /// The valid sample groups of a read file, gathered by the field region they were logged in,
    /// in the order first met.
    /// </summary>
    public class Regions : IEnumerable
    {
        private List<Region> _regions = new List<Region>();

        public Regions(IAgLIFile2 file)
        {
            foreach (IAgLISampleGrp2 group in (IAgLISampleGrp2s)file.SampleGrps)
            {
                if (!group.IsValid)
                    continue;
                Region region = _regions.Find(r => r.FieldRegion == group.MainFRegionData);
                if (region == null)
                {
                    region = new Region(group.MainFRegionData);
                    _regions.Add(region);
                }
                region.Add(group);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _regions.GetEnumerator();
        }
    }

    /// <summary>
    /// One field region, its sample groups split by the set of products they logged.
    /// </summary>
    public class Region
    {
        private List<ProductRegion> _productRegions = new List<ProductRegion>();

        internal Region(AgLIFRegionData fieldRegion)
        {
            FieldRegion = fieldRegion;
        }

        public AgLIFRegionData FieldRegion { get; private set; }
        public int RegionUOID { get { return FieldRegion.UOID; } }
        public List<ProductRegion> ProductRegions { get { return _productRegions; } }

        internal void Add(IAgLISampleGrp2 group)
        {
            string key = string.Join("+", group.Products.Select(p => p.Name));
            ProductRegion productRegion = _productRegions.Find(p => p.Key == key);
            if (productRegion == null)
            {
                productRegion = new ProductRegion(key, group.Products);
                _productRegions.Add(productRegion);
            }
            productRegion.Add(new ChannelSet(group));
        }
    }

    /// <summary>
    /// The channel sets (sample groups) of one field region that logged one set of products.
    /// </summary>
    public class ProductRegion : IEnumerable
    {
        private List<ChannelSet> _channelSets = new List<ChannelSet>();

        internal ProductRegion(string key, IList<AgLICfgRProduct2> products)
        {
            Key = key;
            Products = products;
        }

        public string Key { get; private set; }
        public IList<AgLICfgRProduct2> Products { get; private set; }

        internal void Add(ChannelSet channelSet)
        {
            _channelSets.Add(channelSet);
        }

        public IEnumerator GetEnumerator()
        {
            return _channelSets.GetEnumerator();
        }
    }

    /// <summary>
    /// The channels of one sample group, walked record by record with Increment. The position and
    /// swath values are the current record's: distances, elevation and widths in inches.
    /// </summary>
    public class ChannelSet
    {
        private IAgLISampleGrp2 _group;
        private List<Channel> _channels = new List<Channel>();
        private int _index = -1;

        internal ChannelSet(IAgLISampleGrp2 group)
        {
            _group = group;
            for (int i = 0; i < group.Products.Count; i++)
                _channels.Add(new Channel(this, i));
        }

        public string RawTimeStamp { get { return _group.RawTimeStamp; } }
        public AgLIFRegionData FieldRegion { get { return _group.MainFRegionData; } }
        public string RegionName { get { return FieldRegion.Name; } }
        public int Count { get { return _channels.Count; } }
        public Channel this[int index] { get { return _channels[index]; } }

        /// <summary>
        /// Channels that seed: all of them when the equipment's operation is seeding.
        /// </summary>
        public int SeedingCount
        {
            get { return FieldRegion.EquipConfig.OperationType == AgLIEquipConfigOperationType.agLIEquipConfigOperationSeed ? _channels.Count : 0; }
        }

        /// <summary>
        /// Moves to the next record; gives its 1-based number, or 0 past the last one.
        /// </summary>
        public int Increment()
        {
            if (_index < _group.Samples.Count)
                _index++;
            return _index < _group.Samples.Count ? _index + 1 : 0;
        }

        internal AgLICfgRProduct2 ProductOf(int index)
        {
            return _group.Products[index];
        }

        internal AgLISample Sample
        {
            get { return _index >= 0 && _index < _group.Samples.Count ? _group.Samples[_index] : null; }
        }

        public double Latitude { get { return Sample.Latitude; } }
        public double Longitude { get { return Sample.Longitude; } }
        public double Heading { get { return Sample.Heading; } }
        public double Elevation { get { return Sample.Elevation; } }
        public double Distance { get { return Sample.Distance; } }
        public double Seconds { get { return Sample.Seconds; } }
        public bool Engaged { get { return _channels.Any(c => c.Engaged); } }

        /// <summary>
        /// The swath: the widest engaged channel, 0 when none is engaged.
        /// </summary>
        public double Width
        {
            get { return _channels.Where(c => c.Engaged).Select(c => c.Width).DefaultIfEmpty(0).Max(); }
        }
    }

    /// <summary>
    /// One product channel of a channel set, read at the set's current record.
    /// </summary>
    public class Channel
    {
        private ChannelSet _channelSet;
        private int _index;

        internal Channel(ChannelSet channelSet, int index)
        {
            _channelSet = channelSet;
            _index = index;
        }

        public AgLICfgRProduct2 Product { get { return _channelSet.ProductOf(_index); } }
        public AgLISample Sample { get { return _channelSet.Sample; } }
        public double Rate { get { return Sample.Rates[_index]; } }
        public double Width { get { return Sample.Widths[_index]; } }
        public bool Engaged { get { return Sample.Engaged[_index]; } }
    }

    /// <summary>
    /// Ties a machine part in the summary (its XREF) to the channel it stands for.
    /// </summary>
    public class XRef
    {
        public Channel channel;

        public XRef(Channel channel)
        {
            this.channel = channel;
        }

        public bool Engaged { get { return channel.Engaged; } }
        public double Width { get { return channel.Width; } }
        public double AppRate { get { return channel.Rate; } }
    }
}
