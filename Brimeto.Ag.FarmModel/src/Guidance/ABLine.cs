/*
 * Guidance pattern defined by two points A and B, plus Pattern's origin and swath width.
 */
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Guidance
{
    public class ABLine : Pattern
    {
        public ABLine(string key)
            : base(key)
        {
        }

        public Point A { get; set; }
        public Point B { get; set; }
    }
}
