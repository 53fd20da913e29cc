// Stand-in for the ADAPT framework's reference layers: raster layers (e.g. variety locators) and
// shape layers with attributes.
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;

namespace AgGateway.ADAPT.ApplicationDataModel.ReferenceLayers
{
    public enum ReferenceLayerTypeEnum
    {
        Rasterized,
        ShapeBased,
        VarietyLocator
    }

    public abstract class ReferenceLayer
    {
        protected ReferenceLayer()
        {
            FieldIds = new List<int>();
        }

        public string Description { get; set; }
        public ReferenceLayerTypeEnum LayerType { get; set; }
        public Polygon BoundingPolygon { get; set; }
        public List<int> FieldIds { get; set; }
    }

    public class RasterReferenceLayer : ReferenceLayer
    {
        public RasterReferenceLayer()
        {
            StringRasterValues = new List<RasterData<StringRepresentation, string>>();
        }

        public Point Origin { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public NumericRepresentationValue CellWidth { get; set; }
        public NumericRepresentationValue CellHeight { get; set; }
        public List<RasterData<StringRepresentation, string>> StringRasterValues { get; set; }
    }

    public class RasterData<TRepresentation, TValue> where TRepresentation : Representations.Representation
    {
        public TRepresentation Representation { get; set; }
        public TValue[,] Values { get; set; }
    }

    public class ShapeReferenceLayer : ReferenceLayer
    {
        public ShapeReferenceLayer()
        {
            ShapeLookups = new List<ShapeLookup>();
        }

        public List<ShapeLookup> ShapeLookups { get; set; }
    }

    public class ShapeLookup
    {
        public Shape Shape { get; set; }
        public SpatialAttribute SpatialAttribute { get; set; }
    }

    public class SpatialAttribute
    {
        public SpatialAttribute()
        {
            Values = new List<RepresentationValue>();
        }

        public List<RepresentationValue> Values { get; set; }
    }
}
