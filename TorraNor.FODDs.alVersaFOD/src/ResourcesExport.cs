using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AgLeader.VersaComponent;
using AgLeader.VersaComponent.BaseTypes;
using TorraNor.COM.FODM;
using TorraNor.COM.UOM;
using TorraNor.GIS.WKT;

namespace TorraNor.FODDs.alVersaFOD
{
    /// <summary>
    /// Puts FODM resources (businesses, farms, fields with their boundaries, products) and product
    /// prescriptions into one setup file of the display family, through the setup-file SDK, as part
    /// 026 does from the farm model. Export writes it to the output folder as
    /// yyyy-MM-dd_HH-mm-ss.agsetup; Response tells the file and the SDK's errors.
    /// </summary>
    public class ResourcesExport
    {
        /// <summary>
        /// Meters in one degree of latitude, used to turn the grid cell size into degrees. Example:
        /// a 30 m cell is 30 / 111320 ≈ 0.000269 degrees of latitude.
        /// </summary>
        private const double MetersPerDegree = 111320.0;

        private string _outputPath;
        private AgLVSetup _setup;
        private List<AgLVErrorItem> _errors = new List<AgLVErrorItem>();
        private Dictionary<string, AgLVObjMgmt> _domains = new Dictionary<string, AgLVObjMgmt>();
        private Dictionary<string, AgLVObjMgmt> _products = new Dictionary<string, AgLVObjMgmt>();
        private XElement _response = new XElement("VersaPublish");

        public ResourcesExport(string outputPath)
        {
            _outputPath = outputPath;
            _setup = new AgLVSetup() { OriginatingAgent = "alVersaFOD", OriginatingAgentID = Globals.Instance.Version() };
        }

        public string Response
        {
            get { return _response.ToString(); }
        }

        public bool PublishVersaResources(IfoSummary3 oSummary, FODM_PublishFlags eFlags, IfoSyncFactory oSyncFactory, IfoCallBack oCallBack)
        {
            // Domains and products are cached by key, so a second call adds nothing twice.
            // PublishVersaRxs relies on this when it calls here first.
            foreach (IfoDomain domain in oSummary.Domains)
                ExportDomain(domain);
            foreach (IfoProduct product in oSummary.Products)
                ExportProduct(product);
            // Always true. Problems the SDK reports are only collected in _errors, and they reach
            // Response only in Export.
            return true;
        }

        /// <summary>
        /// The resources, then each product prescription as a grid of GridSize cells over its
        /// zones, on its field (a crop zone's prescription goes on the crop zone's field). Cells
        /// outside every zone are left unset, so the display uses the default rate there.
        /// </summary>
        public bool PublishVersaRxs(IfoSummary3 oSummary, FODM_PublishFlags eFlags, IfoSyncFactory oSyncFactory, ImpsUOMValue oGridSize, IfoCallBack oCallBack)
        {
            PublishVersaResources(oSummary, eFlags, oSyncFactory, oCallBack);

            ImpsUOMFactory uom = (ImpsUOMFactory)Globals.Instance.CreateObject("mpsUOMEngine.mpsUOMFactory");
            // The grid size may come in any unit. It is converted to meters because the cell sizes
            // and the degree conversion both work in meters.
            double cellMeters = uom.Convert(oGridSize.Value, uom.GetUOM2(oGridSize.Unit), uom.GetUOM2(MPS_UOM_Units.muMeters));

            foreach (IfoRx rx in oSummary.Rxs)
            {
                // Only product-rate Rxs are exported. Other types are skipped without a warning.
                if (rx.RxType != FODM_RxTypes.FODM_RX_PRODUCT)
                    continue;
                // A crop zone's key resolves to its field. The cache returns the field already
                // added, so a field shared by several Rxs is added once.
                AgLVObjMgmtField field = ExportDomain(oSummary.Domains[rx.DomainKey]) as AgLVObjMgmtField;
                AgLVObjMgmtProduct product = ExportProduct(oSummary.Products[rx.ResourceKey]);
                List<IfoRxZone> zones = rx.Zones.Cast<IfoRxZone>().ToList();
                // The Rx is reported as a warning and skipped, so the remaining Rxs still export.
                if (field == null || product == null || zones.Count == 0)
                {
                    _response.Add(new XElement("Warning", "Rx " + rx.Key + " has no field, product or zone in the setup."));
                    continue;
                }

                double minX = zones.Min(z => z.Shape.MinX), maxX = zones.Max(z => z.Shape.MaxX);
                double minY = zones.Min(z => z.Shape.MinY), maxY = zones.Max(z => z.Shape.MaxY);
                double cellY = cellMeters / MetersPerDegree;
                // A degree of longitude shrinks with the cosine of latitude, which is taken at the
                // middle of the zones' extent. Example: at 45° a 30 m cell is 30 / (111320 ×
                // 0.7071) ≈ 0.000381 degrees wide.
                double cellX = cellMeters / (MetersPerDegree * Math.Cos((minY + maxY) / 2 * Math.PI / 180));
                // Ceiling makes the grid cover the whole extent, so the last row and column may
                // overhang it. Example: a width of 0.001° with 0.000381° cells gives 3 columns.
                int numColumns = (int)Math.Ceiling((maxX - minX) / cellX), numRows = (int)Math.Ceiling((maxY - minY) / cellY);

                AgLVSetupPrescriptionDataProductRate data = new AgLVSetupPrescriptionDataProductRate((ushort)numRows, (ushort)numColumns)
                {
                    DefaultTargetRateValue = (float)rx.DefaultRate
                };
                data.SetProduct(product, _errors);
                for (ushort i = 0; i < numRows; ++i)
                {
                    for (ushort j = 0; j < numColumns; ++j)
                    {
                        // Each cell is sampled at its centre. Where zones overlap, the first zone
                        // in the Rx's order wins.
                        IfoRxZone zone = zones.FirstOrDefault(z => z.Shape.Contains(minX + (j + 0.5) * cellX, minY + (i + 0.5) * cellY));
                        if (zone != null)
                            data.SetRasterGridValue(i, j, (float)zone.Rate, _errors);
                    }
                }

                // Row 0 and column 0 start at the reference location, the lower-left corner (minX,
                // minY) of the zones' extent. Cells are square in meters.
                AgLVSetupPrescriptionFile prescription = new AgLVSetupPrescriptionFile(field)
                {
                    Description = rx.Key,
                    CellHeight = cellMeters,
                    CellWidth = cellMeters,
                    ReferenceLocation = new AgLVGeodeticPoint(minX, minY, 0),
                };
                prescription.SetPrescriptionData(data, _errors);
                _setup.AddPrescriptionFile(prescription, _errors);
            }
            return true;
        }

        public bool Export()
        {
            Directory.CreateDirectory(_outputPath);
            // The file is named by local time to the second, in an order that sorts by time.
            string outputPath = Path.Combine(_outputPath, DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".agsetup");
            bool result = _setup.WriteFile(outputPath, AgLVMonitorCompatibility.AllDisplays, _errors);
            if (result)
                _response.Add(new XElement("File", outputPath));
            // Errors are added whether or not the file was written. Each becomes an element named
            // by its error type.
            foreach (AgLVErrorItem item in _errors)
                _response.Add(new XElement(item.ErrorType.ToString(), item.ErrorStr));
            return result;
        }

        /// <summary>
        /// A business, farm or field with what is above it; a crop zone gives its field.
        /// </summary>
        private AgLVObjMgmt ExportDomain(IfoDomain domain)
        {
            if (domain == null)
                return null;
            // A crop zone is never added itself; its field stands in for it.
            if (domain.DomainType == FODM_DomainTypes.FODM_DOMAIN_CROPZONE)
                return ExportDomain(domain.Parent);

            AgLVObjMgmt found;
            // The cache is checked before the parent is exported, so a known domain costs no
            // further work.
            if (_domains.TryGetValue(domain.Key, out found))
                return found;

            // The parent is exported first so the child can be created under it. The as casts
            // below give null when the parent is missing or of another kind.
            AgLVObjMgmt parent = ExportDomain(domain.Parent);
            AgLVSetupObjMgmt setupObject;
            switch (domain.DomainType)
            {
                case FODM_DomainTypes.FODM_DOMAIN_BUSINESS:
                    setupObject = new AgLVSetupObjMgmtBusiness() { Name = domain.Name };
                    break;
                case FODM_DomainTypes.FODM_DOMAIN_FARM:
                    setupObject = new AgLVSetupObjMgmtFarm(parent as AgLVObjMgmtBusiness) { Name = domain.Name };
                    break;
                // Every type other than business and farm becomes a field.
                default:
                    setupObject = new AgLVSetupObjMgmtField(parent as AgLVObjMgmtFarm) { Name = domain.Name };
                    break;
            }

            AgLVObjMgmt added = _setup.AddObject(setupObject, _errors);
            // An object the SDK rejects is not cached, so a later call tries to add it again.
            if (added != null)
            {
                _domains.Add(domain.Key, added);
                // The boundary is added only when the field is first added, never from the cache
                // path.
                if (added is AgLVObjMgmtField && domain.Boundary != null)
                    ExportBoundary(domain, (AgLVObjMgmtField)added);
            }
            return added;
        }

        private void ExportBoundary(IfoDomain domain, AgLVObjMgmtField field)
        {
            ImpnWKT shape = mpnWKTFactory.ParseWKT(domain.Boundary.WKT);
            // A multipolygon gives one outer region per polygon. Any other shape is cast to a
            // polygon, and the cast throws InvalidCastException when it is not one.
            List<mpnWKTPolygon> polygons = shape is mpnWKTMultiPolygon ? ((mpnWKTMultiPolygon)shape).Polygons : new List<mpnWKTPolygon>() { (mpnWKTPolygon)shape };

            AgLVSetupBoundaryFile boundaryFile = new AgLVSetupBoundaryFile(field) { Description = domain.Name };
            foreach (mpnWKTPolygon polygon in polygons)
            {
                AgLVSetupBoundaryOuterRegion outerRing = new AgLVSetupBoundaryOuterRegion();
                AddPoints(polygon.ExteriorRing, outerRing);
                foreach (mpnWKTRing ring in polygon.InteriorRings)
                {
                    AgLVSetupBoundaryInnerRegion innerRing = new AgLVSetupBoundaryInnerRegion();
                    AddPoints(ring, innerRing);
                    outerRing.AddInnerRegion(innerRing, _errors);
                }
                boundaryFile.AddOuterRegion(outerRing, _errors);
            }
            _setup.AddBoundaryFile(boundaryFile, _errors);
        }

        private void AddPoints(mpnWKTRing ring, AgLVSetupBoundaryRegion region)
        {
            // The X and Y vertices are read at the same index, and the points keep the ring's
            // order.
            for (int i = 0; i < ring.XVertices.Length; i++)
                region.AddRegionPoint(new AgLVGeodeticPoint(ring.XVertices[i], ring.YVertices[i], 0), _errors);
        }

        private AgLVObjMgmtProduct ExportProduct(IfoProduct product)
        {
            if (product == null)
                return null;
            AgLVObjMgmt found;
            if (!_products.TryGetValue(product.Key, out found))
            {
                found = _setup.AddObject(new AgLVSetupObjMgmtProductApplied() { Name = product.Name }, _errors);
                if (found != null)
                    _products.Add(product.Key, found);
            }
            // Gives null when the SDK rejected the product, and also when the added object is not
            // a product.
            return found as AgLVObjMgmtProduct;
        }
    }
}
