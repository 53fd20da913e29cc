/*
 * Base for guidance patterns: a keyed object with an optional origin point and a nullable swath
 * width.
 */
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Guidance
{
    public class Pattern : BaseObject
    {
        public Pattern(string key)
            : base(key)
        {
        }

        public Point Origin { get; set; }

        public double? SwathWidth { get; set; }
    }
}
