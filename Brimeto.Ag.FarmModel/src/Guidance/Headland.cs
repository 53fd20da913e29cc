/*
 * Curve pattern that also carries an optional number of swaths.
 */
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Guidance
{
    public class Headland : Curve
    {
        public Headland(string key)
            : base(key)
        {
        }

        public int? NumberOfSwaths { get; set; }
    }
}
