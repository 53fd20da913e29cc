using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export;
using RallaRia.Representation.RepresentationSystem;
using RallaRia.Representation.UnitSystem;
using Xunit;
using ImportSetupModelMapper = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers.SetupModelMapper;

namespace GS4_4600Plugin.Tests
{
    /// <summary>
    /// The export path of Plugin.Export (behind its licence check): the variety locator layers as
    /// shape files, then the setup file with its boundary files, read back by the card import.
    /// </summary>
    public class CardExportTests
    {
        [Fact]
        public void SetupExportIsReadBackByTheCardImport()
        {
            using (var card = new TestCard())
            {
                // The export writes the card's setup and boundary files, which are then read back
                // through the card import below.
                new SetupModelExporter().Export(ObjectModelWithSetup(), card.Path);

                var cardModel = new CardModelFactory().Create(card.Path);
                var setup = new ImportSetupModelMapper().Map(cardModel.GetSetupFile(), cardModel.SetupPath, null);

                Assert.Equal("GS4_4600", setup.DisplayInformation.DisplayName);
                var field = setup.Fields.Single();
                Assert.Equal("North 40", field.Name);
                Assert.Equal("Home farm", field.Farm.Name);
                Assert.Equal("Client A", field.Client.Name);
                var variety = setup.Products.OfType<CropVariety>().Single();
                Assert.Equal("P1197", variety.Name);
                // The variety's crop must resolve to the one crop in the setup, not to a copy.
                Assert.Same(setup.Crops.Single(), variety.Crop);
                Assert.Equal(7, variety.Crop.Id);
                Assert.Equal("S780", setup.Machines.Single().Name);
                Assert.Equal("Combine", setup.Machines.Single().MachineType.Name);

                // The boundary file is named from the boundary GUID in its default hyphenated
                // form, under the "Gen4" folder.
                Assert.True(File.Exists(Path.Combine(card.Path, "Gen4", "Boundary" + BoundaryId + ".gjson")));
                var boundary = setup.OperationalBoundaries.Single();
                Assert.Same(field, boundary.TaggedEntity);
                var polygon = (Polygon)boundary.GeometryCollection.Single().Shape;
                Assert.Equal(5, polygon.Exteriors.Single().Points.Count);
                // Point 2 is the ring's third corner, (45.01, -92.99).
                Assert.Equal(45.01, polygon.Exteriors.Single().Points[2].Latitude);
                Assert.Single(polygon.Interiors);
                // Attributes are picked by Id because their order after import isn't asserted.
                var pond = boundary.BoundaryAttributes.Single(a => a.Id == 2);
                Assert.Equal("pond", pond.Name);
                Assert.False(pond.IsPassable);
                var headland = boundary.HeadlandOffsets.Single();
                Assert.Equal("headland", headland.Name);
                Assert.Equal(12, headland.ExteriorHeadlandOffset.Value);
                Assert.Equal("m", headland.ExteriorHeadlandOffset.UnitOfMeasure.Code);
            }
        }

        [Fact]
        public void VarietyLocatorBecomesOneShapeFileWithAWgs84ProjectionPerLayer()
        {
            using (var card = new TestCard())
            {
                var objectModel = ObjectModelWithSetup();
                new VarietyLocatorObjectModelExporter().Export(objectModel, card.Path);

                var layer = objectModel.SetupModel.VarietyLocator.Single();
                // The file name is the layer Id's hash as 8 lower-case hex digits; a hash of 255
                // gives "000000ff".
                var baseName = Path.Combine(card.Path, "Gen4", layer.Id.GetHashCode().ToString("X8").ToLower());
                Assert.StartsWith("GEOGCS[\"GCS_WGS_1984\"", File.ReadAllText(baseName + ".prj"));
                using (var reader = NetTopologySuite.IO.Esri.Shapefile.OpenRead(baseName + ".shp"))
                {
                    // The layer must hold exactly one record; the second Read returns false.
                    Assert.True(reader.Read(out var deleted));
                    var shape = (NetTopologySuite.Geometries.Polygon)reader.Geometry.GetGeometryN(0);
                    // The pond lies inside the field's ring, so it is the hole of the one shape.
                    Assert.Equal(1, shape.NumInteriorRings);
                    // X is longitude, so the smallest X is the field's west edge, -93.0.
                    Assert.Equal(-93.0, shape.ExteriorRing.Coordinates.Min(c => c.X), 6);
                    // GUID fields are written in braces.
                    Assert.Equal("{" + VarietyGuid + "}", reader.Fields["PRDCT_ERID"].Value);
                    Assert.Equal("P1197", reader.Fields["PRDCT_NAME"].Value);
                    Assert.Equal(7.0, Convert.ToDouble(reader.Fields["CROP_ID"].Value));
                    Assert.Equal("North 40", reader.Fields["FIELD"].Value);
                    Assert.Equal("{" + TestCard.FarmGuid + "}", reader.Fields["FARM_ERID"].Value);
                    Assert.False(reader.Read(out deleted));
                }
            }
        }

        /// <summary>
        /// Fixed IDs make the boundary file name and the ERID values predictable.
        /// </summary>
        private static readonly Guid BoundaryId = Guid.Parse("6f1c2a3b-0000-4000-8000-0000000000b1");
        private const string VarietyGuid = "6f1c2a3b-0000-4000-8000-0000000000d1";

        /// <summary>
        /// Id and StringGuid come from the same string, so the two always agree.
        /// </summary>
        private static T Entity<T>(string guid, string name) where T : UniqueEntity, new()
        {
            return new T { Id = Guid.Parse(guid), StringGuid = guid, Name = name };
        }

        /// <summary>
        /// Takes latitude/longitude pairs, passed to Point longitude first. Each ring gets a new
        /// Id, which ShapeLookupId can refer to.
        /// </summary>
        private static MultiPoint Ring(params double[] latLon)
        {
            var points = new List<Point>();
            for (int i = 0; i < latLon.Length; i += 2)
                points.Add(new Point(latLon[i + 1], latLon[i]));
            return new MultiPoint { Id = Guid.NewGuid(), Points = points };
        }

        /// <summary>
        /// One client, farm, field, crop, variety and machine, plus a boundary with a pond hole and
        /// a 12 m headland, and one locator layer over the same shape.
        /// </summary>
        internal static ObjectModel ObjectModelWithSetup()
        {
            var client = Entity<Client>(TestCard.ClientGuid, "Client A");
            var farm = Entity<Farm>(TestCard.FarmGuid, "Home farm");
            farm.Client = client;
            var field = Entity<Field>(TestCard.FieldGuid, "North 40");
            field.Farm = farm;
            field.Client = client;
            var crop = new Crop { Id = 7, Name = "Corn" };
            var variety = Entity<CropVariety>(VarietyGuid, "P1197");
            variety.Crop = crop;
            var combine = Entity<MachineType>("6f1c2a3b-0000-4000-8000-0000000000e1", "Combine");
            var machine = Entity<Machine>("6f1c2a3b-0000-4000-8000-0000000000e2", "S780");
            machine.MachineType = combine;

            // Rings are closed: the last point repeats the first. That gives 5 points for 4
            // corners, and 4 for the triangular pond.
            var outside = Ring(45.0, -93.0, 45.0, -92.99, 45.01, -92.99, 45.01, -93.0, 45.0, -93.0);
            var pond = Ring(45.004, -92.996, 45.004, -92.994, 45.006, -92.994, 45.004, -92.996);
            var shape = new Geometry { GeometryType = GeometryType.Polygon, Shape = new Polygon { Exteriors = new List<MultiPoint> { outside }, Interiors = new List<MultiPoint> { pond } } };
            var boundary = Entity<Boundary>(BoundaryId.ToString(), "North 40 boundary");
            boundary.TaggedEntity = field;
            boundary.GeometryCollection = new List<Geometry> { shape };
            boundary.BoundaryAttributes = new List<BoundaryAttribute>
            {
                new BoundaryAttribute { Id = 1, Name = "outside", IsPassable = true },
                new BoundaryAttribute { Id = 2, Name = "pond", IsPassable = false }
            };
            boundary.HeadlandOffsets = new List<HeadlandGroup>
            {
                new HeadlandGroup
                {
                    Name = "headland", ShapeLookupId = 3,
                    ExteriorHeadlandOffset = new VariableNumber(RepresentationInstanceList.vrEquipmentWidth, UnitSystemManager.Instance.UnitOfMeasures["m"], 12)
                }
            };

            var arcDegree = UnitSystemManager.Instance.UnitOfMeasures["arcdeg"];
            var locator = Entity<VarietyLocator>("6f1c2a3b-0000-4000-8000-0000000000a7", "Planting 2020");
            locator.TaggedEntity = field;
            locator.GeometryCollection = new List<Geometry> { shape };
            // The variety is placed on the outer ring through that ring's Id.
            locator.Varieties = new List<VarietyLocatorVariety> { new VarietyLocatorVariety { ShapeLookupId = outside.Id, Variety = variety } };
            // The bounds match the outer ring's extents: north 45.01, south 45.0, east -92.99,
            // west -93.0.
            locator.Mbr = new MBR
            {
                North = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, 45.01),
                South = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, 45.0),
                East = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, -92.99),
                West = new VariableNumber(RepresentationInstanceList.vrHeading, arcDegree, -93.0)
            };

            return new ObjectModel
            {
                SetupModel = new SetupModel
                {
                    DisplayInformation = new DisplayInformation { DisplayName = "GS4_4600", SerialNumber = "PCGU123", SoftwareVersion = "1.2" },
                    Clients = new List<Client> { client },
                    Farms = new List<Farm> { farm },
                    Fields = new List<Field> { field },
                    Crops = new List<Crop> { crop },
                    Products = new List<Product> { variety },
                    MachineTypes = new List<MachineType> { combine },
                    Machines = new List<Machine> { machine },
                    OperationalBoundaries = new List<Boundary> { boundary },
                    VarietyLocator = new List<VarietyLocator> { locator }
                }
            };
        }
    }
}
