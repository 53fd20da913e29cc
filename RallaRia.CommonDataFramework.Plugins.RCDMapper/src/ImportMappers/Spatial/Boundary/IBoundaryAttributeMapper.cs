/*
 * Contract for converting imported boundary attributes into setup-model BoundaryAttribute objects,
 * as a list or singly.
 */
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD.Spatial;
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Spatial.Boundary
{
    public interface IBoundaryAttributeMapper
    {
        List<BoundaryAttribute> Map(IList<IBoundaryAttribute> eicInteriorBoundaryAttributes);
        /// <summary>
        /// Builds one attribute from a headland group, tied to shapeId.
        /// </summary>
        BoundaryAttribute Map(IHeadlandGroup eicInteriorBoundaryAttributes, int shapeId);
    }
}
