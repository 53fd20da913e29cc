using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Documents;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using Xunit;

namespace CyviTor.Tests
{
    public class ImportTests : IDisposable
    {
        private readonly string folder = SampleFiles.CreateFolder();

        public void Dispose()
        {
            SampleFiles.DeleteFolder(folder);
        }

        private static OperationData singleOperation(ApplicationDataModel model, OperationTypeEnum type)
        {
            return model.Documents.LoggedData.SelectMany(x => x.OperationData).Single(x => x.OperationType == type);
        }

        private static double meterValue(SpatialRecord record, OperationData operation, int depth, string code)
        {
            WorkingData meter = operation.GetDeviceElementUses(depth).SelectMany(x => x.GetWorkingDatas()).First(x => x.Representation.Code == code);
            return ((NumericRepresentationValue)record.GetMeterValue(meter)).Value.Value;
        }

        private static string meterUnit(OperationData operation, int depth, string code)
        {
            return operation.GetDeviceElementUses(depth).SelectMany(x => x.GetWorkingDatas()).First(x => x.Representation.Code == code).UnitOfMeasure.Code;
        }

        private static void assertCoverage(ApplicationDataModel model, OperationTypeEnum type, double expectedAcres)
        {
            OperationSummary summary = model.Documents.Summaries.SelectMany(x => x.OperationSummaries).Single(x => x.OperationType == type);
            Assert.NotEmpty(summary.CoverageShape.Polygons);
            NumericRepresentationValue acres = (NumericRepresentationValue)summary.Data.Single().Values.First().Value;
            Assert.Equal(expectedAcres, acres.Value.Value, 4);
        }

        [Fact]
        public void ImportsPlantingFieldMap()
        {
            SampleFiles.WriteFieldMap(folder, "field_map_2023_north_001.dat", "9000123", 5, 0, true);

            ApplicationDataModel model = new CyviTorPlugin().Import(folder).Single();

            OperationData planting = singleOperation(model, OperationTypeEnum.SowingAndPlanting);
            List<SpatialRecord> records = planting.GetSpatialRecords().ToList();
            Assert.Equal(5, records.Count);
            SpatialRecord record = records[1];
            Assert.Equal(34000, meterValue(record, planting, 1, "vrSeedRateSeedsActual"), 6);
            Assert.Equal(34000, meterValue(record, planting, 1, "vrSeedRateSeedsTarget"), 6);
            Assert.Equal(1.0, meterValue(record, planting, 1, "vrPlantingSkips"), 6);
            Assert.Equal(97.0, meterValue(record, planting, 1, "vrPlantingSingulation"), 6);
            Assert.Equal(5.0, meterValue(record, planting, 0, "vrVehicleSpeed"), 6);
            Assert.Equal(5 * 1.466666666, meterValue(record, planting, 0, "vrDistanceTraveled"), 6);
            Assert.Equal(34000, meterValue(record, planting, 2, "vrSeedRateSeedsActual"), 6);
            Assert.Equal("seeds1ac-1", meterUnit(planting, 1, "vrSeedRateSeedsActual"));
            Assert.Equal("mi1hr-1", meterUnit(planting, 0, "vrVehicleSpeed"));
            Assert.Equal(SampleFiles.Latitude + SampleFiles.LatitudeStep, ((AgGateway.ADAPT.ApplicationDataModel.Shapes.Point)record.Geometry).Y, 9);

            Assert.Equal("Hybrid A", model.Catalog.Products.Single(x => x.Id.ReferenceId == planting.ProductIds.Single()).Description);
            Assert.Equal("20/20 GEN3", model.ProprietaryValues.Single().Value);
            // 4 rows x 2.5 ft over 5 distances of 7.33 ft.
            assertCoverage(model, OperationTypeEnum.SowingAndPlanting, 5 * 10 * 5 * 1.466666666 / 43560);

            // The liquid carried in the field map: a fertilizing operation on the planter's rows.
            OperationData starter = singleOperation(model, OperationTypeEnum.Fertilizing);
            Assert.Equal("Starter", starter.Description);
            Assert.Equal(15.0, meterValue(starter.GetSpatialRecords().ElementAt(2), starter, 1, "vrAppRateVolumeActual"), 6);
            List<SectionConfiguration> sections = model.Catalog.DeviceElementConfigurations.OfType<SectionConfiguration>()
                .Where(x => x.Description == "0" || x.Description == "3").ToList();
            Assert.Equal(new[] { -45.0, 45.0 }, sections.Select(x => x.LateralOffset.Value.Value));
            Assert.All(sections, x => Assert.Equal(-12.0, x.InlineOffset.Value.Value));
        }

        [Fact]
        public void ImportsAFieldMapWhoseHeaderLinesEndInCarriageReturnLineFeed()
        {
            string path = SampleFiles.WriteFieldMap(folder, "field_map_2023_north_001.dat", "9000123", 3);
            byte[] bytes = File.ReadAllBytes(path);
            int data = System.Text.Encoding.ASCII.GetString(bytes).IndexOf("[Data]\n") + "[Data]\n".Length;
            byte[] header = System.Text.Encoding.ASCII.GetBytes(System.Text.Encoding.ASCII.GetString(bytes, 0, data).Replace("\n", "\r\n"));
            File.WriteAllBytes(path, header.Concat(bytes.Skip(data)).ToArray());

            ApplicationDataModel model = new CyviTorPlugin().Import(folder).Single();

            Assert.Equal(3, singleOperation(model, OperationTypeEnum.SowingAndPlanting).GetSpatialRecords().Count());
        }

        [Fact]
        public void ImportsLegacyFieldMap()
        {
            // The file ends in the first bytes of a fourth record.
            string path = SampleFiles.WriteLegacyFieldMap(folder, "field_map_2019_north_001.dat", 3);
            File.AppendAllText(path, "cut short");

            ApplicationDataModel model = new CyviTorPlugin().Import(folder).Single();

            OperationData planting = singleOperation(model, OperationTypeEnum.SowingAndPlanting);
            List<SpatialRecord> records = planting.GetSpatialRecords().ToList();
            Assert.Equal(3, records.Count);
            Assert.Equal(32000, meterValue(records[1], planting, 1, "vrSeedRateSeedsActual"), 6);
            Assert.Equal(1.0, meterValue(records[1], planting, 1, "vrPlantingSkips"), 6);
            Assert.Equal(5.0, meterValue(records[1], planting, 0, "vrVehicleSpeed"), 6);
            Assert.Equal(SampleFiles.Latitude + SampleFiles.LatitudeStep, ((AgGateway.ADAPT.ApplicationDataModel.Shapes.Point)records[1].Geometry).Y, 9);
        }

        [Fact]
        public void ImportsLiquidMap()
        {
            SampleFiles.WriteLiquidMap(folder, "liquid_map_2023_north_001.dat", 8000123, 5);

            ApplicationDataModel model = new CyviTorPlugin().Import(folder).Single();

            OperationData application = singleOperation(model, OperationTypeEnum.CropProtection);
            List<SpatialRecord> records = application.GetSpatialRecords().ToList();
            Assert.Equal(5, records.Count);
            Assert.Equal(20.0, meterValue(records[2], application, 1, "vrAppRateVolumeActual"), 5);
            Assert.Equal(22.0, meterValue(records[2], application, 1, "vrAppRateVolumeTarget"), 5);
            Assert.Equal(0.01, meterValue(records[2], application, 1, "vrDeltaArea"), 5);
            Assert.Equal(20.0, meterValue(records[2], application, 2, "vrAppRateVolumeActual"), 5);
            Assert.Equal("gal1ac-1", meterUnit(application, 1, "vrAppRateVolumeActual"));
            Assert.Equal("Sidedress", application.Description);
            Assert.Equal("8000123", model.Catalog.DeviceElements.Single(x => x.DeviceElementType == DeviceElementTypeEnum.Machine).SerialNumber);
            assertCoverage(model, OperationTypeEnum.CropProtection, 5 * 0.01);
        }

        [Fact]
        public void ImportsHarvestFile()
        {
            SampleFiles.WriteHarvest(folder, "harvest_2023_north_001.dat", 9100001, 5);

            ApplicationDataModel model = new CyviTorPlugin().Import(folder).Single();

            OperationData harvest = singleOperation(model, OperationTypeEnum.Harvesting);
            List<SpatialRecord> records = harvest.GetSpatialRecords().ToList();
            Assert.Equal(5, records.Count);
            Assert.Equal(25.0, meterValue(records[1], harvest, 1, "vrYieldWetMass"), 6);
            Assert.Equal(18.0, meterValue(records[1], harvest, 1, "vrHarvestMoisture"), 6);
            Assert.Equal(20.0, meterValue(records[1], harvest, 1, "vrEquipmentWidth"), 6);
            // 25 lb shrunk from 18% to 15.5% moisture, at 56 lb/bu.
            double dryBushels = 25 * (100 - 2.5 * 100 / 84.5) / 100 / 56;
            Assert.Equal(dryBushels, meterValue(records[1], harvest, 1, "vrYieldVolume"), 6);
            Assert.Equal(8, harvest.GetDeviceElementUses(2).Count());
            Assert.Equal("North 40", model.Catalog.Fields.Single().Description);
            // 20 ft over 5 distances of 7.33 ft.
            assertCoverage(model, OperationTypeEnum.Harvesting, 20 * 5 * 5 * 1.466666666 / 43560);
        }

        [Fact]
        public void GroupsFilesByKindSerialAndBaseName()
        {
            string card = SampleFiles.CreateFolder(true);
            try
            {
                SampleFiles.WriteFieldMap(card, "field_map_2023_north_001.dat", "9000123", 3);
                SampleFiles.WriteFieldMap(card, "field_map_2023_north_002.dat", "9000123", 3, 10);
                SampleFiles.WriteFieldMap(card, "field_map_2023_south_001.dat", "9000123", 3);
                SampleFiles.WriteFieldMap(card, "field_map_2023_north_003.dat", "9000999", 3);
                SampleFiles.WriteLiquidMap(card, "liquid_map_2023_north_001.dat", 8000123, 3);
                SampleFiles.WriteHarvest(card, "harvest_2023_north_001.dat", 9100001, 3);
                File.WriteAllText(Path.Combine(card, "liquid_map_2023_empty_001.dat"), "too short");
                SampleFiles.WriteLiquidMap(card, "liquid_map_load_list_2023_001.dat", 8000123, 3);

                IList<ApplicationDataModel> models = new CyviTorPlugin().Import(card, new Properties());

                Assert.Equal(new[] { 3, 3, 3, 3, 6 }, models.Select(x => x.Documents.LoggedData.Single().OperationData.Single().SpatialRecordCount).OrderBy(x => x));
                Assert.Empty(new CyviTorPlugin().ValidateDataOnCard(card));
            }
            finally
            {
                SampleFiles.DeleteFolder(card);
            }
        }

        [Fact]
        public void PlacesSectionsAcrossTheImplement()
        {
            SampleFiles.WriteFieldMap(folder, "field_map_2023_north_001.dat", "9000123", 2);
            SampleFiles.WriteLiquidMap(folder, "liquid_map_2023_north_001.dat", 8000123, 2);
            Properties properties = new Properties();
            properties.SetProperty("IncludeSummary", "false");

            IList<ApplicationDataModel> models = new CyviTorPlugin().Import(folder, properties);

            ApplicationDataModel planting = models.Single(x => x.Catalog.Description.StartsWith("field_map"));
            Assert.Empty(planting.Documents.Summaries.SelectMany(x => x.OperationSummaries));
            List<SectionConfiguration> rows = planting.Catalog.DeviceElementConfigurations.OfType<SectionConfiguration>().ToList();
            Assert.Equal(new[] { -3.75, -1.25, 1.25, 3.75 }, rows.Select(x => x.LateralOffset.Value.Value));
            Assert.All(rows, x => Assert.Equal(-12.0, x.InlineOffset.Value.Value));
            Assert.Equal("ft", rows[0].LateralOffset.Value.UnitOfMeasure.Code);

            ApplicationDataModel liquid = models.Single(x => x.Catalog.Description.StartsWith("liquid_map"));
            List<SectionConfiguration> sections = liquid.Catalog.DeviceElementConfigurations.OfType<SectionConfiguration>().ToList();
            Assert.Equal(new[] { -180.0, -60.0, 60.0, 180.0 }, sections.Select(x => x.LateralOffset.Value.Value));
            Assert.Equal("in", sections[0].LateralOffset.Value.UnitOfMeasure.Code);
        }
    }
}
