using System;
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.ADAPT;
using CyviTor.Tests;
using RallaRia.CommonDataFramework.ObjectModel.Licensing;
using Xunit;

namespace BrimetoAgFarmModel.ADAPT.Tests
{
    public class ReaderTests : IDisposable
    {
        private readonly string folder = SampleFiles.CreateFolder();

        public void Dispose()
        {
            SampleFiles.DeleteFolder(folder);
        }

        private static double Average(Task task, SensorType sensorType)
        {
            return task.Sessions.Single().DataSets.SelectMany(o => o.SensorUses).Single(o => o.Sensor.SensorType == sensorType).Statistics.Avg;
        }

        /// <summary>
        /// With CYVITOR_SAMPLE_DIR set, the card is written to that new folder and kept: a sample
        /// card for the farm-model host example.
        /// </summary>
        [Fact]
        public void ReadsACyviTorFolderIntoASummary()
        {
            var card = SampleFiles.CreateFolder(true);
            SampleFiles.WriteFieldMap(card, "field_map_2023_north_001.dat", "9000123", 20);
            SampleFiles.WriteLiquidMap(card, "liquid_map_2023_north_001.dat", 8000123, 20);
            SampleFiles.WriteHarvest(card, "harvest_2023_north_001.dat", 8500002, 20);

            var reader = new AdaptReader();
            var folderReader = reader.ValidateFolder(card);
            var summary = new Summary();
            Assert.True(folderReader.ReadFiles(summary));
            SampleFiles.DeleteFolder(card);

            Assert.Equal("CyviTor", reader.Context);
            Assert.Equal(3, folderReader.Files.Count);
            Assert.All(folderReader.Files, o => Assert.Equal(new object[] { "North 40", "Home Farm", "Example Grower" }, new[] { o.Properties["Field"], o.Properties["Farm"], o.Properties["Client"] }));
            var planting = summary.Tasks.Single(o => o.Type == TaskType.Seeding);
            Assert.Equal("North 40", planting.Field.Name);
            Assert.Equal(20, planting.Sessions.Single().DataSets.Sum(o => o.Samples.Count));
            Assert.Equal(34000 / 4046.8564224, Average(planting, SensorType.SeedRate), 6);
            Assert.Equal(5 * 0.44704, Average(planting, SensorType.Speed), 6);
            // The liquid map's 20 gal/ac, in ml/m2.
            var liquid = summary.Tasks.Single(o => o.Sessions.Single().DataSets.SelectMany(d => d.SensorUses).Any(u => u.Sensor.SensorType == SensorType.RootSensor));
            Assert.Equal(20 * 3785.411784 / 4046.8564224, Average(liquid, SensorType.RootSensor), 6);
            var harvest = summary.Tasks.Single(o => o != planting && o != liquid);
            Assert.Equal(18, Average(harvest, SensorType.GrainMoisture), 6);
        }

        [Fact]
        public void ThePluginThatChecksItsLicenceRefusesToImportAndToExport()
        {
            // CyviTor reads neither an empty folder nor its (empty) parent; the next plug-in,
            // GS4_4600, checks its licence on Initialize and refuses the placeholder AdaptLicenses holds.
            var empty = Directory.CreateDirectory(Path.Combine(folder, "empty")).FullName;
            Assert.Throws<LicenseRequiredException>(() => new AdaptReader().ValidateFolder(empty));

            var summary = new Summary();
            var currentDirectory = Directory.GetCurrentDirectory();
            try
            {
                // The writer finds the plug-ins under the current folder: the one the build fills.
                Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(AdaptWriter).Assembly.Location));
                var writer = new AdaptWriter { Context = "GS4_4600Plugin" };
                Assert.Throws<LicenseRequiredException>(() => writer.WriteFiles(summary, Path.Combine(folder, "out")));
            }
            finally
            {
                Directory.SetCurrentDirectory(currentDirectory);
            }
            Assert.Equal(StatusCode.Error, summary.LogMessages.Single().StatusCode);
            Assert.False(Directory.Exists(Path.Combine(folder, "out")));
        }
    }
}
