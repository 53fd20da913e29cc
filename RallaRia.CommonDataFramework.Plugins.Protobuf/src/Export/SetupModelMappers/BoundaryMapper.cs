/*
 * Converts setup boundaries from the object model into protobuf card-model Boundary objects. The
 * spatial item mapper creates each base Boundary. Headland offsets, crop, operation type, name and
 * tagged entity are then copied onto it through the injected mappers or directly. The geometry is
 * built as a GeoJSON boundary and handed, with the card path and a per-boundary filename, to the
 * file object mapper.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.SetupModelMappers
{
    public class BoundaryMapper : IBoundaryMapper
    {
        private readonly IHeadlandOffsetMapper _headlandOffsetMapper;
        private readonly ISpatialItemMapper _spatialItemMapper;
        private readonly IBoundaryGeometryMapper _boundaryGeometryMapper;
        private readonly IFileObjectMapper _fileObjectMapper;
        private readonly IDefinedValueRepresentationMapper _definedValueRepresentationMapper;

        /// <summary>
        /// Delegates to the injecting constructor with a default implementation of each dependency.
        /// </summary>
        public BoundaryMapper()
            : this(new HeadlandOffsetMapper(), new SpatialItemMapper(), new BoundaryGeometryMapper(), new FileObjectMapper(),
                new DefinedValueRepresentationMapper())
        {
        }

        public BoundaryMapper(IHeadlandOffsetMapper headlandOffsetMapper, 
            ISpatialItemMapper spatialItemMapper, 
            IBoundaryGeometryMapper boundaryGeometryMapper,
            IFileObjectMapper fileObjectMapper,
            IDefinedValueRepresentationMapper definedValueRepresentationMapper)
        {
            _headlandOffsetMapper = headlandOffsetMapper;
            _spatialItemMapper = spatialItemMapper;
            _boundaryGeometryMapper = boundaryGeometryMapper;
            _fileObjectMapper = fileObjectMapper;
            _definedValueRepresentationMapper = definedValueRepresentationMapper;
        }

        public List<Boundary> Map(List<ObjectModel.Setup.Boundary> boundaries, string cardPath)
        {
            if (boundaries != null)
            {
                // A null list gives an empty list, not null, and boundaries that map to null are
                // dropped, so three inputs with one failing base mapping yield two.
                return boundaries.Select(x => Map(x, cardPath)).Where(x => x != null).ToList();
            }
            return new List<Boundary>();
        }
        private Boundary Map(ObjectModel.Setup.Boundary comBoundary, string cardPath)
        {
            var boundary = _spatialItemMapper.Map<Boundary>(comBoundary);
            // Without a base object from the spatial item mapper the boundary is skipped, and no
            // fields or geometry are mapped for it.
            if (boundary == null) return null;
            boundary.HeadlandOffset = _headlandOffsetMapper.Map(comBoundary.HeadlandOffsets);
            boundary.Crop = comBoundary.CropId;
            boundary.CropSpecified = comBoundary.CropIdSpecified;
            boundary._OperationType = _definedValueRepresentationMapper.Map(comBoundary._OperationType);
            boundary.Name = comBoundary.Name;

            // A missing tagged entity leaves TaggedEntity null.
            boundary.TaggedEntity = comBoundary.TaggedEntity?.StringGuid;

            GeoJsonBoundary geoJsonBoundary = _boundaryGeometryMapper.Map(comBoundary);
            // An Id of 7 gives "Boundary7.gjson", so boundaries sharing an Id share a filename.
            var filename = "Boundary" + comBoundary.Id + ".gjson";
            boundary.Geometry = _fileObjectMapper.Map(geoJsonBoundary, cardPath, filename);
            return boundary;
        }
    }
}
