/*
 * Converts ADAPT interior boundary attributes into the object model's BoundaryAttribute list,
 * keeping input order. The public Map pairs each attribute with the first driven headland whose
 * spatial data id equals the attribute's shape id, then hands both to the private overload. That
 * overload builds the result and sets IsDrivenHeadland only when a driven headland was found.
 */
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.FieldBoundaries;
using RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.AdaptMapper.Import.Mappers
{
	public class BoundaryAttributeMapper : IBoundaryAttributeMapper
	{
		public List<BoundaryAttribute> Map(List<InteriorBoundaryAttribute> interiorBoundaryAttributes, List<Headland> headlands)
        {
		    // A null list gives null, while an empty list gives an empty list.
		    if (interiorBoundaryAttributes == null)
                return null;

            if (headlands == null || !headlands.Any())
                return interiorBoundaryAttributes.Select(x => Map(x, null)).ToList();

            var drivenHeadlands = headlands.Where(x => x is DrivenHeadland).Select(x => x as DrivenHeadland);
            var attrList = new List<BoundaryAttribute>();

            foreach (var interiorBoundaryAttribute in interiorBoundaryAttributes)
            {
                // An attribute with no shape never matches a headland, so it comes out with Id 0
                // and IsDrivenHeadland false.
                var matchHeadland = drivenHeadlands.FirstOrDefault(x => interiorBoundaryAttribute.Shape != null && x.SpatialData.Id == interiorBoundaryAttribute.Shape.Id);
                attrList.Add(Map(interiorBoundaryAttribute, matchHeadland));
            }

            return attrList;
		}

        private BoundaryAttribute Map(InteriorBoundaryAttribute interiorBoundaryAttribute, Headland headland)
	    {
	        return new BoundaryAttribute
	        {
	            Id = interiorBoundaryAttribute.Shape?.Id ?? 0,
	            IsDrivenHeadland = headland is DrivenHeadland,
                IsPassable = interiorBoundaryAttribute.IsPassable,
               Name = interiorBoundaryAttribute.Description
	        };
	    }
	}
}
