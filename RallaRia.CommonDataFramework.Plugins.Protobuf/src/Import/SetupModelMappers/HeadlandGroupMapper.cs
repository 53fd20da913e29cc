/*
 * Builds setup HeadlandGroup objects from the headland features of a GeoJSON boundary. Each
 * headland feature gets its geometry from the geometry mapper and an Mbr computed from that
 * geometry. Unless the feature is flagged as driven, it also gets offsets. These are looked up by
 * offset id in the supplied HeadlandOffset list and converted by the variable-number mapper.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers
{
    public class HeadlandGroupMapper : IHeadlandGroupMapper
    {
        #region Constructor

        public HeadlandGroupMapper()
            : this(new GeometryMapper(), new MbrMapper(), new VariableNumberRepresentationMapper())
        {
        }

        public HeadlandGroupMapper(IGeometryMapper geometryMapper, IMbrMapper mbrMapper,
            IVariableNumberRepresentationMapper variableNumberRepresentationMapper)
        {
            _geometryMapper = geometryMapper;
            _mbrMapper = mbrMapper;
            _variableNumberRepresentationMapper = variableNumberRepresentationMapper;
        }

        #endregion Constructor

        /// <summary>
        /// Returns an empty list when the boundary or its features are null. Non-headland features
        /// are ignored, and each headland feature becomes one group.
        /// </summary>
        public List<HeadlandGroup> Map(GeoJsonBoundary geoJsonBoundary, List<HeadlandOffset> headlandOffsets)
        {
            if (geoJsonBoundary?.features == null)
                return new List<HeadlandGroup>();

            return geoJsonBoundary.features?.Where(x => x.IsHeadLand).Select(hf => Map(hf, headlandOffsets)).ToList();            
        }

        #region Helper

        private HeadlandGroup Map(Feature headlandFeature, IEnumerable<HeadlandOffset> headlandOffsets)
        {
            // The geometry is mapped once and reused for both GeometryCollection and Mbr, so both
            // describe the same shapes.
            var resultGeometries = _geometryMapper.MapHeadLand(headlandFeature);
            var headlandGroup = new HeadlandGroup
            {
                Name = headlandFeature.properties.name,
                ShapeLookupId = headlandFeature.id,
                GeometryCollection = resultGeometries,
                Mbr = _mbrMapper.Map(resultGeometries),
                IsDrivenExterior = headlandFeature.IsDrivenHeadLand
            };

            // Groups flagged as driven skip the offset lookup, leaving all their offset properties
            // unset.
            if (!headlandGroup.IsDrivenExterior)
                MapHeadlandOffset(headlandFeature, headlandOffsets, headlandGroup);
            
            return headlandGroup;
        }

        private void MapHeadlandOffset(Feature headlandFeature, IEnumerable<HeadlandOffset> headlandOffsets,
            HeadlandGroup headlandGroup)
        {
            // The first offset whose OffsetId equals the feature's offsetid is used. Later
            // duplicates are ignored, and no match leaves the group without offsets.
            var headlandOffset = headlandOffsets.FirstOrDefault(x => x.OffsetId == headlandFeature.properties.offsetid);
            if (headlandOffset == null)
                return;
            // A TopBottomOffsets item fills top, bottom and heading. A
            // VariableNumberRepresentation item fills only the exterior or interior offset,
            // depending on the feature. An Item of any other type, or null, sets nothing.
            if (headlandOffset.Item is TopBottomOffsets)
            {
                var topBottomOffset = headlandOffset.Item as TopBottomOffsets;
                headlandGroup.TopOffset = _variableNumberRepresentationMapper.Map(topBottomOffset._TopOffset);
                headlandGroup.BottomOffset = _variableNumberRepresentationMapper.Map(topBottomOffset._BottomOffset);
                headlandGroup.Heading = _variableNumberRepresentationMapper.Map(topBottomOffset._Heading);
            }
            else if (headlandOffset.Item is VariableNumberRepresentation)
            {
                var variableNumberRepresentation = headlandOffset.Item as VariableNumberRepresentation;
                if (headlandFeature.IsExterior)
                    headlandGroup.ExteriorHeadlandOffset =
                        _variableNumberRepresentationMapper.Map(variableNumberRepresentation);
                else
                    headlandGroup.InteriorHeadlandOffset =
                        _variableNumberRepresentationMapper.Map(variableNumberRepresentation);
            }
        }

        #endregion Helper


        #region Fields

        private readonly IGeometryMapper _geometryMapper;
        private readonly IMbrMapper _mbrMapper;
        private readonly IVariableNumberRepresentationMapper _variableNumberRepresentationMapper;

        #endregion Fields
    }
}
