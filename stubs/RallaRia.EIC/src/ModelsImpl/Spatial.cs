// Stand-in for the spatial records and field streams of the display vendor's card library
// (RallaRia.EIC.ModelsImpl.RCD): boundaries, prescription and variety-locator layers, written by
// the field streams as plain XML files of the card profile (fields/<field id>.boundary.xml and
// .layers.xml); a boundary is read back too. Only the members the callers use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using RallaRia.EIC.Models.RCD.Enums;
using RallaRia.EIC.Models.RCD.Spatial;
using RallaRia.EIC.SpatialTools;
using RallaRia.EIC.SpatialTools.Interfaces;
using RallaRia.RepresentationSystem;
using RallaRia.UnitSystem;

namespace RallaRia.EIC.ModelsImpl.RCD
{
    public class MBR : IMBR
    {
        public double North { get; set; }
        public double South { get; set; }
        public double East { get; set; }
        public double West { get; set; }

        internal IEnumerable<XAttribute> ToXml() => new[] { new XAttribute("North", North), new XAttribute("South", South), new XAttribute("East", East), new XAttribute("West", West) };
    }

    public class BoundaryAttribute : IBoundaryAttribute
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool IsDrivenHeadland { get; set; }
        public bool IsPassable { get; set; }
    }

    public partial class Boundary : IBoundary
    {
        public BoundaryType BoundaryType { get; set; }
        public Guid FieldID { get; set; }
        public MBR MBR { get; set; }
        public GeometryType GeometryType { get; set; }
        public EnumeratedValue SignalType { get; set; }
        public DefShapeLayerBase ShapeLayer { get; set; }
        public IDictionary<BoundaryColumnType, ISpatialValueInt32> SpatialColumns { get; set; } = new Dictionary<BoundaryColumnType, ISpatialValueInt32>();
        public IList<IBoundaryAttribute> InteriorBoundaryAttributes { get; } = new List<IBoundaryAttribute>();

        /// <summary>
        /// One Shape element a shape, with its column values; one Part a part with its points
        /// ("x y, x y, ...").
        /// </summary>
        internal XElement ToXml()
        {
            var result = new XElement("Boundary", new XAttribute("FieldID", FieldID), new XAttribute("BoundaryType", BoundaryType), new XAttribute("GeometryType", GeometryType), MBR?.ToXml());
            if (SignalType != null)
            {
                result.Add(new XAttribute("SignalType", SignalType));
            }

            foreach (var shape in ShapeLayer?.Shapes.Items ?? new List<Shape>())
            {
                result.Add(new XElement("Shape",
                    SpatialColumns.Where(o => shape.Values.ContainsKey(o.Value)).Select(o => new XAttribute(o.Key.ToString(), shape.Values[o.Value])),
                    shape.Parts.Items.Select(p => new XElement("Part", string.Join(", ", p.Points.Items.Select(o => o.X.ToString("R", CultureInfo.InvariantCulture) + " " + o.Y.ToString("R", CultureInfo.InvariantCulture)))))));
            }

            result.Add(InteriorBoundaryAttributes.Select(o => new XElement("BoundaryAttribute", new XAttribute("ID", o.ID), new XAttribute("Name", o.Name ?? ""), new XAttribute("IsDrivenHeadland", o.IsDrivenHeadland), new XAttribute("IsPassable", o.IsPassable))));
            return result;
        }

        internal static Boundary FromXml(XElement element)
        {
            var arcDeg = UnitSystemManager.Instance.UnitOfMeasures["arcdeg"];
            var layer = new DefPolygonShapeLayer(arcDeg, arcDeg) { SourceProjection = new GeographicProjection() };
            var result = new Boundary
            {
                FieldID = (Guid)element.Attribute("FieldID"),
                BoundaryType = (BoundaryType)Enum.Parse(typeof(BoundaryType), (string)element.Attribute("BoundaryType")),
                GeometryType = (GeometryType)Enum.Parse(typeof(GeometryType), (string)element.Attribute("GeometryType")),
                MBR = new MBR { North = (double)element.Attribute("North"), South = (double)element.Attribute("South"), East = (double)element.Attribute("East"), West = (double)element.Attribute("West") },
                ShapeLayer = layer,
                SpatialColumns = Enum.GetValues(typeof(BoundaryColumnType)).Cast<BoundaryColumnType>().ToDictionary(o => o, o => layer.AddSpatialValueInt32()),
            };

            foreach (var shapeElement in element.Elements("Shape"))
            {
                layer.NewShape();
                foreach (var attribute in shapeElement.Attributes())
                {
                    result.SpatialColumns[(BoundaryColumnType)Enum.Parse(typeof(BoundaryColumnType), attribute.Name.LocalName)].Value = (int)attribute;
                }

                foreach (var partElement in shapeElement.Elements("Part"))
                {
                    var part = layer.CurrentShape.NewPart();
                    foreach (var xy in partElement.Value.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries).Select(o => o.Split(' ')))
                    {
                        part.NewPoint().SetXY(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture));
                    }
                }
            }

            foreach (var attributeElement in element.Elements("BoundaryAttribute"))
            {
                result.InteriorBoundaryAttributes.Add(new BoundaryAttribute { ID = (int)attributeElement.Attribute("ID"), Name = (string)attributeElement.Attribute("Name"), IsDrivenHeadland = (bool)attributeElement.Attribute("IsDrivenHeadland"), IsPassable = (bool)attributeElement.Attribute("IsPassable") });
            }

            layer.ResetShapeCursor();
            return result;
        }
    }

    public class RxRate : IRxRate
    {
        public double Rate { get; set; }

        public override string ToString() => Rate.ToString("R", CultureInfo.InvariantCulture);
    }

    public class PrescriptionData : IPrescriptionData
    {
        public string Name { get; set; }
        public Guid ProductID { get; set; }
        public PrescriptionType PrescriptionType { get; set; }
        public string SourceUOM { get; set; }
        public string TargetUOM { get; set; }
        public IList<double> RxRates { get; set; } = new List<double>();
        public IRxRate OutOfFieldRxRate { get; set; }
        public IRxRate LossOfGpsRxRate { get; set; }
        public IRxRate MinRxRate { get; set; }
        public IRxRate MaxRxRate { get; set; }
        public ISpatialValue SpatialValue { get; set; }

        public IRxRate CreateRxRate(double rate) => new RxRate { Rate = rate };
    }

    public class VarietyData : IVarietyData
    {
        public IDictionary<Guid, byte> ProductAliasMap { get; } = new Dictionary<Guid, byte>();
        public string DataPlaneID { get; set; }
        public ISpatialValue SpatialValue { get; set; }
    }

    public class PrescriptionLayer : IPrescriptionLayer
    {
        public string Name { get; set; }
        public Guid FieldID { get; set; }
        public MBR MBR { get; set; }
        public GeometryType GeometryType { get; set; }
        public IPrescriptionData Data { get; set; }
        public ISpatialRasterLayer RasterLayer { get; set; }

        internal XElement ToXml()
        {
            var data = (PrescriptionData)Data;
            return new XElement("PrescriptionLayer", new XAttribute("Name", Name ?? ""), new XAttribute("FieldID", FieldID), new XAttribute("GeometryType", GeometryType), MBR?.ToXml(),
                new XElement("Data",
                    new XAttribute("Name", data.Name ?? ""), new XAttribute("ProductID", data.ProductID), new XAttribute("PrescriptionType", data.PrescriptionType),
                    new XAttribute("SourceUOM", data.SourceUOM ?? ""), new XAttribute("TargetUOM", data.TargetUOM ?? ""),
                    new XAttribute("OutOfFieldRxRate", data.OutOfFieldRxRate?.ToString() ?? ""), new XAttribute("LossOfGpsRxRate", data.LossOfGpsRxRate?.ToString() ?? ""),
                    new XAttribute("MinRxRate", data.MinRxRate?.ToString() ?? ""), new XAttribute("MaxRxRate", data.MaxRxRate?.ToString() ?? ""),
                    new XAttribute("RxRates", string.Join(" ", data.RxRates.Select(o => o.ToString("R", CultureInfo.InvariantCulture))))),
                (RasterLayer as DefRasterGridLayer)?.ToXml(data.SpatialValue));
        }
    }

    public class VarietyLocatorLayer : IVarietyLocatorLayer
    {
        public MBR MBR { get; set; }
        public GeometryType GeometryType { get; set; }
        public Guid FieldID { get; set; }
        public IVarietyData Data { get; set; }
        public ISpatialRasterLayer RasterLayer { get; set; }

        internal XElement ToXml()
        {
            return new XElement("VarietyLocatorLayer", new XAttribute("FieldID", FieldID), new XAttribute("GeometryType", GeometryType), new XAttribute("DataPlaneID", Data.DataPlaneID ?? ""), MBR?.ToXml(),
                Data.ProductAliasMap.Select(o => new XElement("Alias", new XAttribute("ProductID", o.Key), new XAttribute("Value", o.Value))),
                (RasterLayer as DefRasterGridLayer)?.ToXml(Data.SpatialValue));
        }
    }

    public partial class FieldExportStream : IFieldExportStream
    {
        private readonly string _fileName;

        internal FieldExportStream(string fileName, Guid fieldId)
        {
            _fileName = fileName;
            FieldID = fieldId;
        }

        public Guid FieldID { get; }
        public IList<IPrescriptionLayer> PrescriptionLayers { get; set; } = new List<IPrescriptionLayer>();
        public IVarietyLocatorLayer VarietyLocatorLayer { get; set; }

        /// <summary>
        /// Valid with at least one layer, each with its data and raster.
        /// </summary>
        public bool IsValid => (PrescriptionLayers.Count > 0 || VarietyLocatorLayer != null)
            && PrescriptionLayers.All(o => o.Data != null && o.RasterLayer != null)
            && (VarietyLocatorLayer == null || VarietyLocatorLayer.Data != null && VarietyLocatorLayer.RasterLayer != null);

        /// <summary>
        /// Writes every layer the stream holds, replacing what an earlier Export wrote.
        /// </summary>
        public void Export()
        {
            if (!IsValid)
            {
                throw new InvalidOperationException($"The layers of field {FieldID} are not complete.");
            }

            new XElement("FieldExport", new XAttribute("FieldID", FieldID),
                PrescriptionLayers.Cast<PrescriptionLayer>().Select(o => o.ToXml()),
                (VarietyLocatorLayer as VarietyLocatorLayer)?.ToXml()).Save(_fileName);
        }
    }

    public class FieldImportExportStream : IFieldImportExportStream
    {
        private readonly string _fileName;

        internal FieldImportExportStream(string fileName)
        {
            _fileName = fileName;
        }

        public IBoundary Boundary { get; set; }

        public void Export() => ((Boundary)Boundary).ToXml().Save(_fileName);

        public void Import() => Boundary = RallaRia.EIC.ModelsImpl.RCD.Boundary.FromXml(XElement.Load(_fileName));
    }
}
