using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NetTopologySuite.Geometries;
using TorraNor.FieldOps;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.CardManager.Exporter;
using TorraNor.LandeFen.CardManagers._2020;
using TorraNor.LandeFen.Data;
using TorraNor.Resource.Data;
using TorraNor.Utilities;
using Xunit;

namespace CardManagers2020.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each one gets a fresh folder, which Dispose
    /// removes.
    /// </summary>
    public class PPGen3CardManagerTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "pp2020-" + Guid.NewGuid().ToString("N"));

        public PPGen3CardManagerTests()
        {
            Directory.CreateDirectory(Path.Combine(_folder, "card", "sub"));
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// A .2020 file (the plug-in stand-in's layout): rows of 30 in at 34100 + 100 × row
        /// seeds/ac, 1 Hz north at ~2.2 m a point, engaged but for the last two points.
        /// </summary>
        internal static void Write2020(string path, string field, int rows, int points, params string[] products)
        {
            List<string> lines = new List<string> { "[2020]", "serial_number=9000123", "grower=Example Grower", "farm=Home Farm", "field=" + field, "crop=Corn", "implement=Planter", "row_count=" + rows, "row_width_in=30" };
            lines.AddRange(products.Select(p => "product=" + p));
            lines.Add("[Data]");
            // Status column 0 comes first, then one status and one seed-rate pair for each row,
            // numbered from 1.
            lines.Add("timestamp,latitude,longitude,dtRecordingStatus::0" + string.Concat(Enumerable.Range(1, rows).Select(r => string.Format(",dtRecordingStatus::{0},vrSeedRateSeedsActual:seeds1ac-1:{0}", r))));
            for (int i = 0; i < points; i++)
            {
                // The latitude steps 0.00002° a second, which is about 0.00002 × 111320 ≈ 2.23 m.
                // Row r is logged at 34000 + 100r.
                lines.Add(string.Format("2023-05-02T15:00:{0:00}Z,{1},-93.6,{2}", i, 41.5 + i * 0.00002, i < points - 2 ? "On" : "Off")
                    + string.Concat(Enumerable.Range(1, rows).Select(r => (i < points - 2 ? ",On," : ",Off,") + (34000 + r * 100))));
            }
            File.WriteAllLines(path, lines);
        }

        [Fact]
        public void ListsSummarisesProcessesAndArchivesACard()
        {
            Write2020(Path.Combine(_folder, "card", "north.2020"), "North 40", 4, 10, "Hybrid A");
            Write2020(Path.Combine(_folder, "card", "sub", "south.2020"), "South 80", 2, 5, "Hybrid B");
            PPGen3CardManager manager = new PPGen3CardManager();

            mpnFieldOpsCardReader reader = manager.GetFieldOpsCardReader(Path.Combine(_folder, "card"));

            // Keys are the serial, a dash and the file's base name; the subfolder of south.2020
            // plays no part.
            Assert.Equal(new[] { "9000123-north", "9000123-south" }, reader.Files.Select(f => f.Key));
            // The header has no season line, so 2023 comes from the timestamps.
            Assert.Equal(new object[] { "2023", "Corn", "Example Grower", "Home Farm", "North 40" },
                new[] { "Season", "Crop", "Grower", "Farm", "Field" }.Select(p => reader.Files[0].Properties[p]));
            Assert.Contains("2 files logged between May 2, 2023 and May 2, 2023", reader.GetSummary());

            List<mpnFieldOpsCardFileReadResult> results = reader.Process(null).ToList();
            Assert.All(results, r => Assert.Empty(r.Errors));
            mpnOpRegionRow north = results[0].FieldOps.OpRegion.Single();
            Assert.Equal(new object[] { "North 40", "Precision Planting", "20|20 (Gen 3)", 10, 8 },
                new object[] { north.Name, north.MonitorBrand, north.MonitorModel, north.FCD.RecordCount, north.FCD.Sites.Count(s => s.Engaged) });
            // Four rows of 30 in make 120 in, and 120 × 2.54 = 304.8.
            Assert.Equal(304.8, north.FCD.Sites.First().Width, 1);
            mpnProductUseRow seed = north.ProductUses.Single();
            // The rates are 34100, 34200, 34300 and 34400, which average to 34250.
            Assert.Equal(new object[] { "Hybrid A", 34250.0 }, new object[] { seed.Name, Math.Round(seed.SrcRate, 3) });
            // A width of 10 ft over roughly seven 7.3 ft steps engaged comes to about 0.012 ac.
            Assert.InRange(seed.Acres, 0.011, 0.013);

            ArchiveDataSet archive = new ArchiveDataSet(Path.Combine(_folder, "archive"));
            mpnArchiveResult archived = reader.Archive(null, archive, false, "first", null, false);
            // The raw folder is flat, so the file from sub is stored beside the other under its
            // key-prefixed name.
            Assert.Equal(new[] { "9000123-north.2020", "9000123-south.2020" }, Directory.GetFiles(archived.ArchiveSets.Single().RawFolder).Select(Path.GetFileName).OrderBy(n => n));
            // A second archive of the same card, with the third argument true, yields no new set.
            Assert.Empty(reader.Archive(null, archive, true, "again", null, false).ArchiveSets);
        }

        [Fact]
        public void SplitsACardIntoPartsOfTheGivenSizeKeepingSubfolders()
        {
            Write2020(Path.Combine(_folder, "card", "a.2020"), "A", 4, 200);
            Write2020(Path.Combine(_folder, "card", "sub", "b.2020"), "B", 4, 200);
            Write2020(Path.Combine(_folder, "card", "sub", "c.2020"), "C", 4, 10);
            mpnFieldOpsCardReader reader = new PPGen3CardManager().GetFieldOpsCardReader(Path.Combine(_folder, "card"));
            // The limit is the size of a plus the size of c plus 10 bytes. a and b have the same
            // size, so a and b together exceed it: a fills part 0, and b with c fits in part 1.
            double mb = (new FileInfo(Path.Combine(_folder, "card", "a.2020")).Length + new FileInfo(Path.Combine(_folder, "card", "sub", "c.2020")).Length + 10) / 1024.0 / 1024.0;

            List<string> parts = reader.SplitData(Path.Combine(_folder, "card"), Path.Combine(_folder, "parts"), mb);

            Assert.True(reader.CanSplitData);
            Assert.Equal(new[] { "0", "1" }, parts.Select(Path.GetFileName));
            Assert.True(File.Exists(Path.Combine(parts[0], "a.2020")));
            // Parts keep each file's subfolder.
            Assert.Equal(new[] { "b.2020", "c.2020" }, Directory.GetFiles(Path.Combine(parts[1], "sub")).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void WritesASetupCardAndExportsTrackShapefilesForTheDisplay()
        {
            mpnResourceDataSet resources = new mpnResourceDataSet();
            Guid business = Guid.NewGuid(), farm = Guid.NewGuid(), crop = Guid.NewGuid();
            resources.Business.AddBusinessRow(Guid.NewGuid(), business, "Example Grower");
            resources.Farm.AddFarmRow(business, farm, "Home Farm");
            mpnResourceDataSet.FieldRow field = resources.Field.AddFieldRow(farm, Guid.NewGuid(), "North 40");
            // The ring is closed by repeating its first coordinate.
            field.Boundary.Geometry = new GeometryFactory().CreatePolygon(new[] { new Coordinate(-93.6, 41.5), new Coordinate(-93.59, 41.5), new Coordinate(-93.59, 41.51), new Coordinate(-93.6, 41.5) });
            field.ReportedArea = 40;
            resources.Crop.Rows.Add(crop, "Corn");
            mpnProductDataSet products = new mpnProductDataSet();
            Guid category = Guid.NewGuid();
            products.ProductCategories.Rows.Add(category, "Seed corn", (int)ProductType.SeedCorn);
            System.Data.DataRow product = products.Products.NewRow();
            product["ProductKey"] = Guid.NewGuid();
            product["ProductCategoryKey"] = category;
            product["CropKey"] = crop;
            product["Name"] = "Hybrid A";
            products.Products.Rows.Add(product);
            string card = Path.Combine(_folder, "setup");
            PPGen3CardManager manager = new PPGen3CardManager();

            // All resource types are exported, so the boundary shapefile and FieldView.json are
            // written as well as the config.
            mpnCardWriter writer = manager.GetCardWriter(card, resources, products, new mpnVRAWriterConfiguration { ExportResourceTypes = mpnVRAExportResourceTypes.All });
            List<mpnDiagnostic> diagnostics = writer.BeginPublish().Concat(writer.PublishResources()).Concat(writer.EndPublish()).ToList();

            Assert.Empty(diagnostics);
            string[] config = File.ReadAllLines(Path.Combine(card, "2020 SeedSense", "SeedSense_PlantCfg.cfg"));
            Assert.Contains("North 40\t\tExample Grower\tHome Farm\t" + 40.ToString("F6") + "\tExample Grower_Home Farm_North 40\t", config);
            // The product has no lot set, yet its line carries Lot# 1.
            Assert.Contains("Corn\tHybrid A\t\t\tLot# 1\t", config);
            Assert.True(File.Exists(Path.Combine(card, "SendTo2020", "Example Grower_Home Farm_North 40.shp")));
            Assert.Contains("\"type\":\"Polygon\"", File.ReadAllText(Path.Combine(card, "FieldView.json")));

            // Track data: the processed card's regions become point shapefiles in SendTo2020.
            Write2020(Path.Combine(_folder, "card", "north.2020"), "North 40", 2, 5, "Hybrid A");
            mpnFieldOps fieldOps = new mpnFieldOps();
            // The track card is written into a separate folder from the setup card just written.
            fieldOps.AddRange(manager.GetFieldOpsCardReader(Path.Combine(_folder, "card")).Process(null).SelectMany(r => r.FieldOps));
            string export = Path.Combine(_folder, "export");
            Assert.Empty(manager.CreateCardExporter(export, new Export(fieldOps), null).Complete());
            // Nothing is written at the export root; track shapefiles go only under SendTo2020.
            Assert.Empty(Directory.GetFiles(export));
            // Track shapefiles are named by the field alone, whereas the setup boundary uses
            // grower_farm_field.
            Assert.True(File.Exists(Path.Combine(export, "SendTo2020", "North 40.shp")));
            Assert.True(File.Exists(Path.Combine(export, "SendTo2020", "North 40.dbf")));
        }
    }
}
