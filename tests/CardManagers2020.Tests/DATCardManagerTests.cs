using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using CyviTor.Tests;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.CardManagers.DAT;
using TorraNor.LandeFen.Data;
using TorraNor.Resource.Data;
using Xunit;

namespace CardManagers2020.Tests
{
    public class DATCardManagerTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "dat-" + Guid.NewGuid().ToString("N"));
        private readonly string _card;

        public DATCardManagerTests()
        {
            _card = Path.Combine(_folder, "card");
            Directory.CreateDirectory(Path.Combine(_card, "gen2"));
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ReadsPPGen2FilesThroughTheFODDriverAndTheOthersThroughCyviTor()
        {
            SampleFiles.WriteFieldMap(_card, "field_map_2023_north_001.dat", "9000123", 3);
            SampleFiles.WriteHarvest(_card, "harvest_2023_north_001.dat", 9100001, 3);
            SampleFiles.WriteFieldMap(Path.Combine(_card, "gen2"), "field_map_2019_east_001.dat", "8012345", 3);
            SampleFiles.WriteFieldMap(Path.Combine(_card, "gen2"), "Harvest_map_2019_east_001.dat", "8012345", 3);
            SampleFiles.WriteFieldMap(Path.Combine(_card, "gen2"), "field_map_inbox_001.dat", "8000001", 3);

            mpnFieldOpsCardReader reader = new DATCardManager().GetFieldOpsCardReader(_card);

            Assert.Equal(new[] { "Harvest", "Planting" }, reader.Files.OfType<PPGen2CardFile>().Select(f => f.Task).OrderBy(t => t));
            Assert.Equal(new[] { "Harvesting", "SowingAndPlanting", "SowingAndPlanting" }, reader.Files.OfType<ADAPTCardFile>().Select(f => f.Task).OrderBy(t => t));
            Assert.Equal(new[] { "20/20 (Gen 1-2)", "20/20 (Gen 1-2)", "Climate Data Inbox Upload" }, reader.Files.OfType<ADAPTCardFile>().Select(f => f.MonitorModel).OrderBy(m => m));
            Assert.Contains("5 of 5 files selected", reader.GetSummary());

            List<mpnFieldOpsCardFileReadResult> results = reader.Process(null).ToList();

            // Each PP file gives one result, harvests first: an op region for the FOD reading task,
            // filed under its season, grower, farm and field.
            Assert.Equal(new[] { "Harvest_map_2019_east_001.dat", "field_map_2019_east_001.dat" }, results.Take(2).Select(r => Path.GetFileName(r.OperationalRegion.ProgressFile)));
            mpnFieldOpsCardFileReadResult harvest = results[0];
            Assert.Equal(new[] { "Harvest", "North 40" }, new[] { harvest.FieldOps[0].Name, harvest.OperationalRegion.Name });
            Assert.Equal(new[] { "Example Grower", "Home Farm", "North 40" }, new[] { "Grower", "Farm", "Field" }.Select(harvest.OperationalRegion.GetTaskProperty));
            Assert.Equal(new object[] { 1, 1, "Example Grower", 1 }, new object[] { harvest.SeasonSetup.Seasons.Count, harvest.SeasonSetup.Farms.Count, harvest.SeasonSetup.Cooperators[0].Name, harvest.SeasonSetup.Fields.Count });
            // The climate files follow: CyviTor's records read into sites.
            Assert.Equal(new[] { 3, 3, 3 }, results.Skip(2).Select(r => r.FieldOps.OpRegion.Single().FCD.RecordCount));

            ArchiveDataSet archive = new ArchiveDataSet(Path.Combine(_folder, "archive"));
            mpnArchiveResult archived = reader.Archive(null, archive, false, null, 2023, false);
            Assert.Equal(2, archived.ArchiveSets.Count);
            Assert.Matches("^Harvest_map_2019_east_001.dat_[0-9a-f]{32}$", archived.ArchiveSets[1].Files[0].Name);
            Assert.True(File.Exists(Path.Combine(archived.ArchiveSets[1].RawFolder, "gen2", "field_map_2019_east_001.dat")));
            Assert.True(File.Exists(Path.Combine(archived.ArchiveSets[0].RawFolder, "harvest_2023_north_001.dat")));

            List<string> parts = reader.SplitData(_card, Path.Combine(_folder, "parts"), null, 2);
            Assert.Equal(2, parts.Count);
            Assert.Equal(3, Directory.GetFiles(parts[1], "*.dat", SearchOption.AllDirectories).Length);
        }

        [Fact]
        public void WritesOneCropForTwoHybridsOfItAndAFieldWithoutABoundary()
        {
            mpnResourceDataSet resources = new mpnResourceDataSet();
            Guid business = Guid.NewGuid(), farm = Guid.NewGuid(), crop = Guid.NewGuid(), category = Guid.NewGuid();
            resources.Business.AddBusinessRow(Guid.NewGuid(), business, "Example Grower");
            resources.Farm.AddFarmRow(business, farm, "Home Farm");
            mpnResourceDataSet.FieldRow field = resources.Field.AddFieldRow(farm, Guid.NewGuid(), "South 80");
            field.ReportedArea = 80;
            resources.Crop.Rows.Add(crop, "Corn");
            mpnProductDataSet products = new mpnProductDataSet();
            products.ProductCategories.Rows.Add(category, "Seed corn", (int)ProductType.SeedCorn);
            mpnVRAWorkItem item = new mpnVRAWorkItem { DomainKey = field.Key };
            mpnVRAPrescription rx = new mpnVRAPrescription(item);
            item.Prescriptions.Add(rx);
            foreach (string hybrid in new[] { "Hybrid A", "Hybrid B" })
            {
                Guid product = Guid.NewGuid();
                products.Products.Rows.Add(product, category, null, crop, hybrid);
                rx.Products.Add(new mpnVRAPrescribedProduct(rx) { ProductKey = product });
            }
            string card = Path.Combine(_folder, "setup");

            mpnCardWriter writer = new DATCardManager().GetCardWriter(card, resources, products, new mpnVRAWriterConfiguration());
            Assert.Empty(writer.BeginPublish().Concat(writer.PublishWorkItem(item)).Concat(writer.EndPublish()));

            string[] config = File.ReadAllLines(Path.Combine(card, "2020 SeedSense", "SeedSense_PlantCfg.cfg"));
            Assert.Contains("South 80\t\tExample Grower\tHome Farm\t" + 80.ToString("F6") + "\tExample Grower_Home Farm_South 80\t", config);
            Assert.Equal(new[] { "Corn" }, config.Where(l => l.StartsWith("No\t")).Select(l => l.Split('\t')[1]));
            Assert.Equal(new[] { "Corn\tHybrid A", "Corn\tHybrid B" }, config.Where(l => l.Contains("\tHybrid ")).Select(l => string.Join("\t", l.Split('\t').Take(2))));
        }

        [Fact]
        public void NumbersTheFieldsOneAfterAnother()
        {
            mpnResourceDataSet resources = new mpnResourceDataSet();
            Guid business = Guid.NewGuid(), farm = Guid.NewGuid();
            resources.Business.AddBusinessRow(Guid.NewGuid(), business, "Example Grower");
            resources.Farm.AddFarmRow(business, farm, "Home Farm");
            resources.Field.AddFieldRow(farm, Guid.NewGuid(), "North 40");
            resources.Field.AddFieldRow(farm, Guid.NewGuid(), "South 80");
            var writer = new ResourceWriter(new DATCardManager().GetCardWriter(Path.Combine(_folder, "setup"), resources, new mpnProductDataSet(),
                new mpnVRAWriterConfiguration { ExportResourceTypes = mpnVRAExportResourceTypes.All }));

            writer.AddResources(new TorraNor.Utilities.mpnDiagnostics());

            var fields = (Fields)typeof(ResourceWriter).GetField("_fields", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(writer);
            Assert.Equal(new[] { 1, 2 }, fields.Select(f => f.FieldNumber));
        }

        [Fact]
        public void WritesTheFieldSizeWithAPointUnderACommaCulture()
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                MemoryStream stream = new MemoryStream();
                using (StreamWriter sw = new StreamWriter(stream))
                    new Fields { new Field(Guid.NewGuid(), "South 80", 1, "Example Grower", "Home Farm", 12.5, "south") }.WriteFields(sw);
                Assert.Contains("\tHome Farm\t12.500000\t", System.Text.Encoding.UTF8.GetString(stream.ToArray()));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private class Probe : ClimateCardFile
        {
            public Probe() : base("probe", null, new LoggedData(), new ApplicationDataModel(), null, null)
            {
            }

            public List<DateTime> Patch(IEnumerable<DateTime> times)
            {
                return PatchSpatialRecords(times.Select(t => new SpatialRecord { Timestamp = t }).ToList()).Select(r => r.Timestamp).ToList();
            }
        }

        [Fact]
        public void RepairsTruncatedAndMisallocatedTimestamps()
        {
            DateTime start = new DateTime(2023, 5, 2, 15, 0, 0);

            // Five records a second logged with whole seconds are spread 0.2 s apart.
            List<DateTime> truncated = new Probe().Patch(Enumerable.Range(0, 50).Select(i => start.AddSeconds(i / 5)).Reverse());
            Assert.Equal(Enumerable.Range(0, 50).Select(i => start.AddMilliseconds(i * 200)), truncated);

            // In 200 ms records, one logged 200 ms late (a 400 ms gap, then none) is pulled back.
            List<DateTime> misallocated = Enumerable.Range(0, 20).Select(i => start.AddMilliseconds(i * 200)).ToList();
            misallocated[5] = misallocated[5].AddMilliseconds(200);
            misallocated[12] = misallocated[12].AddMilliseconds(200);
            Assert.Equal(Enumerable.Range(0, 20).Select(i => start.AddMilliseconds(i * 200)), new Probe().Patch(misallocated));
        }

        private static NumericRepresentationValue Metres(double value)
        {
            return new NumericRepresentationValue(new NumericRepresentation { Code = "vrLength" }, new NumericValue(new UnitOfMeasure { Code = "m" }, value));
        }

        [Fact]
        public void SpreadsTheFrontAndRearRowsOfADualRowImplement()
        {
            Catalog catalog = new Catalog();
            List<DeviceElementConfiguration> configs = new List<DeviceElementConfiguration> { new MachineConfiguration(), new ImplementConfiguration { PhysicalWidth = Metres(2) } };
            // Front rows at 1 m and rear rows at 3 m behind, each pair logged at the same centre.
            foreach (double[] row in new[] { new[] { -0.5, 1 }, new[] { 0.5, 1 }, new[] { -0.5, 3 }, new[] { 0.5, 3 } })
                configs.Add(new SectionConfiguration { SectionWidth = Metres(1), LateralOffset = Metres(row[0]), InlineOffset = Metres(row[1]) });
            catalog.DeviceElementConfigurations.AddRange(configs);
            List<DeviceElementUse> uses = configs.Select((c, i) => new DeviceElementUse { DeviceConfigurationId = c.Id.ReferenceId, Depth = Math.Min(i, 2), Order = i }).ToList();
            OperationData operation = new OperationData { MaxDepth = 2, GetDeviceElementUses = depth => uses.Where(u => u.Depth == depth) };

            ClimateImplementModel implement = new ClimateImplementModel(catalog, operation, "Planter");

            double inch = 39.3701;
            Assert.Equal(new[] { -inch, 0, 0, inch }, implement.Sections.Where(s => s.Depth == 2).Select(s => Math.Round(s.CenterOffset, 3)).OrderBy(o => o).Select(o => Math.Round(o / inch, 3) * inch));
            Assert.All(implement.Sections.Where(s => s.Depth == 2), s => Assert.True(s.InlineOffsetRelative < 0));
        }

        [Fact]
        public void BuildsAnImplementLoggedWithoutAMachineConfiguration()
        {
            Catalog catalog = new Catalog();
            ImplementConfiguration planter = new ImplementConfiguration { PhysicalWidth = Metres(2) };
            SectionConfiguration row = new SectionConfiguration { SectionWidth = Metres(2) };
            catalog.DeviceElementConfigurations.AddRange(new DeviceElementConfiguration[] { planter, row });
            List<DeviceElementUse> uses = new List<DeviceElementUse> { new DeviceElementUse { DeviceConfigurationId = planter.Id.ReferenceId, Depth = 0 }, new DeviceElementUse { DeviceConfigurationId = row.Id.ReferenceId, Depth = 1 } };
            OperationData operation = new OperationData { MaxDepth = 1, GetDeviceElementUses = depth => uses.Where(u => u.Depth == depth) };

            ClimateImplementModel implement = new ClimateImplementModel(catalog, operation, "Planter");

            Assert.Null(implement.Sections.Single(s => s.Depth == 0).ParentSection);
            Assert.Same(implement.Sections.Single(s => s.Depth == 0), implement.Sections.Single(s => s.Depth == 1).ParentSection);
        }

        [Fact]
        public void GroupsClimateFilesByNameTemplateUnderTheLowestIndex()
        {
            ClimateModelIndices indices = new ClimateModelIndices();
            foreach (string file in new[] { "tas_run_012.dat", "tas_run_005.dat", "tas_run_xyz.dat", "other_001.dat" })
                indices.Add(file);

            Assert.Equal("tas_run_005.dat", indices.GetIndexForFile("tas_run_012.dat"));
            Assert.Equal("other_001.dat", indices.GetIndexForFile("other_001.dat"));
            Assert.Equal(new[] { "tas_run_012.dat", "tas_run_005.dat", "tas_run_xyz.dat" }, indices["tas_run"].IncludedFiles);
        }
    }
}
