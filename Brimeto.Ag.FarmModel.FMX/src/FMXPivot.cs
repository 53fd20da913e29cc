using System.Collections.Generic;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.FMX
{
    /// <summary>
    /// A pivot read from a swath file, keeping the points it was fitted to.
    /// </summary>
    public class FMXPivot : Pivot
    {
        public FMXPivot(string key) : base(key)
        {
        }

        public List<Point> OriginalPoints { get; } = new List<Point>();
    }
}
