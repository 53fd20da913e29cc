using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Licensing;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin;
using RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.Raw;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.fileformat;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log;
using RallaRia.Representation.RepresentationSystem;
using RallaRia.Representation.UnitSystem;
using Xunit;
using SetupModelMapper = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers.SetupModelMapper;

namespace GS4_4600Plugin.Tests
{
    public class CardImportTests
    {
        [Fact]
        public void CardImportIsRefusedWithoutALicence()
        {
            using (var card = new TestCard())
            {
                card.WriteLog();
                card.WriteSetup();
                LicenseManager.Instance.Initialize(Guid.NewGuid());

                Assert.False(LicenseManager.Instance.IsPluginSupported("GS4_4600Plugin"));
                Assert.Empty(new DataModelImporter().Import(card.Path, new ImportSettings()).ObjectModels);
                Assert.Empty(new DataModelImporter().ImportManualDoc(card.Path, new ImportSettings()).ObjectModels);
            }
        }

        [Fact]
        public void LogFileBecomesDocumentationWithSessionEquipmentDataAndLocations()
        {
            using (var card = new TestCard())
            {
                card.WriteLog();
                var logFiles = new CardModelFactory().Create(card.Path).LogFiles;

                var documentation = new DocumentationMapper().Map(logFiles, null, new ImportSettings(), "GS4_4600").Single();
                var session = documentation.GetSessions().Single();

                Assert.Equal(Guid.Parse(TestCard.SessionGuid), documentation.Id);
                Assert.Equal("GS4_4600", documentation.DisplayInformation.DisplayName);
                Assert.Equal("North 40", documentation.Field.Name);
                Assert.Equal(SourceType.ST_GSIX, session.SourceType);
                Assert.Equal(new DateTime(2020, 9, 13, 12, 26, 40, DateTimeKind.Utc), session.StartTime);
                Assert.Equal("Home farm", session.Farm.Name);
                Assert.Equal("TRACTOR-01", session.Machine.SerialNumber);
                Assert.Equal("HEAD-02", session.Implements.Single().SerialNumber);

                var gps = session.EquipmentModel.GpsUnits.Single();
                var locations = gps.Stream.DataItems.ToList();
                Assert.Equal(new[] { 1000, 2000 }, locations.Select(l => l.SessionElapsedTime));
                Assert.Equal(45.0, locations[0].Location.Point.Latitude, 9);
                Assert.Equal(45.001, locations[1].Location.Point.Latitude, 9);
                Assert.Equal(-93.0, locations[1].Location.Point.Longitude, 9);
                Assert.Equal(3.0, locations[1].Distance.Value, 9);

                var function = session.EquipmentModel.Frames.Single(f => f.FrameType == FrameType.FT_IMPLEMENT).WorkingFunctions.Single();
                Assert.Equal(OperationType.OT_UNDEFINED_HARVEST, function.OperationType);
                var speed = function.WorkingData.Single(d => d.Representation == RepresentationInstanceList.vrVehicleSpeed);
                Assert.True(speed.HasData);
                Assert.Equal(new double?[] { 10, 12 }, speed.Stream.DataItems.Select(v => v.Value));

                var rank = function.Ranks.Single();
                Assert.Equal(TestCard.GpsId, (uint)rank.Id);
                Assert.Equal(2, rank.Stream.DataItems.Count());
            }
        }

        [Fact]
        public void SetupFileBecomesSetupModelWithLinkedEntities()
        {
            using (var card = new TestCard())
            {
                card.WriteSetup();
                var cardModel = new CardModelFactory().Create(card.Path);

                var setup = new SetupModelMapper().Map(cardModel.GetSetupFile(), cardModel.SetupPath, UnitSystem.Metric);

                Assert.Equal(UnitSystem.Metric, setup.UnitOfMeasureSystem);
                Assert.Equal("PCGU123", setup.DisplayInformation.SerialNumber);
                var field = setup.Fields.Single();
                Assert.Equal("North 40", field.Name);
                Assert.Equal("Client A", field.Farm.Client.Name);
                Assert.Same(field, setup.FindField(Guid.Parse(TestCard.FieldGuid)));

                var boundary = setup.OperationalBoundaries.Single();
                Assert.Same(field, boundary.TaggedEntity);
                var polygon = (Polygon)boundary.GeometryCollection.Single().Shape;
                Assert.Equal(5, polygon.Exteriors.Single().Points.Count);
                Assert.Equal(45.01, boundary.Mbr.North.Value, 9);
                var headland = boundary.HeadlandOffsets.Single();
                Assert.Equal(12, headland.ExteriorHeadlandOffset.Value);
                Assert.Equal("outside", boundary.BoundaryAttributes.Single().Name);

                Assert.Equal("Corn", setup.Products.OfType<CropVariety>().Single().Crop.Name);
                Assert.Equal("Combine", setup.Machines.Single().MachineType.Name);
                Assert.Equal("Pat", setup.Operators.Single().Name);
            }
        }

        [Fact]
        public void SessionBytesImportAsOneDocumentation()
        {
            var importer = new BinaryMessageImporter();

            var model = importer.Import(TestCard.Bytes(TestCard.SessionContext()), TestCard.Bytes(TestCard.Chunk()));

            var documentation = model.ObjectModels.Single().Documentation.Single();
            Assert.Equal("GS4_4600", documentation.DisplayInformation.DisplayName);
            Assert.Equal(2, documentation.GetSessions().Single().EquipmentModel.GpsUnits.Single().Stream.DataItems.Count());
        }

        [Fact]
        public void RawCardItemsAreListedAndRead()
        {
            using (var card = new TestCard())
            {
                card.WriteLog();
                card.WriteSetup();
                var converter = new RawDataConverter();

                var items = converter.GetCardModelItems(card.Path);

                Assert.Equal(new[] { "session.jdl", "MasterData.xml", "Boundary1.gjson" }, items.Select(i => i.Name));
                var records = (List<FileRecord>)converter.GetDetails(items[0]);
                Assert.Equal(TestCard.SessionGuid, records[0].context.session_guid);
                Assert.NotNull(records[1].chunk);
            }
        }

        [Fact]
        public void RecordReaderStopsAtTheFooterAndRejectsGarbage()
        {
            using (var card = new TestCard())
            {
                card.WriteLog();
                var reader = new ProtobufRecordReader();

                Assert.Equal(2, reader.GetAllRecords(card.LogPath).Count());
                Assert.Null(reader.ReadFileRecord(new byte[] { 0xff, 0xff, 0xff }));
            }
        }
    }
}
