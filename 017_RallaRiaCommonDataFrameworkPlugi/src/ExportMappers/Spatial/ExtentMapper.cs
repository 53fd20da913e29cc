using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.RCD.SpatialTools;
using RallaRia.Representation.UnitSystem;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Spatial
{
    public class ExtentMapper : IExtentMapper
    {
        /// <summary>
        /// Compass bounds are copied unchanged; only the target unit is attached. The uom text must
        /// be a key known to the unit system manager.
        /// </summary>
        public DefSpatialExtent Map(MBR mbr, string uom)
        {
            var spatialExtent = new DefSpatialExtent
                                    {
                                        North = mbr.North,
                                        South = mbr.South,
                                        East = mbr.East,
                                        West = mbr.West,
                                        TargetUnitOfMeasure = UnitSystemManager.Instance.UnitOfMeasures[uom]
                                    };
            return spatialExtent;
        }
    }
}
