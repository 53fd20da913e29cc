// Stand-in for the ADAPT framework's field boundaries: the boundary of a field, its headlands and
// interior boundary attributes.
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;

namespace AgGateway.ADAPT.ApplicationDataModel.FieldBoundaries
{
    public class FieldBoundary
    {
        public FieldBoundary()
        {
            Id = new CompoundIdentifier();
            Headlands = new List<Headland>();
            InteriorBoundaryAttributes = new List<InteriorBoundaryAttribute>();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public int FieldId { get; set; }
        public MultiPolygon SpatialData { get; set; }
        public List<Headland> Headlands { get; set; }
        public List<InteriorBoundaryAttribute> InteriorBoundaryAttributes { get; set; }
    }

    public abstract class Headland
    {
        public string Description { get; set; }
    }

    public class DrivenHeadland : Headland
    {
        public Polygon SpatialData { get; set; }
    }

    public class ConstantOffsetHeadland : Headland
    {
        public NumericRepresentationValue Value { get; set; }
    }

    public class InteriorBoundaryAttribute
    {
        public string Description { get; set; }
        public bool IsPassable { get; set; }
        public Shape Shape { get; set; }
    }
}
