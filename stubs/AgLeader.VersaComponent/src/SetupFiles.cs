// Stand-in for the files of the display vendor's setup-file SDK (AgLeader.VersaComponent):
// boundaries, guidance patterns and pattern groups, headlands, prescriptions and reference
// (variety) maps of a field, with the data they hold. Only the members the callers use. Every
// method checks what it is given, adds an error to the list and returns false when it refuses it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using AgLeader.VersaComponent.BaseTypes;

namespace AgLeader.VersaComponent
{
    /// <summary>
    /// A file of one field. Content gives what the file holds, as written into the setup file.
    /// </summary>
    public abstract class AgLVSetupFile
    {
        protected AgLVSetupFile(AgLVIObjMgmtField field)
        {
            Field = field;
        }

        public AgLVIObjMgmtField Field { get; }

        public Guid FileGuid { get; set; } = Guid.NewGuid();

        public string Description { get; set; }

        internal abstract IEnumerable<XElement> Content();

        internal static bool Refuse(List<AgLVErrorItem> errors, string text)
        {
            errors.Add(new AgLVErrorItem(AgLVErrorType.Error, text));
            return false;
        }

        internal static XElement Points(string name, IEnumerable<AgLVGeodeticPoint> points, params object[] content)
        {
            return new XElement(name, content, new XElement("Points", string.Join(", ", points)));
        }
    }

    public abstract class AgLVSetupBoundaryRegion
    {
        internal readonly List<AgLVGeodeticPoint> Points = new List<AgLVGeodeticPoint>();

        public bool AddRegionPoint(AgLVGeodeticPoint point, List<AgLVErrorItem> errors)
        {
            if (point == null || !point.IsValid)
            {
                return AgLVSetupFile.Refuse(errors, $"Region point {point} is not a valid position.");
            }

            Points.Add(point);
            return true;
        }

        internal virtual XElement ToXml()
        {
            return AgLVSetupFile.Points(GetType().Name.Replace("AgLVSetupBoundary", ""), Points);
        }
    }

    public class AgLVSetupBoundaryInnerRegion : AgLVSetupBoundaryRegion
    {
    }

    public class AgLVSetupBoundaryOuterRegion : AgLVSetupBoundaryRegion
    {
        private readonly List<AgLVSetupBoundaryInnerRegion> _inner = new List<AgLVSetupBoundaryInnerRegion>();

        public double Area { get; set; }

        public bool AddInnerRegion(AgLVSetupBoundaryInnerRegion region, List<AgLVErrorItem> errors)
        {
            if (region == null || region.Points.Count < 3)
            {
                return AgLVSetupFile.Refuse(errors, "An inner region needs at least 3 points.");
            }

            _inner.Add(region);
            return true;
        }

        internal override XElement ToXml()
        {
            return AgLVSetupFile.Points("OuterRegion", Points, new XAttribute("Area", Area), _inner.Select(o => o.ToXml()));
        }
    }

    public class AgLVSetupBoundaryFile : AgLVSetupFile
    {
        private readonly List<AgLVSetupBoundaryOuterRegion> _regions = new List<AgLVSetupBoundaryOuterRegion>();

        public AgLVSetupBoundaryFile(AgLVIObjMgmtField field) : base(field) { }

        public double Area { get; set; }

        public bool AddOuterRegion(AgLVSetupBoundaryOuterRegion region, List<AgLVErrorItem> errors)
        {
            if (region == null || region.Points.Count < 3)
            {
                return Refuse(errors, $"Boundary {FileGuid}: an outer region needs at least 3 points.");
            }

            _regions.Add(region);
            return true;
        }

        internal override IEnumerable<XElement> Content() => _regions.Select(o => o.ToXml());
    }

    /// <summary>
    /// A guidance file: the header that pattern, pattern group and headland files share.
    /// </summary>
    public abstract class AgLVGuidanceFile : AgLVSetupFile
    {
        protected AgLVGuidanceFile(AgLVIObjMgmtField field) : base(field) { }

        public string OriginatingAgent { get; set; }

        public string OriginatingAgentID { get; set; }

        public DateTime FileCreationDateTime { get; set; }

        public DateTime FileModificationDateTime { get; set; }
    }

    public abstract class AgLVSetupPatternData
    {
        internal readonly List<AgLVGeodeticPoint> Points = new List<AgLVGeodeticPoint>();

        internal abstract XElement ToXml();

        internal bool Set(List<AgLVErrorItem> errors, params AgLVGeodeticPoint[] points)
        {
            if (points.Any(o => o == null || !o.IsValid))
            {
                return AgLVSetupFile.Refuse(errors, $"{GetType().Name}: {string.Join(", ", points.Select(o => o?.ToString() ?? "null"))} holds an invalid position.");
            }

            Points.AddRange(points);
            return true;
        }
    }

    public class AgLVSetupPatternDataABLine : AgLVSetupPatternData
    {
        public bool SetLineValues(AgLVGeodeticPoint a, AgLVGeodeticPoint b, List<AgLVErrorItem> errors)
        {
            if (a != null && b != null && a.Longitude == b.Longitude && a.Latitude == b.Latitude)
            {
                return AgLVSetupFile.Refuse(errors, $"AB line: A and B are the same point {a}.");
            }

            Points.Clear();
            return Set(errors, a, b);
        }

        internal override XElement ToXml() => AgLVSetupFile.Points("ABLine", Points);
    }

    public class AgLVSetupPatternDataCurve : AgLVSetupPatternData
    {
        public AgLVPatternCurveType CurveType { get; set; }

        public bool AddCurvePoint(AgLVGeodeticPoint point, List<AgLVErrorItem> errors) => Set(errors, point);

        internal override XElement ToXml() => AgLVSetupFile.Points("Curve", Points, new XAttribute("CurveType", CurveType));
    }

    public class AgLVSetupPatternDataPivot : AgLVSetupPatternData
    {
        private double _radius;

        public AgLVPatternPivotDirection PivotDirection { get; set; }

        public bool SetPivotValues(AgLVGeodeticPoint leadSightPoint, AgLVGeodeticPoint pointB, AgLVGeodeticPoint pivotPoint, double pointAxisDistance, List<AgLVErrorItem> errors)
        {
            if (!(pointAxisDistance > 0))
            {
                return AgLVSetupFile.Refuse(errors, $"Pivot: the radius {pointAxisDistance} is not positive.");
            }

            Points.Clear();
            _radius = pointAxisDistance;
            return Set(errors, leadSightPoint, pointB, pivotPoint);
        }

        internal override XElement ToXml() => AgLVSetupFile.Points("Pivot", Points, new XAttribute("PivotDirection", PivotDirection), new XAttribute("Radius", _radius));
    }

    public class AgLVPatternFile : AgLVGuidanceFile
    {
        protected AgLVPatternFile(AgLVIObjMgmtField field) : base(field) { }

        internal AgLVSetupPatternData Data { get; set; }

        internal override IEnumerable<XElement> Content()
        {
            yield return Data.ToXml();
        }
    }

    public class AgLVSetupPatternFile : AgLVPatternFile
    {
        public AgLVSetupPatternFile(AgLVIObjMgmtField field) : base(field) { }

        public bool SetPatternData(AgLVSetupPatternData data, List<AgLVErrorItem> errors)
        {
            if (data == null || data.Points.Count < 2)
            {
                return Refuse(errors, $"Pattern {Description}: the pattern needs at least 2 points.");
            }

            Data = data;
            return true;
        }
    }

    public class AgLVSetupPatternGroupFile : AgLVGuidanceFile
    {
        private readonly List<AgLVPatternFile> _patterns = new List<AgLVPatternFile>();

        public AgLVSetupPatternGroupFile(AgLVIObjMgmtField field) : base(field) { }

        public bool AddPatternFile(AgLVPatternFile pattern, List<AgLVErrorItem> errors)
        {
            if (pattern == null || pattern.Field.ObjectID != Field.ObjectID)
            {
                return Refuse(errors, $"Pattern group {Description}: the pattern is not of the group's field.");
            }

            _patterns.Add(pattern);
            return true;
        }

        internal override IEnumerable<XElement> Content() => _patterns.Select(o => new XElement("Pattern", new XAttribute("FileGuid", o.FileGuid), new XAttribute("Description", o.Description ?? "")));
    }

    public class AgLVSetupHeadlandsFile : AgLVGuidanceFile
    {
        private readonly List<AgLVSetupBoundaryOuterRegion> _regions = new List<AgLVSetupBoundaryOuterRegion>();

        public AgLVSetupHeadlandsFile(AgLVIObjMgmtField field) : base(field) { }

        public bool AddOuterRegion(AgLVSetupBoundaryOuterRegion region, List<AgLVErrorItem> errors)
        {
            if (region == null || region.Points.Count < 3)
            {
                return Refuse(errors, $"Headlands {Description}: a headland region needs at least 3 points.");
            }

            _regions.Add(region);
            return true;
        }

        internal override IEnumerable<XElement> Content() => _regions.Select(o => o.ToXml());
    }

    /// <summary>
    /// A raster of rows by columns, row 0 at the reference location (south-west corner).
    /// </summary>
    public abstract class AgLVSetupRasterFile : AgLVSetupFile
    {
        protected AgLVSetupRasterFile(AgLVIObjMgmtField field) : base(field) { }

        public double CellHeight { get; set; }

        public double CellWidth { get; set; }

        public AgLVGeodeticPoint ReferenceLocation { get; set; }
    }

    public abstract class AgLVSetupRasterData<T>
    {
        internal readonly T[,] Cells;

        protected AgLVSetupRasterData(ushort rows, ushort columns)
        {
            Cells = new T[rows, columns];
        }

        internal bool SetCell(ushort row, ushort column, T value, List<AgLVErrorItem> errors)
        {
            if (row >= Cells.GetLength(0) || column >= Cells.GetLength(1))
            {
                return AgLVSetupFile.Refuse(errors, $"Cell {row},{column} is outside the {Cells.GetLength(0)} by {Cells.GetLength(1)} grid.");
            }

            Cells[row, column] = value;
            return true;
        }

        internal IEnumerable<XElement> Rows(Func<T, string> format)
        {
            for (int i = 0; i < Cells.GetLength(0); i++)
            {
                yield return new XElement("Row", string.Join(" ", Enumerable.Range(0, Cells.GetLength(1)).Select(j => format(Cells[i, j]))));
            }
        }
    }

    public class AgLVSetupPrescriptionDataProductRate : AgLVSetupRasterData<float?>
    {
        public AgLVSetupPrescriptionDataProductRate(ushort rows, ushort columns) : base(rows, columns) { }

        public float DefaultTargetRateValue { get; set; }

        public AgLVPrescriptionProductDimensionType DimensionType { get; set; }

        internal AgLVIObjMgmtPrescriptionRateProduct Product { get; private set; }

        public bool SetProduct(AgLVIObjMgmtPrescriptionRateProduct product, List<AgLVErrorItem> errors)
        {
            Product = product;
            return product != null || AgLVSetupFile.Refuse(errors, "A prescription needs a product.");
        }

        public bool SetRasterGridValue(ushort row, ushort column, float rate, List<AgLVErrorItem> errors) => SetCell(row, column, rate, errors);
    }

    public class AgLVSetupPrescriptionFile : AgLVSetupRasterFile
    {
        private AgLVSetupPrescriptionDataProductRate _data;

        public AgLVSetupPrescriptionFile(AgLVIObjMgmtField field) : base(field) { }

        public bool SetPrescriptionData(AgLVSetupPrescriptionDataProductRate data, List<AgLVErrorItem> errors)
        {
            if (data?.Product == null)
            {
                return Refuse(errors, $"Prescription {Description}: the rate data has no product.");
            }

            _data = data;
            return true;
        }

        internal override IEnumerable<XElement> Content()
        {
            yield return new XElement("ProductRate",
                new XAttribute("Product", _data.Product.ObjectID),
                new XAttribute("DefaultTargetRateValue", _data.DefaultTargetRateValue),
                new XAttribute("DimensionType", _data.DimensionType),
                new XAttribute("Rows", _data.Cells.GetLength(0)),
                new XAttribute("Columns", _data.Cells.GetLength(1)),
                _data.Rows(o => o?.ToString(CultureInfo.InvariantCulture) ?? "-"));
        }
    }

    public class AgLVSetupReferenceDataPltProduct : AgLVSetupRasterData<AgLVSetupObjMgmtProductPlanted>
    {
        public AgLVSetupReferenceDataPltProduct(ushort rows, ushort columns) : base(rows, columns) { }

        public AgLVProductCropType CropType { get; set; }

        public bool SetRasterGridValue(ushort row, ushort column, AgLVSetupObjMgmtProductPlanted product, List<AgLVErrorItem> errors) => SetCell(row, column, product, errors);
    }

    public class AgLVSetupReferenceFile : AgLVSetupRasterFile
    {
        private AgLVSetupReferenceDataPltProduct _data;

        public AgLVSetupReferenceFile(AgLVIObjMgmtField field) : base(field) { }

        public bool SetReferenceData(AgLVSetupReferenceDataPltProduct data, List<AgLVErrorItem> errors)
        {
            _data = data;
            return data != null || Refuse(errors, $"Reference {Description}: no data.");
        }

        /// <summary>
        /// Each product is listed with a number from 1; a cell holds its product's number, or 0.
        /// </summary>
        internal override IEnumerable<XElement> Content()
        {
            var products = _data.Cells.Cast<AgLVSetupObjMgmtProductPlanted>().Where(o => o != null).Select(o => o.ObjectID).Distinct().ToList();
            yield return new XElement("PlantedProducts",
                new XAttribute("CropType", _data.CropType),
                new XAttribute("Rows", _data.Cells.GetLength(0)),
                new XAttribute("Columns", _data.Cells.GetLength(1)),
                products.Select((o, i) => new XElement("Product", new XAttribute("Number", i + 1), new XAttribute("ObjectID", o))),
                _data.Rows(o => o == null ? "0" : (products.IndexOf(o.ObjectID) + 1).ToString(CultureInfo.InvariantCulture)));
        }
    }
}
