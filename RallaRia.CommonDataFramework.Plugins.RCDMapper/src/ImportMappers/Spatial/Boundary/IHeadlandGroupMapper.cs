/*
 * Contract for building a setup-model HeadlandGroup from a shape with its boundary, or from an
 * imported headland group.
 */
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD.Spatial;
using RallaRia.EIC.SpatialTools.Interfaces;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Spatial.Boundary
{
    public interface IHeadlandGroupMapper
    {
        HeadlandGroup Map(IShape shape, IBoundary eicBoundary, ISetupModel setupModel);
        /// <summary>
        /// The ring id ties the result to a boundary ring.
        /// </summary>
        HeadlandGroup Map(IHeadlandGroup eicHeadlandGroup, ISetupModel setupModel, int associatedBoundaryRingId);
    }
}
