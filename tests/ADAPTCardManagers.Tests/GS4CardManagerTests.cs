using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using TorraNor.FieldOps;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.CardManagers.ADAPT;
using TorraNor.LandeFen.Data;
using TorraNor.Resource.Data;
using Xunit;

namespace ADAPTCardManagers.Tests
{
    public class GS4CardManagerTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "gs4-" + Guid.NewGuid().ToString("N"));
        private readonly TestCard _card = new TestCard();

        public GS4CardManagerTests()
        {
            Directory.CreateDirectory(Path.Combine(_folder, "card"));
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private mpnFieldOpsCardReader Reader()
        {
            return new TestGS4CardManager(_card.Model).GetFieldOpsCardReader(Path.Combine(_folder, "card"));
        }

        /// <summary>The exported field operations of flush folder n, by name.</summary>
        private XElement[] FieldOps(int n)
        {
            return Directory.GetFiles(Path.Combine(_folder, "out", n.ToString()), "*.xml").Select(XElement.Load).OrderBy(f => (string)f.Attribute("Name")).ToArray();
        }

        [Fact]
        public void ReaderListsOneFilePerLoggedDataAndSummarisesThem()
        {
            var planting = _card.AddLoggedData(_card.AddField("North"), OperationTypeEnum.SowingAndPlanting, "vrSeedRateSeedsActual", "seeds1ac-1", i => 30000, 3, (i, s) => true);
            _card.AddLoggedData(_card.AddField("South"), OperationTypeEnum.Harvesting, "vrYieldWetMass", "lb1ac-1", i => 9000, 3, (i, s) => true, 90);

            mpnFieldOpsCardReader reader = Reader();

            Assert.Equal(new[] { planting.Id.UniqueIds[0].Id }, reader.Files.Take(1).Select(f => f.Key));
            Assert.Equal(new[] { "SowingAndPlanting", "Harvesting" }, reader.Files.Select(f => f.Task));
            mpnCardFile file = reader.Files[1];
            Assert.Equal(new object[] { "2019", "Corn", "Smith", "Home", "South", "Tractor-Planter" },
                new[] { "Season", "Crop", "Grower", "Farm", "Field", "Machine" }.Select(p => file.Properties[p]));
            Assert.True(reader.Files.All(f => f.Selected));

            string summary = reader.GetSummary();
            Assert.Contains("2 files logged between May 1, 2019 and May 1, 2019", summary);
            Assert.Contains("2 of 2 files selected", summary);
            Assert.Contains("<li>May 1, 2019  3:00 PM</li><li>May 1, 2019  4:30 PM</li>", summary);
        }

        [Fact]
        public void LoggedDataWithoutAUniqueIdIsSkippedAndTheRestListed()
        {
            _card.AddLoggedData(_card.AddField("North"), OperationTypeEnum.SowingAndPlanting, "vrSeedRateSeedsActual", "seeds1ac-1", i => 30000, 2, (i, s) => true).Id.UniqueIds.Clear();
            var harvest = _card.AddLoggedData(_card.AddField("South"), OperationTypeEnum.Harvesting, "vrYieldWetMass", "lb1ac-1", i => 9000, 2, (i, s) => true, 90);

            Assert.Equal(new[] { harvest.Id.UniqueIds[0].Id }, Reader().Files.Select(f => f.Key));
        }

        [Fact]
        public void ProcessingGivesFieldOperationsWithTheMachineAndTheHarvester()
        {
            var north = _card.AddField("North");
            // section 1 is off for the last two of five records
            _card.AddLoggedData(north, OperationTypeEnum.SowingAndPlanting, "vrSeedRateSeedsActual", "seeds1ac-1", i => 30000 + 1000 * i, 5, (i, s) => s == 0 || i < 3);
            _card.AddLoggedData(north, OperationTypeEnum.Harvesting, "vrYieldWetMass", "lb1ac-1", i => 9000, 4, (i, s) => true, 10);

            Assert.Equal(2, Reader().Process(null, Path.Combine(_folder, "out")));

            XElement[] ops = FieldOps(0);
            Assert.Equal(new[] { "Harvest", "Planting" }, ops.Select(f => (string)f.Attribute("Name")));
            XElement planting = ops[1].Element("OpRegion");
            Assert.Equal("North", (string)planting.Attribute("Name"));
            Assert.Equal(new[] { "Welvelia", "GS4" }, new[] { "MonitorBrand", "MonitorModel" }.Select(a => (string)planting.Attribute(a)));
            Assert.Equal(new DateTimeOffset(TestCard.Start), DateTimeOffset.Parse((string)planting.Attribute("StartTime")));
            Assert.Equal(new DateTimeOffset(TestCard.Start.AddSeconds(4)), DateTimeOffset.Parse((string)planting.Attribute("EndTime")));
            // 5 sites 1 m apart of the 6 m implement: 30 m²
            Assert.Equal(30 / 4046.8564224, (double)planting.Attribute("Acres"), 9);
            Assert.Equal(new[] { "Seeding", "Seeding:0", "Seeding:1" }, planting.Elements("ComponentUse").Select(c => (string)c.Attribute("Name")));
            Assert.Equal(6 / 0.0254, (double)planting.Elements("ComponentUse").First().Attribute("Width"), 6);
            XElement[] sites = planting.Element("FCD").Elements("Site").ToArray();
            Assert.Equal(5, sites.Length);
            Assert.All(sites, s => Assert.Equal(600, (double)s.Attribute("Width"), 6));
            Assert.All(sites, s => Assert.Equal(0, (double)s.Attribute("Heading"), 6));
            Assert.Equal(new[] { 1.0, 1, 1, 0, 0 }, sites.Select(s => (double)s.Attribute(System.Xml.XmlConvert.EncodeLocalName("Seeding:1 Engaged"))));
            XElement seeds = planting.Element("ProductUse");
            Assert.Equal("P1197", (string)seeds.Attribute("Name"));
            Assert.Equal(32000, (double)seeds.Attribute("SrcRate"), 6);
            Assert.Equal(32000 * 30 / 4046.8564224, (double)seeds.Attribute("SrcQuantity"), 6);
            Assert.Equal("seed/acre", (string)seeds.Attribute("SrcRateUnit"));

            XElement harvest = ops[0].Element("OpRegion");
            Assert.Equal("FCD/Completed/Harvest/GrainHarvest", (string)ops[0].Attribute("Task"));
            Assert.Equal(new[] { "Separator", "Separator:0", "Separator:1" }, harvest.Elements("ComponentUse").Select(c => (string)c.Attribute("Name")));
            XElement yield = harvest.Elements("SensorUse").First();
            Assert.Equal(new[] { "GrainFlow", "lb/acre" }, new[] { "Classification", "Unit" }.Select(a => (string)yield.Attribute(a)));
            Assert.Equal(new[] { "Corn", "9000" }, new[] { "Name", "SrcRate" }.Select(a => (string)harvest.Element("ProductUse").Attribute(a)));
        }

        [Fact]
        public void OpRegionsAreLinkedToTheCropOfTheVariety()
        {
            Guid crop = Guid.NewGuid();
            _card.Crop.Id.UniqueIds.Add(new UniqueId { Id = crop.ToString(), IdType = IdTypeEnum.UUID });
            _card.AddLoggedData(_card.AddField("North"), OperationTypeEnum.SowingAndPlanting, "vrSeedRateSeedsActual", "seeds1ac-1", i => 30000, 2, (i, s) => true);
            var reader = new RegionReader(Path.Combine(_folder, "card"), new TestGS4CardManager(_card.Model));

            reader.Process(null, Path.Combine(_folder, "out"));

            Assert.Equal(crop, reader.Regions.Single().CropXRef);
        }

        private class RegionReader : GS4CardReader
        {
            public readonly List<mpnOpRegionRow> Regions = new List<mpnOpRegionRow>();

            public RegionReader(string folder, mpnCardManager manager) : base(folder, manager) { }

            protected override int FinalizeFieldOps(mpnFieldOps fieldOps, string destinationFolder)
            {
                Regions.AddRange(fieldOps.OpRegion);
                return base.FinalizeFieldOps(fieldOps, destinationFolder);
            }
        }

        [Fact]
        public void ArchiveCopiesEachLogFolderOfTheCardIntoASetOfItsOwn()
        {
            var north = _card.AddField("North");
            var a = _card.AddLoggedData(north, OperationTypeEnum.SowingAndPlanting, "vrSeedRateSeedsActual", "seeds1ac-1", i => 30000, 2, (i, s) => true);
            var b = _card.AddLoggedData(north, OperationTypeEnum.Harvesting, "vrYieldWetMass", "lb1ac-1", i => 9000, 2, (i, s) => true, 10);
            foreach (var logged in new[] { Tuple.Create("A", a), Tuple.Create("B", b) })
            {
                string log = Path.Combine(_folder, "card", "JD-Data", "log", logged.Item1);
                Directory.CreateDirectory(log);
                File.WriteAllBytes(Path.Combine(log, "{" + logged.Item2.Id.UniqueIds[0].Id + "}.jdl"), new byte[3072]);
            }
            var archive = new ArchiveDataSet(Path.Combine(_folder, "archive"));

            mpnArchiveResult result = Reader().Archive(null, archive, false, "spring", null, false);

            Assert.Equal(2, result.ArchiveSets.Count);
            ArchiveDataSet.ArchiveSetRow harvest = result.ArchiveSets[1];
            Assert.Equal(new object[] { "Harvesting", "2019", "spring" }, new object[] { harvest.TaskName, harvest.Season, harvest.Comment });
            Assert.Equal(new[] { b.Id.UniqueIds[0].Id }, harvest.ContentKeys);
            Assert.True(File.Exists(Path.Combine(harvest.RawFolder, "JD-Data", "log", "B", "{" + b.Id.UniqueIds[0].Id + "}.jdl")));
            Assert.False(Directory.Exists(Path.Combine(harvest.RawFolder, "JD-Data", "log", "A")));
            Assert.Equal(3, harvest.Files.Single().KB);
        }

        [Fact]
        public void WriterStaysUnavailable()
        {
            var manager = new TestGS4CardManager();

            Assert.False(manager.CanWriteCards);
            Assert.Throws<NotImplementedException>(() => manager.GetCardWriter(_folder, new mpnResourceDataSet(), new mpnProductDataSet(), new mpnVRAWriterConfiguration()));
        }
    }
}
