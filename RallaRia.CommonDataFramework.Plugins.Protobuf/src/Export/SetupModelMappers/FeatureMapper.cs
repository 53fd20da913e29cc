/*
 * Turns a boundary feature and an optional multipoint into a GeoJSON-style Feature, passing the
 * properties to a boundary attributes mapper and the geometry to a guidance multiline string
 * mapper. The parameterless constructor supplies default implementations of both mappers.
 */
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.SetupModelMappers
{
    public class FeatureMapper : IFeatureMapper
    {
        private readonly IBoundaryAttributesMapper _boundaryAttributesMapper;
        private readonly IGuidanceMultilineStringMapper _guidanceMultilineStringMapper;

        public FeatureMapper()
            : this(new BoundaryAttributesMapper(), new GuidanceMultilineStringMapper())
        {
        }

        public FeatureMapper(IBoundaryAttributesMapper boundaryAttributesMapper,
            IGuidanceMultilineStringMapper guidanceMultilineStringMapper)
        {
            _boundaryAttributesMapper = boundaryAttributesMapper;
            _guidanceMultilineStringMapper = guidanceMultilineStringMapper;
        }

        public Feature Map(BoundaryFeature boundaryFeature, MultiPoint multiPoint)
        {
            // A null boundary feature gives a null result, so neither mapper is called.
            if (boundaryFeature == null) return null;
            // With no multipoint, the attributes mapper gets a null signal type and the geometry
            // stays null. The feature id is cast to int.
            return new Feature
            {
                id = (int)boundaryFeature.Id,
                properties =
                    _boundaryAttributesMapper.Map(boundaryFeature, multiPoint?.SignalType),
                type = "Feature",
                geometry = multiPoint != null ? _guidanceMultilineStringMapper.Map(multiPoint) : null
            };
        }
    }
}
