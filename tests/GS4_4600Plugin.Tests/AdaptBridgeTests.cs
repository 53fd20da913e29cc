using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.FieldBoundaries;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;
using RallaRia.CommonDataFramework.AdaptMapper.Export.Mappers;
using RallaRia.CommonDataFramework.AdaptMapper.Import.Mappers;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Licensing;
using RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log;
using Xunit;
using Setup = RallaRia.CommonDataFramework.ObjectModel.Setup;
using SetupModelMapper = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers.SetupModelMapper;

namespace GS4_4600Plugin.Tests
{
    /// <summary>
    /// The ADAPT plug-in (behind its licence) and the AdaptMapper library it converts with: an
    /// imported card as an ADAPT model and back, and ADAPT boundaries as setup boundaries (015).
    /// </summary>
    public class AdaptBridgeTests
    {
        [Fact]
        public void AdaptPluginWantsAnApplicationIdAndTheLicenceSourceRefusesIt()
        {
            using (var card = new TestCard())
            {
                card.WriteLog();
                card.WriteSetup();
                var plugin = new AdaptPlugin();

                // A key that is not a GUID fails at Initialize. A GUID passes there, but every
                // later call is still gated by the licence.
                Assert.Throws<LicenseRequiredException>(() => plugin.Initialize("YOUR-PLUGIN-LICENSE-KEY"));
                plugin.Initialize(Guid.NewGuid().ToString());
                Assert.False(plugin.IsDataCardSupported(card.Path));
                Assert.Throws<LicenseRequiredException>(() => plugin.Import(card.Path));
                Assert.Throws<LicenseRequiredException>(() => plugin.Export(new ApplicationDataModel(), card.Path));
            }
        }

        [Fact]
        public void ImportedCardBecomesAnAdaptModelAndComesBack()
        {
            using (var card = new TestCard())
            {
                card.WriteLog();
                card.WriteSetup();
                // Builds the object model as the card import does (card model, then setup mapper,
                // then documentation mapper) so the export sees real imported data.
                var cardModel = new CardModelFactory().Create(card.Path);
                var setup = new SetupModelMapper().Map(cardModel.GetSetupFile(), cardModel.SetupPath, null);
                var objectModel = new ObjectModel
                {
                    SetupModel = setup,
                    Documentation = new DocumentationMapper().Map(cardModel.LogFiles, setup, new ImportSettings(), "GS4_4600"),
                    Profile = "Gen4"
                };

                var adapt = new Exporter().Export(objectModel);

                var catalog = adapt.Catalog;
                var field = catalog.Fields.Single();
                Assert.Equal("North 40", field.Description);
                Assert.Equal("Home farm", catalog.Farms.Single(f => f.Id.ReferenceId == field.FarmId).Description);
                var boundary = catalog.FieldBoundaries.Single();
                Assert.Equal(field.Id.ReferenceId, boundary.FieldId);
                Assert.Equal(5, boundary.SpatialData.Polygons.Single().ExteriorRing.Points.Count);
                // The 12 m headland ends up as a constant offset; the three nested Value reads go
                // down to the number.
                Assert.Equal(12, ((ConstantOffsetHeadland)boundary.Headlands.Single()).Value.Value.Value);
                var variety = (AgGateway.ADAPT.ApplicationDataModel.Products.CropVarietyProduct)catalog.Products.Single();
                Assert.Equal("Corn", catalog.Crops.Single(c => c.Id.ReferenceId == variety.CropId).Name);

                var loggedData = (DisposableLoggedData)adapt.Documents.LoggedData.Single();
                // The logged data keeps the same documentation instance it was exported from.
                Assert.Same(objectModel.Documentation.Single(), loggedData.Documentation);
                Assert.Equal(field.Id.ReferenceId, loggedData.FieldId);
                var operation = loggedData.OperationData.Single();
                Assert.Equal(OperationTypeEnum.Harvesting, operation.OperationType);
                var speed = operation.GetDeviceElementUses(0).Single().GetWorkingDatas().Single(w => w.Representation.Code == "vrVehicleSpeed");
                var records = operation.GetSpatialRecords().ToList();
                Assert.Equal(2, records.Count);
                // Y is latitude. The check is to 6 decimals.
                Assert.Equal(45.001, ((Point)records[1].Geometry).Y, 6);
                Assert.Equal(12, ((NumericRepresentationValue)records[1].GetMeterValue(speed)).Value.Value, 6);
                loggedData.Dispose();
                // Dispose releases the records: the operation yields none afterwards.
                Assert.Empty(operation.GetSpatialRecords());

                // On the way back, the field keeps its GUID, the boundary points at that same
                // field object, and the crop keeps Id 7.
                var back = new Importer().Map(adapt).SetupModel;
                var backField = back.Fields.Single();
                Assert.Equal(Guid.Parse(TestCard.FieldGuid), backField.Id);
                Assert.Equal("Client A", backField.Client.Name);
                var backBoundary = back.OperationalBoundaries.Single();
                Assert.Same(backField, backBoundary.TaggedEntity);
                Assert.Equal(45.01, ((Setup.Polygon)backBoundary.GeometryCollection.Single().Shape).Exteriors.Single().Points.Max(p => p.Latitude));
                Assert.Equal(12, backBoundary.HeadlandOffsets.Single().ExteriorHeadlandOffset.Value);
                Assert.Equal(7, back.Products.OfType<Setup.CropVariety>().Single().Crop.Id);
            }
        }

        [Fact]
        public void DrivenHeadlandThatIsAnInteriorBoundaryBecomesADrivenAttributeNotAHeadlandGroup()
        {
            var pond = Polygon(45.004, -92.996, 45.004, -92.994, 45.006, -92.994);
            var lane = Polygon(45.0, -93.0, 45.0, -92.99, 45.001, -92.99);
            var headlands = new List<Headland>
            {
                new DrivenHeadland { Description = "pond headland", SpatialData = pond },
                new DrivenHeadland { Description = "lane", SpatialData = lane },
                new ConstantOffsetHeadland { Description = "outer", Value = new NumericRepresentationValue(new NumericRepresentation { Code = "vrEquipmentWidth" }, new NumericValue(new UnitOfMeasure { Code = "m" }, 9)) }
            };
            var attributes = new List<InteriorBoundaryAttribute>
            {
                new InteriorBoundaryAttribute { Description = "pond", IsPassable = false, Shape = pond },
                new InteriorBoundaryAttribute { Description = "rock", IsPassable = true, Shape = Polygon(45.002, -92.998, 45.002, -92.997, 45.003, -92.997) }
            };

            // Order matters: the attribute mapper removes from the headland list each driven
            // headland whose polygon is an interior boundary's Shape. The count drops from 3 to 2,
            // so the group mapper sees only "lane" and "outer".
            var boundaryAttributes = new BoundaryAttributeMapper().Map(attributes, headlands);
            var groups = new HeadlandGroupMapper().Map(headlands, attributes);

            Assert.Equal(new[] { true, false }, boundaryAttributes.Select(a => a.IsDrivenHeadland));
            // The matched attribute takes the shared polygon's Id.
            Assert.Equal(pond.Id, boundaryAttributes[0].Id);
            Assert.Equal("pond", boundaryAttributes[0].Name);
            Assert.Equal(2, headlands.Count);
            Assert.Equal(new[] { "lane", "outer" }, groups.Select(g => g.Name));
            Assert.True(groups[0].IsDrivenExterior);
            // The group's north bound is the lane's highest latitude, 45.001.
            Assert.Equal(45.001, groups[0].Mbr.North.Value, 9);
            // The lane's 3 points are kept as given; no closing point is added.
            Assert.Equal(3, ((Setup.Polygon)groups[0].GeometryCollection.Single().Shape).Exteriors.Single().Points.Count);
            Assert.False(groups[1].IsDrivenExterior);
            Assert.Equal(9, groups[1].ExteriorHeadlandOffset.Value);
            Assert.Equal("m", groups[1].ExteriorHeadlandOffset.UnitOfMeasure.Code);
            // No attributes gives null rather than an empty list.
            Assert.Null(new BoundaryAttributeMapper().Map(null, headlands));
        }

        [Fact]
        public void InteriorBoundaryWithoutAShapeLeavesTheDrivenHeadlandAGroup()
        {
            var headlands = new List<Headland> { new DrivenHeadland { Description = "lane", SpatialData = Polygon(45.0, -93.0, 45.0, -92.99, 45.001, -92.99) } };
            // With no Shape, the attribute cannot match any headland polygon.
            var attributes = new List<InteriorBoundaryAttribute> { new InteriorBoundaryAttribute { Description = "rock", IsPassable = true } };

            Assert.Equal("lane", new HeadlandGroupMapper().Map(headlands, attributes).Single().Name);
        }

        /// <summary>
        /// Takes latitude/longitude pairs, so the argument count must be even; an odd count indexes
        /// past the end. Latitude goes to Y and longitude to X. The ring is left open.
        /// </summary>
        private static Polygon Polygon(params double[] latLon)
        {
            var ring = new LinearRing();
            for (int i = 0; i < latLon.Length; i += 2)
                ring.Points.Add(new Point { Y = latLon[i], X = latLon[i + 1] });
            return new Polygon { ExteriorRing = ring };
        }
    }
}
