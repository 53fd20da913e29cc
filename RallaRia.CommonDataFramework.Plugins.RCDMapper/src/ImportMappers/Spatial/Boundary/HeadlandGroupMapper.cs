/*
 * Builds a framework HeadlandGroup from an RCD boundary. The boundary's spatial columns select the
 * headland group from its lookup table and supply the parent shape id, and the group's offsets are
 * converted into the setup model's unit system. Driven-headland boundaries also get a polygon
 * geometry. The type column decides whether the group is interior and whether the shape's points
 * become the polygon's interiors or exteriors, with the point mapping handed to the injected
 * multipoint mapper.
 */
using System;
using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD;
using RallaRia.EIC.Models.RCD.Enums;
using RallaRia.EIC.Models.RCD.Spatial;
using RallaRia.EIC.SpatialTools.Interfaces;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.Converters;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup;
using GeometryType = RallaRia.CommonDataFramework.ObjectModel.Setup.GeometryType;


namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Spatial.Boundary
{
    public class HeadlandGroupMapper : IHeadlandGroupMapper
    {
        private readonly IBoundaryMultiPointMapper _boundaryMultiPointMapper;
        private readonly EntityMapper _entityMapper; 
        public HeadlandGroupMapper() : this(new BoundaryMultiPointMapper())
        {

        }

        public HeadlandGroupMapper(IBoundaryMultiPointMapper boundaryMultiPointMapper)
        {
            _boundaryMultiPointMapper = boundaryMultiPointMapper;
            // EntityMapper is created here rather than injected, so only the multipoint mapper can
            // be replaced.
            _entityMapper = new EntityMapper();
        }

        public HeadlandGroup Map(IShape shape, IBoundary eicBoundary,ISetupModel setupModel)
        {
            //map all the headland properties that we were passed
            if (eicBoundary == null)
            {
                return null;
            }
            
            // The HeadlandLookupID column is the key into DrivenHeadlandGroupLookups, so the
            // boundary must carry a matching entry.
            var eicHeadlandGroup = GetHeadlandGroup(eicBoundary);
            var shapeId = eicBoundary.SpatialColumns[BoundaryColumnType.ParentNameID].Value;
            // The ParentNameID value becomes ShapeLookupId, tying the group to its boundary ring.
            var GroupItem =  Map(eicHeadlandGroup, setupModel, shapeId);

            // This overwrites the IsInterior that the overload set from InteriorOffset, so on this
            // path the boundary type decides.
            GroupItem.IsInterior = IsInterior(eicBoundary);
            if (IsDrivenHeadland(eicBoundary))
            {
                // For any other boundary type, GeometryCollection is left as the entity mapper
                // produced it.
                GroupItem.GeometryCollection = MapShape(shape, eicBoundary);
            }

            return GroupItem;
        }

        public HeadlandGroup Map(IHeadlandGroup eicHeadlandGroup, ISetupModel setupModel, int associatedBoundaryRingId)
        {
            if (eicHeadlandGroup == null)
            {
                return null;
            }
            var groupItem = _entityMapper.Map<HeadlandGroup>(eicHeadlandGroup);

            // setupModel must be non-null because both offsets are converted to its
            // UnitOfMeasureSystem.
            groupItem.ExteriorHeadlandOffset = NumberConverter.Convert(eicHeadlandGroup.ExteriorOffset, setupModel.UnitOfMeasureSystem);
            groupItem.InteriorHeadlandOffset = NumberConverter.Convert(eicHeadlandGroup.InteriorOffset, setupModel.UnitOfMeasureSystem);
            groupItem.IsDrivenExterior = eicHeadlandGroup.IsDrivenExterior;
            groupItem.IsTurnPredictor = eicHeadlandGroup.IsTurnPredictor; 
            //does this headland group have an associated interior value
            groupItem.IsInterior = eicHeadlandGroup.InteriorOffset != null; 
            groupItem.ShapeLookupId = associatedBoundaryRingId;
            return groupItem;
        }

        private IHeadlandGroup GetHeadlandGroup(IBoundary boundary)
        {
            // The lookup id is read from the boundary's spatial columns, not from the headland
            // group itself.
            var drivenHeadlandId = boundary.SpatialColumns[BoundaryColumnType.HeadlandLookupID].Value;
            return boundary.DrivenHeadlandGroupLookups[drivenHeadlandId];
        }

        private bool IsDrivenHeadland(IBoundary boundary)
        {
            var boundaryType = boundary.SpatialColumns[BoundaryColumnType.Type].Value;
            // Only the two driven-headland types count; every other boundary type returns false.
            return boundaryType == (int)BoundaryType.DrivenHeadlandInterior || 
                boundaryType == (int)BoundaryType.DrivenHeadlandExterior;
        }

        private bool IsInterior(IBoundary boundary)
        {
            var boundaryType = boundary.SpatialColumns[BoundaryColumnType.Type].Value;
            return boundaryType == (int)BoundaryType.DrivenHeadlandInterior;
        }

        private bool IsExterior(IBoundary boundary)
        {
            var boundaryType = boundary.SpatialColumns[BoundaryColumnType.Type].Value;
            return boundaryType == (int)BoundaryType.DrivenHeadlandExterior;
        }

        private List<Geometry> MapShape(IShape shape, IBoundary eicBoundary)
        {
            // Callers only reach this for driven types, and those two types are exclusive, so
            // exactly one of Interiors or Exteriors is filled.
            var headlandPolygon = new Polygon();

            //boundary could describe the interior polygons that belong with the headland
            if (IsInterior(eicBoundary))
            {
                headlandPolygon.Interiors = _boundaryMultiPointMapper.MapShape(shape, eicBoundary);
            }
            
            //or the exterior
            if (IsExterior(eicBoundary))
            {
                headlandPolygon.Exteriors = _boundaryMultiPointMapper.MapShape(shape, eicBoundary);
            }

            // The result is always a one-item list that wraps the single polygon.
            var geometries = new List<Geometry>
            {
                new Geometry()
                {
                    GeometryType = GeometryType.Polygon,
                    Shape = headlandPolygon
                }
            };

            return geometries;
        }
    }
}
