// Stand-in for the spatial model of the display vendor's card library (RallaRia.EIC.Models.RCD,
// .Spatial and .Enums): field boundaries, prescription and variety-locator layers, the field
// streams that export them, the card model a reader opens, and the enums. Only the members the
// callers use.
using System;
using System.Collections.Generic;
using RallaRia.EIC.Models.RCD.Enums;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.EIC.Models.RCD.Spatial;
using RallaRia.EIC.SpatialTools;
using RallaRia.EIC.SpatialTools.Interfaces;
using RallaRia.RepresentationSystem;

namespace RallaRia.EIC.Models.RCD.Enums
{
    public enum BoundaryType
    {
        FieldBoundary,
        DrivenHeadlandInterior,
        DrivenHeadlandExterior
    }

    public enum BoundaryColumnType
    {
        Type,
        NameID,
        ParentNameID,
        HeadlandLookupID,
        SignalValue
    }

    public enum GeometryType
    {
        Polygon,
        SpatialGrid
    }

    public enum PrescriptionType
    {
        Fertilizer,
        ApplicationRate,
        Inoculant,
        Planting
    }

    public enum MaterialClassification
    {
        Unknown,
        Dry,
        Liquid,
        Inoculant
    }
}

namespace RallaRia.EIC.Models.RCD.Spatial
{
    /// <summary>
    /// A minimum bounding rectangle.
    /// </summary>
    public interface IMBR
    {
        double North { get; }
        double South { get; }
        double East { get; }
        double West { get; }
    }

    public interface IBoundaryAttribute
    {
        int ID { get; set; }
        string Name { get; set; }
        bool IsDrivenHeadland { get; set; }
        bool IsPassable { get; set; }
    }

    /// <summary>
    /// A field's boundary: one shape a ring in ShapeLayer, described by the SpatialColumns
    /// values of the shape.
    /// </summary>
    public partial interface IBoundary
    {
        Guid FieldID { get; }
        GeometryType GeometryType { get; set; }
        EnumeratedValue SignalType { get; set; }
        DefShapeLayerBase ShapeLayer { get; set; }
        IDictionary<BoundaryColumnType, ISpatialValueInt32> SpatialColumns { get; set; }
        IList<IBoundaryAttribute> InteriorBoundaryAttributes { get; }
    }

    public interface IRxRate
    {
        double Rate { get; }
    }

    public interface IPrescriptionData
    {
        string SourceUOM { get; set; }
        string TargetUOM { get; set; }
        IList<double> RxRates { get; set; }
        IRxRate OutOfFieldRxRate { get; set; }
        IRxRate LossOfGpsRxRate { get; set; }
        IRxRate MinRxRate { get; set; }
        IRxRate MaxRxRate { get; set; }
        ISpatialValue SpatialValue { get; set; }
        IRxRate CreateRxRate(double rate);
    }

    public interface IVarietyData
    {
        IDictionary<Guid, byte> ProductAliasMap { get; }
        string DataPlaneID { get; set; }
        ISpatialValue SpatialValue { get; set; }
    }

    public interface IPrescriptionLayer
    {
        GeometryType GeometryType { get; set; }
        IPrescriptionData Data { get; set; }
        ISpatialRasterLayer RasterLayer { get; set; }
    }

    public interface IVarietyLocatorLayer
    {
        GeometryType GeometryType { get; set; }
        Guid FieldID { get; set; }
        IVarietyData Data { get; set; }
        ISpatialRasterLayer RasterLayer { get; set; }
    }

    /// <summary>
    /// The prescription and variety-locator layers of one field; Export writes them when IsValid.
    /// </summary>
    public partial interface IFieldExportStream
    {
        IList<IPrescriptionLayer> PrescriptionLayers { get; set; }
        IVarietyLocatorLayer VarietyLocatorLayer { get; set; }
        bool IsValid { get; }
        void Export();
    }

    /// <summary>
    /// The boundary of one field: Export writes it, Import reads it.
    /// </summary>
    public interface IFieldImportExportStream
    {
        IBoundary Boundary { get; set; }
        void Export();
        void Import();
    }
}

namespace RallaRia.EIC.Models.RCD
{
    /// <summary>
    /// One profile of a card as a reader opens it: its setup stream and its fields' boundary
    /// streams.
    /// </summary>
    public class RcdCardModel
    {
        internal RcdCardModel(ISetupStream setupStream, IList<IFieldImportExportStream> boundaryStreams)
        {
            SetupStream = setupStream;
            BoundaryStreams = boundaryStreams;
        }

        public ISetupStream SetupStream { get; }

        public IList<IFieldImportExportStream> BoundaryStreams { get; }
    }
}
