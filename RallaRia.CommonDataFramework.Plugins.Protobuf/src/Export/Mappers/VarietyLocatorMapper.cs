/*
 * Converts a VarietyLocator into a polygon shape layer made of a shape file and a DBF attribute
 * table with eleven columns, which are defined before any row is written. Map walks each polygon
 * geometry, and for each exterior ring it finds the variety whose ShapeLookupId equals the ring id
 * and writes one table row of product, crop, client, farm, field and year values. It also adds one
 * shape whose first part is that exterior ring, followed by each interior ring the ring calculator
 * places inside it. Rows and shapes are added in the same order, so the nth row describes the nth
 * shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.ObjectModel.Setup.Gis;
using RallaRia.CommonDataFramework.Plugins.ShapeFileIO.Models;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.Mappers
{
    public class VarietyLocatorMapper : IVarietyLocatorMapper
    {
        private readonly IRingCalculator _ringCalculator;
        private readonly IVarietyLocatorClientFarmFieldMapper _varietyLocatorClientFarmFieldMapper;

        private const string ColumnProductErid = "PRDCT_ERID";
        private const string ColumnProductName = "PRDCT_NAME";
        private const string ColumnInputType = "INPUT_TYPE";
        private const string ColumnCropId = "CROP_ID";
        private const string ColumnClient = "CLIENT";
        private const string ColumnClientErid = "CLNT_ERID";
        private const string ColumnFarm = "FARM";
        private const string ColumnFarmErid = "FARM_ERID";
        private const string ColumnField = "FIELD";
        private const string ColumnFieldErid = "FIELD_ERID";
        private const string ColumnYear = "YEAR";

        /// <summary>
        /// Wires in the concrete ring calculator and client/farm/field mapper; the other
        /// constructor accepts substitutes.
        /// </summary>
        public VarietyLocatorMapper() : this(new RingCalculator(), new VarietyLocatorClientFarmFieldMapper())
        {
        }

        public VarietyLocatorMapper(IRingCalculator ringCalculator, IVarietyLocatorClientFarmFieldMapper varietyLocatorClientFarmFieldMapper)
        {
            _ringCalculator = ringCalculator;
            _varietyLocatorClientFarmFieldMapper = varietyLocatorClientFarmFieldMapper;
        }

        public IShapeLayer Map(VarietyLocator varietyLocator)
        {
            var shapeFile = new ShapeFile
            {
                Shapes = new List<ShapeModel>(),
                Type = ShapeType.ShapePolygon
            };

            var polygonShapeLayer = new ShapeLayer
            {
                ShapeFile = shapeFile,
                Table = new DbfTable()
            };

            AddColumnsToDbf(polygonShapeLayer.Table);

            // A null MBR gives a default BoundingBox rather than an error.
            shapeFile.MinimumBoundingBox = MapMbr(varietyLocator.Mbr);

            foreach (var geometry in varietyLocator.GeometryCollection)
            {
                // Geometries whose shape is not a Polygon produce neither a row nor a shape.
                var polygon = geometry.Shape as Polygon;
                if (polygon != null)
                {
                    foreach (var exterior in polygon.Exteriors)
                    {
                        // First throws InvalidOperationException when no variety has a
                        // ShapeLookupId equal to the exterior id, so every exterior ring needs a
                        // matching variety.
                        var variety = varietyLocator.Varieties.First((v) => v.ShapeLookupId == exterior.Id);

                        var row = polygonShapeLayer.Table.AddRow();

                        // The "B" format renders a Guid in braces, which is 32 hex digits, four
                        // hyphens and two braces, for 38 characters, the width given to this
                        // column.
                        row[ColumnProductErid] = variety.Variety.Id.ToString("B");
                        row[ColumnProductName] = variety.Variety.Name;
                        // Numeric columns receive double values here, and the input type is fixed
                        // at 1 for every row.
                        row[ColumnInputType] = 1d;
                        row[ColumnCropId] = (double)variety.Variety.Crop.Id;


                        // The pairs come from the locator's tagged entity, so every row of one
                        // locator gets the same client, farm and field values.
                        var clientFarmFieldEntities = _varietyLocatorClientFarmFieldMapper.GetClientFarmFieldPairs(varietyLocator.TaggedEntity);

                        row[ColumnClient] = clientFarmFieldEntities.ClientName;
                        row[ColumnClientErid] = clientFarmFieldEntities.ClientId;
                        row[ColumnFarm] = clientFarmFieldEntities.FarmName;
                        row[ColumnFarmErid] = clientFarmFieldEntities.FarmId;
                        row[ColumnField] = clientFarmFieldEntities.FieldName;
                        row[ColumnFieldErid] = clientFarmFieldEntities.FieldId;
                        // The year comes from the local clock at export time and not from the
                        // locator.
                        row[ColumnYear] = (double)DateTime.Now.Year;

                        // Each shape's Box is the whole locator's MBR, not the extent of its own
                        // ring.
                        var shape = new ShapeModel
                        {
                            Parts = new List<PartModel>(),
                            ShapeType = ShapeType.ShapePolygon,
                            Box = MapMbr(varietyLocator.Mbr)
                        };


                        //Record for Exterior Polygone
                        polygonShapeLayer.ShapeFile.Shapes.Add(shape);
                        // The shape is already in the list, and the parts added to it now and
                        // below still appear there because the list holds the same object; the
                        // exterior part is always first.
                        AddMultiPointToShapeModel(exterior, shape, true);

                        //Records for each interior polygon fully contained withing the Exterior polygone
                        foreach (var interior in polygon.Interiors)
                        {
                            // Each interior ring is tested against each exterior, so one interior
                            // can end up in several shapes or in none.
                            if (_ringCalculator.DoesExteriorContainInterior(exterior, interior))
                            {
                                AddMultiPointToShapeModel(interior, shape, false);
                            }
                        }
                    }
                }
            }

            return polygonShapeLayer;
        }

        /// <summary>
        /// North and East form the max corner and South and West form the min corner, each as
        /// latitude and longitude.
        /// </summary>
        private BoundingBox MapMbr(MBR mbr)
        {
            if (mbr == null)
            {
                return new BoundingBox();
            }

            return new BoundingBox
            {
                MaxPoint = new PointModel
                {
                    Latitude = mbr.North.SourceValue,
                    Longitude = mbr.East.SourceValue
                },
                MinPoint = new PointModel
                {
                    Latitude = mbr.South.SourceValue,
                    Longitude = mbr.West.SourceValue
                }
            };
        }

        /// <summary>
        /// Copies the ring's points in their given order into a new part and appends it to the
        /// shape's parts.
        /// </summary>
        private void AddMultiPointToShapeModel(MultiPoint multiPoint, ShapeModel shapeModel, bool isExterior)
        {
            var part = new PartModel
            {
                Points = new List<PointModel>(),
                IsExterior = isExterior
            };

            foreach (var point in multiPoint.Points)
            {
                part.Points.Add(new PointModel
                {
                    Latitude = point.Latitude,
                    Longitude = point.Longitude
                });
            }

            shapeModel.Parts.Add(part);
        }

        /// <summary>
        /// 'C' marks a character field and 'N' a numeric field of the given width; the row keys
        /// used in Map must match these names.
        /// </summary>
        private void AddColumnsToDbf(ITable table)
        {
            table.Columns.Add(ColumnProductErid, 'C', 38);
            table.Columns.Add(ColumnProductName, 'C', 20);
            table.Columns.Add(ColumnInputType, 'N', 4);
            table.Columns.Add(ColumnCropId, 'N', 4);
            table.Columns.Add(ColumnClient, 'C', 20);
            table.Columns.Add(ColumnClientErid, 'C', 38);
            table.Columns.Add(ColumnFarm, 'C', 20);
            table.Columns.Add(ColumnFarmErid, 'C', 38);
            table.Columns.Add(ColumnField, 'C', 38);
            table.Columns.Add(ColumnFieldErid, 'C', 38);
            table.Columns.Add(ColumnYear, 'N', 4);
        }

    }
}
