// Stand-in for the ADAPT framework's guidance model: guidance groups and patterns (AB line, AB
// curve, spiral, centre pivot).
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;

namespace AgGateway.ADAPT.ApplicationDataModel.Guidance
{
    public enum GuidancePatternTypeEnum
    {
        AbLine,
        APlus,
        AbCurve,
        CenterPivot,
        Spiral
    }

    public class GuidanceGroup
    {
        public GuidanceGroup()
        {
            Id = new CompoundIdentifier();
            GuidancePatternIds = new List<int>();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public List<int> GuidancePatternIds { get; set; }
    }

    public abstract class GuidancePattern
    {
        protected GuidancePattern()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public GuidancePatternTypeEnum GuidancePatternType { get; set; }
    }

    public class AbLine : GuidancePattern
    {
        public Point A { get; set; }
        public Point B { get; set; }
    }

    public class AbCurve : GuidancePattern
    {
        public AbCurve()
        {
            Shape = new List<LineString>();
        }

        public List<LineString> Shape { get; set; }
    }

    public class Spiral : GuidancePattern
    {
        public LineString Shape { get; set; }
    }

    public class PivotGuidancePattern : GuidancePattern
    {
        public Point Center { get; set; }
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
    }
}
