using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Licensing;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Factories;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Spatial.Boundary;
using RallaRia.EIC.Models;
using BoundaryColumnType = RallaRia.EIC.Models.RCD.Enums.BoundaryColumnType;
using BoundaryType = RallaRia.EIC.Models.RCD.Enums.BoundaryType;
using RallaRia.EIC.ModelsImpl.Factories;
using EicBoundary = RallaRia.EIC.ModelsImpl.RCD.Boundary;
using EicHeadlandGroup = RallaRia.EIC.ModelsImpl.RCD.HeadlandGroup;
using RallaRia.EIC.SpatialTools;
using RallaRia.Representation.RepresentationSystem;
using Xunit;
using Rcd = RallaRia.RepresentationSystem;
using RcdUnits = RallaRia.UnitSystem;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own temp folder, and
    /// Dispose removes it afterwards.
    /// </summary>
    public class RcdMapperTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "rcdmapper-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The folder exists only if a test wrote into it. The check stops Delete from throwing
            // when nothing was created.
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void SetupExportWritesTheCardSetupWithFieldGuidanceFlagsAndVarietyLocator()
        {
            var factory = GS3ModelFactory.Create(_folder, "host", true);
            factory.SelectProfile("Profile", true);
            var objectModel = ObjectModelWithSetup();

            // Everything asserted below is read back from the card files this export writes, not
            // from the object model.
            new ObjectModelExporter(factory, new MapperFactory(factory)).Map(objectModel, new DisplayInfo { DisplayName = "GS3_2630", SoftwareVersion = "3.1" });

            var cardModel = factory.OpenCardModels().Single();
            // Import loads the written setup.xml. Setup is read only after it.
            cardModel.SetupStream.Import();
            var setup = cardModel.SetupStream.Setup;
            var field = setup.Fields.Single();
            Assert.Equal("North 40", field.Name);
            Assert.Equal("Client A", field.Farm.Client.Name);
            // Names are cut to 20 characters and made unique within their kind.
            Assert.Equal(new[] { "Pat the long-named o", "Pat the long-named 1" }, setup.Operators.Select(o => o.Name));
            Assert.Equal("Corn", setup.Crops.Single().Name);
            Assert.Equal("Flag", setup.Flags.Single().Name);
            Assert.Equal("GS3_2630", (string)XElement.Load(Path.Combine(factory.CardPath, "Profile", "setup.xml")).Attribute("DisplayName"));

            var fields = Path.Combine(factory.CardPath, "Profile", "fields");
            var curve = XElement.Load(Path.Combine(fields, FieldId + ".abcurves.xml")).Element("ABCurve");
            Assert.Equal(FieldId, (Guid)curve.Attribute("FieldID"));
            // Points are written latitude first: APoint (x -93.0, y 45.0) becomes "45 -93".
            Assert.Equal("45 -93", (string)curve.Attribute("A"));
            Assert.Equal("45.001 -93", (string)XElement.Load(Path.Combine(fields, FieldId + ".flags.xml")).Element("Flag").Attribute("Location"));

            var layer = XElement.Load(Path.Combine(fields, FieldId + ".layers.xml")).Element("VarietyLocatorLayer");
            // Grid cells inside the variety's ring hold this alias value. Cells outside hold "-".
            Assert.Equal("1", (string)layer.Element("Alias").Attribute("Value"));
            var rows = layer.Element("Grid").Elements("Row").Select(r => r.Value.Split(' ')).ToList();
            // The ring covers the west half of the rectangle.
            Assert.Equal("1", rows[50][10]);
            Assert.Equal("-", rows[50][90]);
        }

        [Fact]
        public void TankMixExportNeedsTheFullFeatureLicence()
        {
            var factory = GS3ModelFactory.Create(_folder, "host", true);
            factory.SelectProfile("Profile", true);
            var objectModel = ObjectModelWithSetup();
            objectModel.SetupModel.TankFillCalculatorMixes = new List<TankFillCalculatorMix> { new TankFillCalculatorMix { Id = Guid.NewGuid(), Name = "Mix" } };
            // A random id gives no full-feature licence, so the tank mix alone has to make the
            // export throw.
            LicenseManager.Instance.Initialize(Guid.NewGuid());

            Assert.Throws<LicenseRequiredException>(() => new ObjectModelExporter(factory, new MapperFactory(factory)).Map(objectModel, new DisplayInfo()));
        }

        [Fact]
        public void DrivenHeadlandShapeBecomesAHeadlandGroupOfItsRing()
        {
            var arcdeg = RcdUnits.UnitSystemManager.Instance.UnitOfMeasures["arcdeg"];
            var layer = new DefPolygonShapeLayer(arcdeg, arcdeg);
            var boundary = new EicBoundary
            {
                ShapeLayer = layer,
                SpatialColumns = Enum.GetValues(typeof(BoundaryColumnType)).Cast<BoundaryColumnType>().ToDictionary(c => c, c => layer.AddSpatialValueInt32())
            };
            var headlandGroup = new EicHeadlandGroup
            {
                ID = Guid.NewGuid(), Name = "Headland", IsTurnPredictor = true,
                ExteriorOffset = new Rcd.VariableNumber((int)RepresentationInstanceList.vrEquipmentWidth.DomainTag, new Rcd.BaseNumber(12, RcdUnits.UnitSystemManager.Instance.UnitOfMeasures["m"]))
            };
            // Key 7 must match the HeadlandLookupID value set below, or the mapper finds no
            // headland group.
            boundary.DrivenHeadlandGroupLookups.Add(7, headlandGroup);
            var shape = layer.NewShape();
            boundary.SpatialColumns[BoundaryColumnType.Type].Value = (int)BoundaryType.DrivenHeadlandExterior;
            boundary.SpatialColumns[BoundaryColumnType.HeadlandLookupID].Value = 7;
            // ParentNameID 3 comes back as the group's ShapeLookupId.
            boundary.SpatialColumns[BoundaryColumnType.ParentNameID].Value = 3;
            var part = shape.NewPart();
            // The flat list is read as x,y pairs (index / 2), x being longitude. Point 2 is
            // (-92.99, 45.001), checked below as latitude 45.001, longitude -92.99.
            foreach (var xy in new[] { -93.0, 45.0, -92.99, 45.0, -92.99, 45.001, -93.0, 45.0 }.Select((v, i) => new { v, i }).GroupBy(o => o.i / 2))
                part.NewPoint().SetXY(xy.First().v, xy.Last().v);

            var group = new HeadlandGroupMapper().Map(shape, boundary, new SetupModel { UnitOfMeasureSystem = RallaRia.Representation.UnitSystem.UnitSystem.Imperial });

            Assert.Equal(headlandGroup.ID, group.Id);
            Assert.Equal(3, group.ShapeLookupId);
            Assert.True(group.IsDrivenExterior == false && group.IsTurnPredictor && !group.IsInterior);
            // The offset is given in the unit the setup's unit system prefers.
            Assert.Equal("ft", group.ExteriorHeadlandOffset.UnitOfMeasure.Code);
            // 12 m / 0.3048 m per ft = 39.37 ft, compared to two decimals.
            Assert.Equal(39.37, group.ExteriorHeadlandOffset.Value, 2);
            var ring = ((Polygon)group.GeometryCollection.Single().Shape).Exteriors.Single();
            Assert.Equal(45.001, ring.Points[2].Latitude);
            Assert.Equal(-92.99, ring.Points[2].Longitude);

            // An empty attribute list maps to null, not to an empty attribute.
            Assert.Null(new BoundaryAttributeMapper().Map(new List<RallaRia.EIC.Models.RCD.Spatial.IBoundaryAttribute>()));
            // The attribute takes the id passed in (4), not the headland group's Guid.
            var attribute = new BoundaryAttributeMapper().Map(headlandGroup, 4);
            Assert.True(attribute.Id == 4 && attribute.IsDrivenHeadland && attribute.IsPassable);
        }

        /// <summary>
        /// The id is fixed because the per-field files are named by it and the curve's FieldID is
        /// checked against it.
        /// </summary>
        private static readonly Guid FieldId = Guid.Parse("6f1c2a3b-0000-4000-8000-0000000000f1");

        /// <summary>
        /// Id and StringGuid come from one Guid, so both name the same entity.
        /// </summary>
        private static T Entity<T>(string name) where T : UniqueEntity, new()
        {
            var id = Guid.NewGuid();
            return new T { Id = id, StringGuid = id.ToString(), Name = name };
        }

        private static ObjectModel.ObjectModel ObjectModelWithSetup()
        {
            var client = Entity<Client>("Client A");
            var farm = Entity<Farm>("Home farm");
            farm.Client = client;
            var field = Entity<Field>("North 40");
            // Overwrites the random Id so the exported file names are known.
            field.Id = FieldId;
            field.Farm = farm;
            var crop = new Crop { Id = 7, Name = "Corn" };
            var variety = Entity<CropVariety>("P1197");
            variety.Crop = crop;
            var flag = Entity<Flag>("Flag");
            flag.TaggedEntity = field;
            flag.Location = new Point(-93.0, 45.001);
            var curve = Entity<ABCurve>("AB 1");
            curve.TaggedEntity = field;
            curve.APoint = new Point(-93.0, 45.0);
            curve.BPoint = new Point(-93.0, 45.01);

            // Closed ring: the last point repeats the first. It spans longitude -93.0 to -92.995.
            var ring = new MultiPoint
            {
                Id = Guid.NewGuid(),
                Points = new List<Point> { new Point(-93.0, 45.0), new Point(-92.995, 45.0), new Point(-92.995, 45.01), new Point(-93.0, 45.01), new Point(-93.0, 45.0) }
            };
            var arcdeg = Representation.UnitSystem.UnitSystemManager.Instance.UnitOfMeasures["arcdeg"];
            var locator = Entity<VarietyLocator>("Planting");
            locator.TaggedEntity = field;
            locator.GeometryCollection = new List<Geometry> { new Geometry { GeometryType = GeometryType.Polygon, Shape = new Polygon { Exteriors = new List<MultiPoint> { ring }, Interiors = new List<MultiPoint>() } } };
            // The variety is tied to its ring by the ring's Id.
            locator.Varieties = new List<VarietyLocatorVariety> { new VarietyLocatorVariety { ShapeLookupId = ring.Id, Variety = variety } };
            // The east edge (-92.99) lies past the ring's (-92.995), so the ring fills only the
            // west half of the grid.
            locator.Mbr = new MBR
            {
                North = new VariableNumber(RepresentationInstanceList.vrHeading, arcdeg, 45.01),
                South = new VariableNumber(RepresentationInstanceList.vrHeading, arcdeg, 45.0),
                East = new VariableNumber(RepresentationInstanceList.vrHeading, arcdeg, -92.99),
                West = new VariableNumber(RepresentationInstanceList.vrHeading, arcdeg, -93.0)
            };

            return new ObjectModel.ObjectModel
            {
                SetupModel = new SetupModel
                {
                    Clients = new List<Client> { client },
                    Farms = new List<Farm> { farm },
                    Fields = new List<Field> { field },
                    Operators = new List<Operator> { Entity<Operator>("Pat the long-named operator"), Entity<Operator>("Pat the long-named operator") },
                    Products = new List<Product> { variety },
                    Flags = new List<Flag> { flag },
                    Guidance = new Guidance { AbCurves = new List<ABCurve> { curve } },
                    VarietyLocator = new List<VarietyLocator> { locator }
                }
            };
        }
    }
}
