using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorraNor.FieldOps;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.CardManagers.Oxbo;
using TorraNor.LandeFen.Data;
using Xunit;

namespace CardManagers.Tests
{
    public class OxboCardManagerTests : IDisposable
    {
        private const string Header = "Latitude,Longitude,Date,Time,GroundSpeed(mph),Weight(lbs),Active,Load,SwathWidth(in),Crop,Field,FieldName,Machine";
        // 4 mph for 1 s over a 360 in swath: 178.816 cm × 914.4 cm per site.
        private const double SiteAreaCm2 = 178.816 * 914.4;

        private readonly string _folder = Path.Combine(Path.GetTempPath(), "oxbo-" + Guid.NewGuid().ToString("N"));
        private readonly mpnCardManager _manager = new CardManager();

        public OxboCardManagerTests()
        {
            Directory.CreateDirectory(Path.Combine(_folder, "card"));
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>Rows one second apart from 10:00 + startMinute, heading north; weight(i) in lbs.</summary>
        private static IEnumerable<string> Rows(string load, int count, Func<int, double> weight, int startMinute = 0, string speed = "4", string width = "360")
        {
            DateTime start = new DateTime(2019, 9, 15, 10, startMinute, 0);
            return Enumerable.Range(0, count).Select(i => string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "{0:0.0000000},-93.1,{1:yyyy-MM-dd},{1:HH:mm:ss},{2},{3},1,{4},{5},Sweet Corn,F12,North 40,OX-1",
                44 + i * 1.61e-5, start.AddSeconds(i), speed, weight(i), load, width));
        }

        private string WriteCard(string name, string header, IEnumerable<string> rows)
        {
            string path = Path.Combine(_folder, "card", name);
            File.WriteAllLines(path, new[] { header }.Concat(rows));
            return path;
        }

        [Fact]
        public void ReaderListsTheFilesWithTheRequiredColumnsAndSummarisesThem()
        {
            WriteCard("noswath.csv", Header.Replace(",SwathWidth(in)", ""), new[] { "44,-93.1,2019-09-15,10:00:00,4,20,1,L1,Corn,F12,North 40,OX-1" });
            Assert.Null(_manager.GetFieldOpsCardReader(Path.Combine(_folder, "card")));

            WriteCard("harvest.csv", Header, Rows("L1", 3, i => 20));
            mpnFieldOpsCardReader reader = _manager.GetFieldOpsCardReader(Path.Combine(_folder, "card"));

            mpnCardFile file = Assert.Single(reader.Files);
            Assert.Equal("harvest.csv", file.Name);
            Assert.True(file.Selected);
            Assert.Equal("Harvest", file.Task);
            Assert.Equal("0 KB", file.Properties["Size"]);
            Assert.Contains("1 of 1 files selected", reader.GetSummary());
        }

        [Fact]
        public void AnUnreadableCsvLeavesTheOtherFilesListed()
        {
            WriteCard("bad.csv", "Time,Time", new string[0]);   // a header named twice: the CSV reader throws
            Directory.CreateDirectory(Path.Combine(_folder, "card", "sub"));   // listed after the card's own files
            WriteCard(Path.Combine("sub", "harvest.csv"), Header, Rows("L1", 3, i => 20));

            Assert.Equal("harvest.csv", Assert.Single(_manager.GetFieldOpsCardReader(Path.Combine(_folder, "card")).Files).Name);
        }

        [Fact]
        public void ProcessingGivesOneHarvestOperationWithARegionPerLoad()
        {
            List<string> rows = Rows("L1", 120, i => 20 + i % 5).ToList();
            rows.Insert(5, "44.1,-93.1,2019-09-15");   // too few fields: skipped by the CSV reader
            WriteCard("harvest.csv", Header, rows.Concat(Rows("L2", 100, i => 30, 10)));
            mpnFieldOpsCardReader reader = _manager.GetFieldOpsCardReader(Path.Combine(_folder, "card"));

            mpnFieldOpsCardFileReadResult result = Assert.Single(reader.Process(null));

            Assert.Empty(result.Errors);
            mpnFieldOpRow harvest = Assert.Single(result.FieldOps);
            Assert.Equal(TorraNor.FieldOps.Enumerations.mpnFieldOpTaskTypes.Harvesting, harvest.TaskType);
            Assert.Equal(new[] { "L1", "L2" }, harvest.OpRegions.Select(r => r.SrcName));
            mpnOpRegionRow l1 = harvest.OpRegions[0];
            Assert.Equal("North 40", l1.Name);
            Assert.Equal("Oxbo", l1.MonitorBrand);
            Assert.Equal(_manager.Key, l1.CardManagerRef);
            Assert.Equal(119, l1.FCD.RecordCount);   // the first row of a load only starts the clock
            Assert.Equal(119 * SiteAreaCm2 / 40468564.224, l1.Acres, 4);
            Assert.Equal(9.144, l1.ComponentUses[0].Width, 6);
            Assert.Equal(Enumerable.Range(1, 119).Sum(i => 20 + i % 5) * 0.453592, l1.ProductUses[0].SrcQuantity, 6);   // lbs on the card, kg in the region
            Assert.Equal("Sweet Corn", l1.ProductUses[0].Name);
            Assert.Equal(35, l1.SensorUses.Single(s => s.Classification == "GrainMoisture").SensorValues[0].Value, 6);
            Assert.Equal(new DateTimeOffset(new DateTime(2019, 9, 15, 10, 1, 59)), l1.EndTime);

            string output = Path.Combine(_folder, "out");
            Assert.Equal(2, reader.Process(null, output));
            Assert.Single(Directory.GetFiles(output, "Harvest_*.xml"));
        }

        [Fact]
        public void SmallAndUnmappableHarvestRegionsAreDropped()
        {
            WriteCard("harvest.csv", Header, Rows("L1", 120, i => 20)
                .Concat(Rows("short", 10, i => 20, 10))          // under the 100 ft × 100 ft small-area qualifier
                .Concat(Rows("over", 120, i => 1200, 20)));      // every site above the 500 kg/s maximum grain flow (1200 lbs is 544 kg)

            mpnFieldOpsCardFileReadResult result = Assert.Single(_manager.GetFieldOpsCardReader(Path.Combine(_folder, "card")).Process(null));

            Assert.Equal(new[] { "L1" }, result.FieldOps.OpRegion.Select(r => r.SrcName));
        }

        [Fact]
        public void HeaderUnitsAreConvertedThroughTheUnitLibrary()
        {
            // 6.437376 km/hr is 4 mph and 30 ft is 360 in: the same ground as the default units.
            WriteCard("harvest.csv", Header.Replace("(mph)", "(km/hr)").Replace("(in)", "(ft)"), Rows("L1", 120, i => 20, 0, "6.437376", "30"));

            mpnOpRegionRow region = Assert.Single(_manager.GetFieldOpsCardReader(Path.Combine(_folder, "card")).Process(null)).FieldOps.OpRegion.Single();

            Assert.Equal(119 * SiteAreaCm2 / 40468564.224, region.Acres, 4);
        }

        [Fact]
        public void ArchiveCopiesTheSelectedFilesOnceWhenOnlyNewDataIsAsked()
        {
            WriteCard("harvest.csv", Header, Rows("L1", 3, i => 20));
            mpnFieldOpsCardReader reader = _manager.GetFieldOpsCardReader(Path.Combine(_folder, "card"));
            string archiveFolder = Path.Combine(_folder, "archive");

            ArchiveDataSet archive = new ArchiveDataSet(archiveFolder);
            mpnArchiveResult result = reader.Archive(null, archive, true, "first", 2019, false);
            archive.Save();

            ArchiveDataSet.ArchiveSetRow set = Assert.Single(result.ArchiveSets);
            Assert.Equal("2019", set.Season);
            Assert.Equal("Harvest", set.TaskName);
            Assert.True(File.Exists(Path.Combine(set.RawFolder, "harvest.csv")));

            ArchiveDataSet reopened = new ArchiveDataSet(archiveFolder);
            Assert.True(reopened.HasFile(_manager.Key, "harvest"));
            Assert.Empty(reader.Archive(null, reopened, true, "again", 2019, false).ArchiveSets);
            Assert.Single(reader.Archive(null, reopened, false, "all", 2019, false).ArchiveSets);
        }
    }
}
