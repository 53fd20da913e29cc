using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.Representation.RepresentationSystem;
using RallaRia.Representation.UnitSystem;
using ADAPT = AgGateway.ADAPT.ApplicationDataModel;

namespace RallaRia.CommonDataFramework.AdaptMapper.Import.Mappers
{
    public interface IGeometryMapper
    {
        List<Geometry> Map(ADAPT.Shapes.Polygon polygon, GpsSource gpsSource);
    }

    public interface IMbrMapper
    {
        MBR Map(ADAPT.Shapes.Polygon polygon);
    }

    public interface IVariableNumberMapper
    {
        VariableNumber Map(NumericRepresentationValue value);
    }

    /// <summary>An ADAPT polygon as a setup polygon: its exterior ring and its holes (X is longitude, Y latitude).</summary>
    public class GeometryMapper : IGeometryMapper
    {
        /// <summary>
        /// A null polygon gives an empty list, not null.
        /// </summary>
        public List<Geometry> Map(ADAPT.Shapes.Polygon polygon, GpsSource gpsSource)
        {
            if (polygon == null)
                return new List<Geometry>();

            return new List<Geometry>
            {
                new Geometry
                {
                    GeometryType = GeometryType.Polygon,
                    Shape = new Polygon
                    {
                        Exteriors = polygon.ExteriorRing == null ? new List<MultiPoint>() : new List<MultiPoint> { MapRing(polygon.ExteriorRing) },
                        Interiors = (polygon.InteriorRings ?? new List<ADAPT.Shapes.LinearRing>()).Where(r => r != null).Select(MapRing).ToList()
                    }
                }
            };
        }

        private static MultiPoint MapRing(ADAPT.Shapes.LinearRing ring)
        {
            // Every ring gets a new Guid, so mapping the same polygon twice gives different ids.
            // The ring's points must not be null.
            return new MultiPoint { Id = Guid.NewGuid(), Points = ring.Points.Select(p => new Point(p.X, p.Y)).ToList() };
        }
    }

    /// <summary>The rectangle around the points of a polygon's rings, in degrees.</summary>
    public class MbrMapper : IMbrMapper
    {
        public MBR Map(ADAPT.Shapes.Polygon polygon)
        {
            // The exterior and the holes both count. A null polygon or null rings add no points.
            var points = new[] { polygon?.ExteriorRing }.Concat(polygon?.InteriorRings ?? new List<ADAPT.Shapes.LinearRing>())
                .Where(r => r != null)
                .SelectMany(r => r.Points)
                .ToList();
            // With no points there is no rectangle, so null is returned rather than one at zero.
            if (!points.Any())
                return null;

            var arcDegree = UnitSystemManager.Instance.UnitOfMeasures["arcdeg"];
            return new MBR
            {
                North = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, points.Max(p => p.Y)),
                South = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, points.Min(p => p.Y)),
                East = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, points.Max(p => p.X)),
                West = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, points.Min(p => p.X))
            };
        }
    }

    /// <summary>
    /// An ADAPT number as a framework number: the representation of the same code and the unit of
    /// the same code (both kept by name when the framework does not know them).
    /// </summary>
    public class VariableNumberMapper : IVariableNumberMapper
    {
        public VariableNumber Map(NumericRepresentationValue value)
        {
            // Null when there is no value or no inner value.
            if (value?.Value == null)
                return null;

            var code = value.Representation?.Code;
            // The first framework representation whose DomainId equals the ADAPT code wins. An
            // unknown code becomes a new representation named by the code, with the description
            // falling back to the code.
            var representation = RepresentationManager.Instance.Representations.Values.FirstOrDefault(r => r.DomainId == code)
                                 ?? new VariableRepresentation(0, code, value.Representation?.Description ?? code);
            var unitCode = value.Value.UnitOfMeasure?.Code;
            UnitOfMeasure unitOfMeasure;
            // A missing or unknown unit code becomes a new unit made from the code itself. For a
            // null code its names are null.
            if (unitCode == null || !UnitSystemManager.Instance.UnitOfMeasures.TryGetValue(unitCode, out unitOfMeasure))
                unitOfMeasure = new UnitOfMeasure(unitCode, unitCode, 1);
            return new VariableNumber(representation, unitOfMeasure, value.Value.Value);
        }
    }
}
