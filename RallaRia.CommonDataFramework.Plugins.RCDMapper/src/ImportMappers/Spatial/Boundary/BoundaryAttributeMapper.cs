/*
 * Converts RCD boundary attributes into framework BoundaryAttribute objects. It either copies a
 * list of source attributes field by field or builds a fixed attribute for a headland shape.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD.Spatial;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Spatial.Boundary
{
    public class BoundaryAttributeMapper : IBoundaryAttributeMapper
    {
        public List<BoundaryAttribute> Map(IList<IBoundaryAttribute> eicInteriorBoundaryAttributes)
        {
            // Null and empty input both give null rather than an empty list, so callers must check
            // for null.
            return eicInteriorBoundaryAttributes == null || eicInteriorBoundaryAttributes.Count <= 0
                ? null
                : eicInteriorBoundaryAttributes.AsEnumerable().Select(MapToCdfAttribute).ToList();
        }

        private BoundaryAttribute MapToCdfAttribute(IBoundaryAttribute attribute)
        {
            return new BoundaryAttribute
            {
                Id = attribute.ID,
                Name = attribute.Name,
                IsDrivenHeadland = attribute.IsDrivenHeadland,
                IsPassable = attribute.IsPassable
            };
        }

        public BoundaryAttribute Map(IHeadlandGroup headlandGroup, int shapeId)
        {
            // The headland group is never read: the attribute is always marked driven and passable
            // and is keyed by the given shape id.
            return new BoundaryAttribute
            {
                IsDrivenHeadland = true,
                IsPassable = true,
                Id = shapeId
            };
        }
    }
}
