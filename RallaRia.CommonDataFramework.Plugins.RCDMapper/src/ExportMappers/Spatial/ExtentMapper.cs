/*
 * Converts a bounding rectangle into a spatial extent. Each of its four edges goes through
 * NumberConverter, and its target unit is looked up by key in the shared unit system manager.
 */
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.SpatialTools;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.Converters;
using RallaRia.UnitSystem;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Spatial
{
    public class ExtentMapper : IExtentMapper
    {
        public DefSpatialExtent Map(MBR mbr, string uom)
        {
            // The unit is read through the UnitOfMeasures indexer, so uom must name a unit that
            // the unit system manager holds.
            var spatialExtent = new DefSpatialExtent
                                    {
                                        North = NumberConverter.ToRcdBaseNumber(mbr.North),
                                        South = NumberConverter.ToRcdBaseNumber(mbr.South),
                                        East = NumberConverter.ToRcdBaseNumber(mbr.East),
                                        West = NumberConverter.ToRcdBaseNumber(mbr.West),
                                        TargetUnitOfMeasure = UnitSystemManager.Instance.UnitOfMeasures[uom]
                                    };
            return spatialExtent;
        }
    }
}
