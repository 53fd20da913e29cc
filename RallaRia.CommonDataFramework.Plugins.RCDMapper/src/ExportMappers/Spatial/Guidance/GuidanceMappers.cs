using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.ObjectModel.Setup.Gis;
using RallaRia.EIC.Models.RCD.Enums;
using RallaRia.EIC.Models.RCD.Spatial;
using RallaRia.EIC.ModelsImpl.Factories;
using RallaRia.EIC.SpatialTools;
using GeometryType = RallaRia.EIC.Models.RCD.Enums.GeometryType;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Spatial.Guidance
{
    public interface IVarietyLocatorMapper
    {
        IVarietyLocatorLayer Map(VarietyLocator varietyLocator);
    }

    public interface IReferenceLayerMapper
    {
        IReferenceLayer Map(ReferenceLayer referenceLayer);
    }

    public interface IABCurveMapper
    {
        IList<IABCurve> Map(List<ABCurve> abCurves);
    }

    /// <summary>AB curves with both points, as card AB curves.</summary>
    public class ABCurveMapper : IABCurveMapper
    {
        private readonly IRcdModelFactory _factory;

        public ABCurveMapper(IRcdModelFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// A null list gives an empty list. Ids are kept, names are cleaned, and input order is
        /// preserved.
        /// </summary>
        public IList<IABCurve> Map(List<ABCurve> abCurves)
        {
            return (abCurves ?? new List<ABCurve>()).Where(c => c?.APoint != null && c.BPoint != null)
                .Select(c => _factory.CreateABCurve(c.Id, NameSanitizer.Clean(c.Name), c.APoint.Latitude, c.APoint.Longitude, c.BPoint.Latitude, c.BPoint.Longitude))
                .ToList();
        }
    }

    /// <summary>
    /// A framework reference layer carries no values, so there is nothing for the card to show:
    /// it gives no card layer (null).
    /// </summary>
    public class ReferenceLayerMapper : IReferenceLayerMapper
    {
        private readonly IRcdModelFactory _factory;

        public ReferenceLayerMapper(IRcdModelFactory factory)
        {
            _factory = factory;
        }

        public IReferenceLayer Map(ReferenceLayer referenceLayer)
        {
            return null;
        }
    }

    /// <summary>
    /// A variety locator as the card's grid layer over its bounding rectangle: each variety gets
    /// an alias (1, 2, ...) and each cell the alias of the variety whose ring holds the cell's
    /// centre (outside the holes), no value outside every ring.
    /// </summary>
    public class VarietyLocatorMapper : IVarietyLocatorMapper
    {
        /// <summary>
        /// 100 × 100 gives 10,000 cell centres, and each is tested against every ring of every
        /// polygon.
        /// </summary>
        public const int CellsPerSide = 100;
        private readonly IRcdModelFactory _factory;
        private readonly IExtentMapper _extentMapper;
        private readonly IRingCalculator _ringCalculator;

        public VarietyLocatorMapper(IRcdModelFactory factory) : this(factory, new ExtentMapper(), new RingCalculator())
        {
        }

        public VarietyLocatorMapper(IRcdModelFactory factory, IExtentMapper extentMapper, IRingCalculator ringCalculator)
        {
            _factory = factory;
            _extentMapper = extentMapper;
            _ringCalculator = ringCalculator;
        }

        public IVarietyLocatorLayer Map(VarietyLocator varietyLocator)
        {
            // varietyLocator must be non-null. Entries without a variety are dropped before
            // aliases are assigned.
            var varieties = (varietyLocator.Varieties ?? new List<VarietyLocatorVariety>()).Where(v => v?.Variety != null).ToList();
            // The four Mbr bounds are read with .Value below, so each must have a value whenever
            // Mbr is set.
            if (varietyLocator.Mbr == null || !varieties.Any())
                return null;

            var aliases = new Dictionary<Guid, byte>();
            // Aliases are 1, 2, ... in first-seen order, and a variety listed twice keeps its
            // first alias. In an unchecked context the byte cast wraps, so the 256th variety would
            // get 0.
            foreach (var variety in varieties.Where(v => !aliases.ContainsKey(v.Variety.Id)))
                aliases.Add(variety.Variety.Id, (byte)(aliases.Count + 1));

            var data = _factory.CreateVarietyData(aliases);
            var mbr = varietyLocator.Mbr;
            // Both units are arcdeg: north and south are latitudes, east and west are longitudes.
            var layer = _factory.CreateVarietyLocatorLayer(
                _factory.CreateMBR("arcdeg", "arcdeg", mbr.North.Value, mbr.South.Value, mbr.East.Value, mbr.West.Value), data);
            layer.GeometryType = GeometryType.SpatialGrid;
            // An untagged locator gets Guid.Empty as its field id.
            layer.FieldID = varietyLocator.TaggedEntity?.Id ?? Guid.Empty;

            var grid = new DefRasterGridLayer(_extentMapper.Map(mbr, "arcdeg"), CellsPerSide, CellsPerSide);
            var value = grid.AddSpatialValueInt32();
            data.SpatialValue = value;
            var polygons = (varietyLocator.GeometryCollection ?? new List<Geometry>()).Select(g => g?.Shape).OfType<Polygon>().ToList();
            // For example, West 10.0 and East 10.5 give a cellWidth of 0.005, so column 0's centre
            // is at 10.0025.
            var cellWidth = (mbr.East.Value - mbr.West.Value) / CellsPerSide;
            var cellHeight = (mbr.North.Value - mbr.South.Value) / CellsPerSide;
            // Columns run west to east and rows run south to north, so cell (0,0) is the
            // south-west corner.
            for (int column = 0; column < CellsPerSide; column++)
            {
                for (int row = 0; row < CellsPerSide; row++)
                {
                    var centre = new MultiPoint { Points = new List<Point> { new Point(mbr.West.Value + (column + 0.5) * cellWidth, mbr.South.Value + (row + 0.5) * cellHeight) } };
                    // The first polygon in list order wins if one of its exteriors holds the
                    // centre and none of its interiors do. The exterior's Id must equal the
                    // variety's ShapeLookupId; an exterior with no matching variety is passed
                    // over.
                    var variety = polygons.SelectMany(p => (p.Exteriors ?? new List<MultiPoint>())
                            .Where(e => _ringCalculator.DoesExteriorContainInterior(e, centre) && !(p.Interiors ?? new List<MultiPoint>()).Any(i => _ringCalculator.DoesExteriorContainInterior(i, centre))))
                        .Select(e => varieties.FirstOrDefault(v => v.ShapeLookupId == e.Id))
                        .FirstOrDefault(v => v != null);
                    if (variety != null)
                    {
                        // Value is written to the cell selected here, so these two lines must stay
                        // in this order.
                        grid.SetCurrentCell(column, row);
                        value.Value = aliases[variety.Variety.Id];
                    }
                }
            }
            layer.RasterLayer = grid;
            return layer;
        }
    }
}
