using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.RDS;
using Xunit;

namespace BrimetoAgFarmModel.Tests
{
    public class RdsTests
    {
        /// <summary>
        /// A job: header, region (farm, field, crop, machine), twelve data rows two seconds and
        /// 2.5 m apart, and a footer of 0.5 h, 0.12 ha and 0.15 t.
        /// </summary>
        internal static void WriteJob(string path)
        {
            var lines = new List<string>
            {
                "DH1@00004080@00005080",
                "VH@20200915@10300000",
                "DN1@09000040@09001200@00501040@00502200@09004200@09005200@09006060",
                "VN@0007@Hill Farm@0012@North Forty@Corn@P1234@000042",
                "DN1@00006041@00012041@00017063@00016061@00201117@00202117@00203020@00204061@00208080@00210080",
            };
            for (var i = 0; i < 12; i++)
            {
                var seconds = 31 * 60 + i * 2;
                lines.Add($"VN@0090@0185@{12 + i % 3:D6}@000095@{521234567 + i * 225:D11}@-0011234567@04@001234@10{seconds / 60:D2}{seconds % 60:D2}00@20200915");
            }
            lines.Add("DN1@00007052@00008052@00009052");
            lines.Add("VN@00050@00012@00015");
            lines.Add("EN1");
            File.WriteAllLines(path, lines);
        }

        [Fact]
        public void ReadsAJobFileIntoTheSummary()
        {
            using (var folder = new TempFolder())
            {
                WriteJob(folder.Combine("JOB.F01"));
                File.WriteAllText(folder.Combine("notes.txt"), "not a job");

                var reader = new RdsReader().ValidateFolder(folder.Path);
                Assert.Equal(new[] { "JOB.F01" }, reader.Files.Select(o => o.Name));

                var summary = new Summary();
                Assert.True(reader.ReadFiles(summary));

                Assert.Equal("Hill Farm", summary.Farms.Single().Name);
                Assert.Equal("North Forty", summary.Fields.Single().Name);
                Assert.Equal("P1234", summary.Crops.Single().Subcrop);
                var task = summary.Tasks.Single();
                Assert.Equal(TaskType.Grain, task.Type);
                var session = task.Sessions.Single();
                Assert.Equal(12, session.DataSets.Single().Samples.Count);
                Assert.Equal(0.12, session.AreaHectares.Reported.Value, 6);
                Assert.Equal(1800, session.Duration.TotalSeconds);
                Assert.Equal(150, session.Products.Single(o => o.QuantityTotals.Reported.HasValue).QuantityTotals.Reported.Value, 6);
                var second = session.DataSets.Single().Samples.ElementAt(1);
                var distance = second.SampleValues.Single(o => o.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.Distance);
                Assert.Equal(2.5, distance.SensorUseValue.Value, 1);
            }
        }

        [Fact]
        public void CarriesSixtySecondsIntoTheNextMinute()
        {
            using (var folder = new TempFolder())
            {
                var path = folder.Combine("JOB.F01");
                WriteJob(path);
                File.WriteAllText(path, File.ReadAllText(path).Replace("VH@20200915@10300000", "VH@20200915@10296000"));

                var summary = new Summary();
                new RdsReader().ValidateFolder(folder.Path).ReadFiles(summary);

                Assert.Equal(new DateTime(2020, 9, 15, 10, 30, 0, DateTimeKind.Utc), summary.Tasks.Single().Sessions.Single().StartUTC);
            }
        }

        [Fact]
        public void WritesTheFarmAndFieldLists()
        {
            using (var folder = new TempFolder())
            {
                var summary = new Summary();
                var farm = new Farm("f1") { Name = "Hill Farm" };
                summary.Farms.Add(farm);
                summary.Fields.Add(new Field("a") { Name = "North", Farm = farm });
                summary.Fields.Add(new Field("b") { Name = "South", Farm = farm });

                new RdsWriter().WriteFiles(summary, folder.Path);

                Assert.Equal(new[] { "~FRMSTART", "~FRM001,Hill Farm", "~FRMEND" }, File.ReadAllLines(folder.Combine("RDS_DATA.XXX", "FarmList.rds")));
                Assert.Equal(new[] { "~FLDSTART,Hill Farm", "~FLD0001,North", "~FLD0002,South", "~FLDEND,Hill Farm" }, File.ReadAllLines(folder.Combine("RDS_DATA.XXX", "FIELDS01.rds")));
            }
        }
    }
}
