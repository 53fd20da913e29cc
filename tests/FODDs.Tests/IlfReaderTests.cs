using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using TorraNor.COM.FODM;
using Xunit;

namespace FODDs.Tests
{
    public class IlfReaderTests : HostTest
    {
        /// <summary>
        /// Region carries the grower, farm, field and season filters. The group valid flag is "1"
        /// or "0".
        /// </summary>
        string Log(string gpsType, string operation, bool valid, params string[] samples)
        {
            return string.Format(Header, gpsType) + string.Format(Region, operation) +
                "Group\t1713600000\t" + (valid ? "1" : "0") + "\nProduct\tGlyphosate\n" + string.Concat(samples);
        }

        [Fact]
        public void ValidateFolderListsTheGpsLogsOfTheFolderAndItsSubfolders()
        {
            // 240 in is a distance of 20 ft, and 360 in is a width of 30 ft.
            string sample = Sample(0, 41.5, -93.6, 240, 20, 360, true);
            WriteIlf("a.ilf", Log("agLIGPSBasedLevelPoint", "agLIEquipConfigOperationApply", true, sample, sample));
            WriteIlf("sub/b.ilf", Log("agLIGPSBasedLevelGroup", "agLIEquipConfigOperationSeed", true, sample));
            WriteIlf("sub/deeper/c.ilf", Log("agLIGPSBasedLevelPoint", "agLIEquipConfigOperationApply", true, sample));
            WriteIlf("nogps.ilf", Log("agLIGPSBasedNone", "agLIEquipConfigOperationApply", true, sample));
            WriteIlf("invalid.ilf", Log("agLIGPSBasedLevelPoint", "agLIEquipConfigOperationApply", false, sample));
            WriteIlf("notes.txt", "not a log");

            // Only a and b are expected: the log without GPS, the invalid group and the text file
            // are skipped, and c two folders down is not listed.
            foDevice device = Load((IfoFODD)Create("ilfFOD.ilfApplicationReader"), Folder);

            Assert.Equal(new[] { "Task", "Records", "Date", "Size", "SerialNumber", "Season" }, device.FileColumns.Select(c => c.Key));
            Dictionary<string, IfoFile> files = device.Files.Cast<IfoFile>().ToDictionary(f => f.Name);
            Assert.Equal(new[] { "a", "b" }, files.Keys.OrderBy(k => k));
            // The file key is "K" followed by the file name.
            Assert.Equal("Ka", files["a"].Key);
            Assert.Equal("Application", files["a"].Properties["Task"].Value);
            Assert.Equal("2", files["a"].Properties["Records"].Value);
            Assert.Equal("4200123", files["a"].Properties["SerialNumber"].Value);
            Assert.Equal("2024", files["a"].Properties["Season"].Value);
            Assert.Equal("Seeding", files["b"].Properties["Task"].Value);

            // A file path is taken as one log.
            device = Load((IfoFODD)Create("ilfFOD.ilfApplicationReader"), Path.Combine(Folder, "sub", "deeper", "c.ilf"));
            Assert.Equal("c", device.Files.Cast<IfoFile>().Single().Name);
        }

        [Fact]
        public void ReadFilesLoadsRegionsMachinesProductsAndPointsIntoTheSummary()
        {
            WriteIlf("a.ilf", Log("agLIGPSBasedLevelPoint", "agLIEquipConfigOperationApply", true,
                Sample(0, 41.5, -93.6, 240, 20, 360, true),
                Sample(1, 41.5, -93.599, 100, 21, 360, true),
                Sample(2, 41.5, -93.598, 240, 0, 360, false),
                Sample(3, 0, -93.597, 240, 22, 480, true)));
            IfoFODD reader = (IfoFODD)Create("ilfFOD.ilfApplicationReader");
            foDevice device = Load(reader, Folder);
            foSummary summary = new foSummary();
            CallBack callBack = new CallBack();

            Assert.True(reader.ReadFiles(new foSummaryLoader(summary, device), device.Files, callBack));

            foRegion region = summary.Regions.Cast<foRegion>().Single();
            // The key joins "agl", the monitor serial, the file name and the group time.
            Assert.Equal("agl_4200123_a_1713600000", region.Key);
            Assert.Equal("North load", region.Name);
            Assert.Equal("Spraying", region.Task.Name);
            Assert.Equal("Back 40", region.Domain.Name);
            Assert.Equal("Home", region.Domain.Parent.Name);
            Assert.Equal("Acme", region.Domain.Parent.Parent.Name);
            Assert.Equal("Glyphosate", region.ProductUses["Glyphosate"].Product.Name);
            // 30 in shows as 2.500 ft; Replace covers cultures that use a comma separator.
            Assert.Equal("2.500 ft", region.UserProperties["Boom height"].Value.Replace(',', '.'));
            Assert.Equal("No-till", region.UserProperties["Tillage"].Value);
            Assert.Equal("2024", device.Properties["Season"].Value);

            // Disengaged wins over slow, slow over a bad position; distances and widths in feet.
            Assert.Equal(new[] { FODM_MappableStates.FODM_MappableState_Valid, FODM_MappableStates.FODM_MappableState_Speed,
                FODM_MappableStates.FODM_MappableState_Control, FODM_MappableStates.FODM_MappableState_PosError }, region.Sites.Select(s => s.State).ToArray());
            foSite first = region.Sites[0];
            Assert.Equal(1713600000, first.Seconds);
            Assert.Equal(20, first.Distance.Value, 6);
            Assert.Equal(30, first.Width.Value, 6);
            Assert.Equal(20, first.SensorValues["Rate1"]);
            Assert.Equal(1, first.EngagedComponents);
            Assert.Equal(0, region.Sites[2].EngagedComponents);
            IfoMachine machine = summary.Machines.Cast<IfoMachine>().Single();
            Assert.Equal(40, machine.MaxWidth.Value, 6);
            // The whole read reports one progress run from 0 to 100, with the enum prefix
            // stripped.
            Assert.Equal(new[] { "LOAD_FILE 0..100" }, callBack.Runs.Select(r => r.Replace("FODM_PROGRESS_", "")));
            Assert.Equal(100, callBack.Last);
        }

        [Fact]
        public void ReadFilesStopsWhenTheHostCancels()
        {
            StringBuilder samples = new StringBuilder();
            // The seconds cycle with i % 60, because the timestamp only takes 0 to 59.
            for (int i = 0; i < 1200; i++)
                samples.Append(Sample(i % 60, 41.5, -93.6 + i * 0.0001, 240, 20, 360, true));
            WriteIlf("a.ilf", Log("agLIGPSBasedLevelPoint", "agLIEquipConfigOperationApply", true, samples.ToString()));
            WriteIlf("b.ilf", Log("agLIGPSBasedLevelPoint", "agLIEquipConfigOperationApply", true, samples.ToString()));
            IfoFODD reader = (IfoFODD)Create("ilfFOD.ilfApplicationReader");
            foDevice device = Load(reader, Folder);
            foSummary summary = new foSummary();

            Assert.False(reader.ReadFiles(new foSummaryLoader(summary, device), device.Files, new CallBack { Continue = false }));

            // The first file stops at its 1000th record and the second is not read.
            Assert.Equal(999, summary.Regions.Cast<foRegion>().Single().Sites.Count);
        }

        [Fact]
        public void ReadFilesStopsTheWholeFileWhenTheHostCancels()
        {
            StringBuilder samples = new StringBuilder();
            for (int i = 0; i < 1200; i++)
                samples.Append(Sample(i % 60, 41.5, -93.6 + i * 0.0001, 240, 20, 360, true));
            WriteIlf("a.ilf", Log("agLIGPSBasedLevelPoint", "agLIEquipConfigOperationApply", true, samples.ToString()) +
                "Group\t1713603600\t1\nProduct\tGlyphosate\n" + Sample(0, 41.5, -93.5, 240, 20, 360, true));
            IfoFODD reader = (IfoFODD)Create("ilfFOD.ilfApplicationReader");
            foDevice device = Load(reader, Folder);
            foSummary summary = new foSummary();

            Assert.False(reader.ReadFiles(new foSummaryLoader(summary, device), device.Files, new CallBack { Continue = false }));

            // The file's second sample group is not read after the cancel in its first.
            Assert.Equal("agl_4200123_a_1713600000", summary.Regions.Cast<foRegion>().Single().Key);
        }
    }
}
