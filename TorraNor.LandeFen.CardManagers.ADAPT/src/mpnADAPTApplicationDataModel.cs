using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.ApplicationDataModel.ReferenceLayers;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;
using TorraNor.GIS.Data;
using TorraNor.Resource.Data;
using NtsGeometry = NetTopologySuite.Geometries.Geometry;
using NtsPolygon = NetTopologySuite.Geometries.Polygon;

namespace TorraNor.LandeFen.CardManager
{
    /// <summary>
    /// The resources and products of a card writer as an ADAPT data model: growers, farms, fields,
    /// crop zones, crops and products, each carrying its TorraNor key as a unique id of source
    /// "TorraNor" (how the writer finds them again); and the conversions of GIS shapes and surfaces
    /// to ADAPT ones.
    /// </summary>
    public class mpnADAPTApplicationDataModel
    {
        private const string KeySource = "TorraNor";

        public mpnADAPTApplicationDataModel(mpnResourceDataSet resources, mpnProductDataSet products)
        {
            Model = new ApplicationDataModel();
            Catalog catalog = Model.Catalog;
            var growers = new Dictionary<Guid, int>();
            var farms = new Dictionary<Guid, int>();
            var crops = new Dictionary<Guid, int>();

            // Growers come before farms, and farms before fields, because each Lookup needs its
            // parent's dictionary already filled. Crops likewise come before products.
            foreach (mpnResourceDataSet.BusinessRow business in resources.Business)
            {
                var grower = new Grower { Name = business.Name };
                AddKey(grower.Id, business.BusinessKey);
                catalog.Growers.Add(grower);
                // With a duplicate key, both entries go into the catalog, but the indexer keeps
                // only the last ReferenceId. Children then link to that last one.
                growers[business.BusinessKey] = grower.Id.ReferenceId;
            }
            foreach (mpnResourceDataSet.FarmRow farmRow in resources.Farm)
            {
                // A farm whose business key has no grower gets a null GrowerId rather than
                // throwing. Fields with unknown farm keys are treated the same way.
                var farm = new Farm { Description = farmRow.Name, GrowerId = Lookup(growers, farmRow.BusinessKey) };
                AddKey(farm.Id, farmRow.FarmKey);
                catalog.Farms.Add(farm);
                farms[farmRow.FarmKey] = farm.Id.ReferenceId;
            }
            foreach (mpnResourceDataSet.FieldRow fieldRow in resources.Field)
            {
                var field = new Field { Description = fieldRow.Name, FarmId = Lookup(farms, fieldRow.FarmKey) };
                AddKey(field.Id, fieldRow.FieldKey);
                catalog.Fields.Add(field);
            }
            foreach (mpnResourceDataSet.CropRow cropRow in resources.Crop)
            {
                var crop = new Crop { Name = cropRow.Name };
                AddKey(crop.Id, cropRow.CropKey);
                catalog.Crops.Add(crop);
                crops[cropRow.CropKey] = crop.Id.ReferenceId;
            }
            foreach (mpnResourceDataSet.CropZoneRow cropZoneRow in resources.CropZone)
            {
                var cropZone = new CropZone { Description = cropZoneRow.Name };
                AddKey(cropZone.Id, cropZoneRow.Key);
                catalog.CropZones.Add(cropZone);
            }
            foreach (mpnProductDataSet.ProductsRow productRow in products.Products)
            {
                Product product;
                if (!productRow.IsCropKeyNull())
                    product = new CropVariety { CropId = Lookup(crops, productRow.CropKey) ?? 0 };
                else
                    product = new GenericProduct();
                product.Description = productRow.Name;
                AddKey(product.Id, productRow.ProductKey);
                catalog.Products.Add(product);
            }
        }

        public ApplicationDataModel Model { get; private set; }

        private static int? Lookup(Dictionary<Guid, int> ids, Guid key)
        {
            int id;
            return ids.TryGetValue(key, out id) ? id : (int?)null;
        }

        private static void AddKey(CompoundIdentifier id, Guid key)
        {
            // Guid.ToString() gives the default hyphenated lower-case form. A reader matching
            // these ids must compare in that form and use source "TorraNor".
            id.UniqueIds.Add(new UniqueId { Id = key.ToString(), IdType = IdTypeEnum.UUID, Source = KeySource });
        }

        public static Point GetAdaptPoint(NetTopologySuite.Geometries.Coordinate coordinate)
        {
            // NetTopologySuite marks a missing Z as NaN. Mapping NaN to null keeps 2D points from
            // carrying a NaN height.
            return new Point { X = coordinate.X, Y = coordinate.Y, Z = double.IsNaN(coordinate.Z) ? (double?)null : coordinate.Z };
        }

        public static AgGateway.ADAPT.ApplicationDataModel.Shapes.Polygon GetAdaptPolygon(GeoAPI.Geometries.IPolygon polygon)
        {
            var result = new AgGateway.ADAPT.ApplicationDataModel.Shapes.Polygon { ExteriorRing = GetAdaptRing(polygon.Shell.Coordinates) };
            result.InteriorRings.AddRange(polygon.Holes.Select(h => GetAdaptRing(h.Coordinates)));
            return result;
        }

        private static LinearRing GetAdaptRing(IEnumerable<double[]> coordinates)
        {
            var ring = new LinearRing();
            // Only the first two entries of each array are read, so any height is dropped. Every
            // array needs at least two entries.
            ring.Points.AddRange(coordinates.Select(c => new Point { X = c[0], Y = c[1] }));
            return ring;
        }

        /// <summary>A polygon or multi-polygon as an ADAPT multi-polygon, a point as a point; null for other shapes.</summary>
        public static Shape GetAdaptShape(NtsGeometry geometry)
        {
            if (geometry is NetTopologySuite.Geometries.Point)
                return GetAdaptPoint(geometry.Coordinate);
            // A lone polygon has NumGeometries 1 and GetGeometryN(0) returns the polygon itself,
            // so single polygons and multi-polygons share this path. Non-polygon members of a
            // collection are dropped. A line, or a collection with no polygon, gives null.
            var polygons = Enumerable.Range(0, geometry.NumGeometries).Select(geometry.GetGeometryN).OfType<NtsPolygon>().ToList();
            if (polygons.Count == 0)
                return null;
            var multiPolygon = new MultiPolygon();
            foreach (NtsPolygon polygon in polygons)
            {
                var adaptPolygon = new AgGateway.ADAPT.ApplicationDataModel.Shapes.Polygon { ExteriorRing = GetAdaptRing(polygon.ExteriorRing.Coordinates.Select(c => new[] { c.X, c.Y })) };
                adaptPolygon.InteriorRings.AddRange(polygon.InteriorRings.Select(r => GetAdaptRing(r.Coordinates.Select(c => new[] { c.X, c.Y }))));
                multiPolygon.Polygons.Add(adaptPolygon);
            }
            return multiPolygon;
        }

        /// <summary>A surface as a raster layer: origin at its south-west corner, one string raster per attribute.</summary>
        public static ReferenceLayer GetAdaptRasterLayer(mpnGISSurfaceFeatureSet surface)
        {
            // Cell width and height are labelled in arc degrees.
            var unit = new AgGateway.ADAPT.ApplicationDataModel.Common.UnitOfMeasure { Code = "arcdeg" };
            var layer = new RasterReferenceLayer
            {
                Origin = GetAdaptPoint(new NetTopologySuite.Geometries.Coordinate(surface.Extent.MinX, surface.Extent.MinY)),
                RowCount = surface.NumYCells,
                ColumnCount = surface.NumXCells,
                CellWidth = new NumericRepresentationValue(new NumericRepresentation(), unit, new NumericValue(unit, surface.CellWidth)),
                CellHeight = new NumericRepresentationValue(new NumericRepresentation(), unit, new NumericValue(unit, surface.CellHeight))
            };
            foreach (mpnGISFeatureAttribute attribute in surface.Attributes)
            {
                // Each attribute gets its own full grid indexed [y, x]. A 20 by 10 cell surface
                // with 3 attributes builds 3 arrays of 200 strings each.
                var values = new string[surface.NumYCells, surface.NumXCells];
                for (int y = 0; y < surface.NumYCells; y++)
                    for (int x = 0; x < surface.NumXCells; x++)
                    {
                        double? value = surface.GetValue(attribute.Name, x, y);
                        // The invariant culture always writes a decimal point, so 2.5 becomes
                        // "2.5" and never "2,5". A cell without a value stays null.
                        values[y, x] = value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : null;
                    }
                layer.StringRasterValues.Add(new RasterData<StringRepresentation, string> { Representation = new StringRepresentation { Description = attribute.Name }, Values = values });
            }
            return layer;
        }
    }
}
