/*
 * Guidance pattern made of an ordered point list that starts empty and is filled in place.
 */
using System.Collections.Generic;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Guidance
{
    public class Curve : Pattern
    {
        public Curve(string key)
            : base(key)
        {
            Points = new List<Point>();
        }

        public IList<Point> Points { get; private set; }
    }
}
