using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.Extensions;
using RallaRia.EIC.Models.RCD.Spatial;
using RallaRia.EIC.SpatialTools.Interfaces;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Spatial.Boundary
{
    public interface IBoundaryMultiPointMapper
    {
        List<MultiPoint> MapShape(IShape shape, IBoundary boundary);
    }

    /// <summary>Each part of a boundary shape as a ring of points (X is longitude, Y latitude).</summary>
    public class BoundaryMultiPointMapper : IBoundaryMultiPointMapper
    {
        /// <summary>
        /// A null shape gives an empty list, never null. Each part gets a new random Id, so mapping
        /// the same shape twice never repeats an id. Points keep the order of the part.
        /// </summary>
        public List<MultiPoint> MapShape(IShape shape, IBoundary boundary)
        {
            if (shape == null)
                return new List<MultiPoint>();
            return ShapeExtensions.GetParts(shape)
                .Select(part => new MultiPoint { Id = Guid.NewGuid(), Points = ShapeExtensions.GetPoints(part).Select(p => new Point(p.X, p.Y)).ToList() })
                .ToList();
        }
    }
}
