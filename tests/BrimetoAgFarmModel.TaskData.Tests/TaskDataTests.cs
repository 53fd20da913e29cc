using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.Spatial;
using Xunit;

namespace BrimetoAgFarmModel.TaskData.Tests
{
    public class TaskDataTests
    {
        // Header of the spreader's log: rate 0, width 1, total area 2, work state 3.
        private const string SpreaderValues = "<DLV A=\"0007\" B=\"\" C=\"DET4\"/><DLV A=\"0043\" B=\"\" C=\"DET4\"/><DLV A=\"0074\" B=\"\" C=\"DET4\"/><DLV A=\"008D\" B=\"\" C=\"DET4\"/>";

        private const string SpreaderTask = @"
  <TSK A=""TSK1"" B=""Spreading"" E=""PFD1"" F=""WKR1"" G=""4"">
    {0}
    <WAN A=""WKR1""><ASP A=""2024-05-01T10:00:00Z"" B=""2024-05-01T12:00:00Z"" D=""4""/></WAN>
    <DAN C=""DVC1""/><DAN C=""DVC2""/>
    <CNN A=""DVC1"" B=""DET3"" C=""DVC2"" D=""DET5""/>
    <PAN A=""PDT1"" E=""DET4""><ASP A=""2024-05-01T10:00:00Z"" D=""4""/></PAN>
    <CAN A=""CCT1"" B=""CCL1""><ASP A=""2024-05-01T10:00:04Z"" D=""4""/></CAN>
    {1}
  </TSK>";

        private static void WriteSpreaderTask(TaskDataFolder folder, string times, params string[] logs)
        {
            folder.WriteTaskData(string.Format(SpreaderTask, times, string.Concat(logs.Select(o => $"<TLG A=\"{o}\"/>"))));
        }

        /// <summary>
        /// Twelve records of 200 kg/ha over 12 m, the area total reaching 25000 m² at the last.
        /// </summary>
        private static object[][] SpreaderTrack(int count = 12)
        {
            return TaskDataFolder.Track(count, i => new object[] { 0, 20000, 1, 12000, 2, 25000 * (i + 1) / count, 3, 1 });
        }

        [Fact]
        public void ReadsACompletedTaskIntoASession()
        {
            using (var folder = new TaskDataFolder())
            {
                WriteSpreaderTask(folder, "<TIM A=\"2024-05-01T10:00:00Z\" B=\"2024-05-01T10:20:00Z\" D=\"4\"><DLV A=\"0051\" B=\"340\" C=\"DET4\"/></TIM>", "TLG00001");
                folder.WriteLog("TLG00001", SpreaderValues, SpreaderTrack());

                var summary = folder.Read();

                var task = summary.Tasks.Single();
                Assert.Equal("North Forty", task.Field.Name);
                Assert.Equal("Wheat", task.Crop.Name);
                var session = task.Sessions.Single();
                Assert.Equal(TaskDataFolder.Start.AddMinutes(20), session.EndUTC);
                Assert.Equal("Jo Smith", session.Operators.Single().Operator.Name);
                Assert.Equal(2.5, session.AreaHectares.Reported.Value, 6);
                Assert.Contains(new KeyValuePair<string, object>("APP_TOTAL_MASS", 340.0), session.Properties);
                var samples = session.DataSets.Single().Samples.ToList();
                Assert.Equal(12, samples.Count);
                var rate = samples[0].SampleValues.Single(o => o.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.ApplicationRate);
                Assert.Equal("Urea", rate.Product.Name);
                Assert.Equal(0.02, rate.SensorUseValue.Value, 9);
                Assert.Equal("Stone", samples[2].Markers.Single().Name);
                Assert.Empty(samples[3].Markers);
                // 200 kg/ha over the 12 m wide track of 11 steps.
                Assert.Equal(0.02 * samples.Sum(o => o.Area), session.Products.Single().QuantityTotals.Estimated, 6);
            }
        }

        [Fact]
        public void ReadsAPlannedTaskWithAGridIntoAWorkOrder()
        {
            using (var folder = new TaskDataFolder())
            {
                folder.WriteTaskData(@"
  <TSK A=""TSK2"" B=""Plan"" E=""PFD1"" F=""WKR1"" G=""1"">
    <TZN A=""1""><PDV A=""0006"" B=""10000"" C=""PDT1""/></TZN>
    <TZN A=""2""><PDV A=""0006"" B=""20000"" C=""PDT1""/><PDV A=""0006"" B=""30000"" C=""PDT1""/></TZN>
    <TIM A=""2024-06-01T08:00:00Z"" C=""3600"" D=""1""/>
    <WAN A=""WKR1""><ASP A=""2024-06-01T08:00:00Z"" C=""1800"" D=""1""/></WAN>
    <GRD A=""52.0"" B=""5.0"" C=""0.001"" D=""0.002"" E=""2"" F=""2"" G=""GRD00001"" I=""1""/>
  </TSK>");
                System.IO.File.WriteAllBytes(System.IO.Path.Combine(folder.Path, "TASKDATA", "GRD00001.bin"), new byte[] { 1, 2, 2, 1 });

                var summary = folder.Read();

                var workOrder = summary.WorkOrders.Single();
                Assert.Equal("North Forty", workOrder.Field.Name);
                Assert.Equal(TimeSpan.FromHours(1), workOrder.Duration);
                Assert.Equal(1800, workOrder.Operators.Single().TimeTotals.Estimated);
                var channel = workOrder.RxMap.Channels.Single();
                Assert.Equal("Urea", channel.Product.Name);
                Assert.Equal(Units.PerAreaKilograms, channel.Units);
                // mg/m² as kg/ha, cells row by row from the south-west corner; one value per
                // channel of the first zone, so zone 2's second variable is left out.
                Assert.Equal(new double?[] { 100, 200, 200, 100 }, workOrder.RxMap.Polygons.Select(o => o.Values.Single()));
                var cell = workOrder.RxMap.Polygons[1].Geometry.Single();
                Assert.Equal(5.002, cell.Min(o => o.Longitude), 9);
                Assert.Equal(52.0, cell.Min(o => o.Latitude), 9);
            }
        }

        [Fact]
        public void ReadsAPlannedTaskWhoseDeviceHasNoAllocationStamp()
        {
            using (var folder = new TaskDataFolder())
            {
                // A CNH baler, known as an implement once its logged task is read.
                folder.WriteTaskData(@"
  <DVC A=""DVC4"" B=""Baler"" D=""A000000000000000""><DET A=""DET7"" B=""1"" C=""1"" D=""Baler""><DOR A=""40""/></DET><DPD A=""40"" B=""011B"" D=""8"" E=""Bale count""/></DVC>
  <TSK A=""TSK5"" B=""Baling"" E=""PFD1"" G=""4""><DAN C=""DVC4""/><TLG A=""TLG00001""/></TSK>
  <TSK A=""TSK6"" B=""Plan"" E=""PFD1"" G=""1""><TZN A=""1""><PDV A=""0006"" B=""10000"" C=""PDT1""/></TZN><DAN C=""DVC4""/></TSK>", "CNH");
                folder.WriteLog("TLG00001", "<DLV A=\"011B\" B=\"\" C=\"DET7\"/>", TaskDataFolder.Track(12, i => new object[] { 0, i }));

                var workOrder = folder.Read().WorkOrders.Single();

                Assert.Equal("Baler", workOrder.Implements.Single().Implement.Name);
            }
        }

        [Fact]
        public void LeavesOutAPositionWithoutAFix()
        {
            using (var folder = new TaskDataFolder())
            {
                WriteSpreaderTask(folder, "", "TLG00001");
                var records = SpreaderTrack();
                records[4][3] = 0;
                folder.WriteLog("TLG00001", SpreaderValues, records);

                var samples = folder.Read(o => o.ApplyInLineOffset = false).Tasks.Single().Sessions.Single().DataSets.Single().Samples.ToList();

                Assert.Null(samples[4].Geometry);
                Assert.Equal(52.10015, ((Point)samples[3].Geometry).Latitude, 9);
                Assert.Equal(0, samples[5].Distance);
            }
        }

        [Fact]
        public void GroupsLogsIntoTheEffectiveTimesWithTheirOwnTotals()
        {
            using (var folder = new TaskDataFolder())
            {
                WriteSpreaderTask(folder,
                    "<TIM A=\"2024-05-01T10:00:00Z\" B=\"2024-05-01T10:30:00Z\" D=\"4\"><DLV A=\"0051\" B=\"100\" C=\"DET4\"/></TIM>" +
                    "<TIM A=\"2024-05-01T11:00:00Z\" B=\"2024-05-01T11:30:00Z\" D=\"4\"><DLV A=\"0051\" B=\"250\" C=\"DET4\"/></TIM>" +
                    "<TIM A=\"2024-05-01T09:00:00Z\" B=\"2024-05-01T09:10:00Z\" D=\"1\"/>",
                    "TLG00001", "TLG00002", "TLG00003");
                folder.WriteLog("TLG00001", SpreaderValues, SpreaderTrack());
                folder.WriteLog("TLG00002", SpreaderValues, SpreaderTrack().Select(o => new object[] { 3600 + (int)o[0] }.Concat(o.Skip(1)).ToArray()).ToArray());
                folder.WriteLog("TLG00003", SpreaderValues, SpreaderTrack().Select(o => new object[] { 7200 + (int)o[0] }.Concat(o.Skip(1)).ToArray()).ToArray());

                var sessions = folder.Read().Tasks.Single().Sessions.OrderBy(o => o.StartUTC).ToList();

                Assert.Equal(new[] { 0.0, 1, 2 }, sessions.Select(o => (o.StartUTC - TaskDataFolder.Start).TotalHours));
                Assert.All(sessions, o => Assert.Single(o.DataSets));
                // The totals of the times run on, so the second time adds 150.
                Assert.Equal(new object[] { 100.0, 150.0 }, sessions.Take(2).Select(o => o.Properties.Single(p => p.Key == "APP_TOTAL_MASS").Value));
                Assert.DoesNotContain(sessions[2].Properties, o => o.Key == "APP_TOTAL_MASS");
            }
        }

        [Fact]
        public void MovesSamplesToTheWorkingPointBehindTheHitch()
        {
            using (var folder = new TaskDataFolder())
            {
                WriteSpreaderTask(folder, "", "TLG00001");
                folder.WriteLog("TLG00001", SpreaderValues, SpreaderTrack());

                var moved = folder.Read().Tasks.Single().Sessions.Single().DataSets.Single().Samples.Select(o => (Point)o.Geometry).ToList();
                var logged = folder.Read(o => o.ApplyInLineOffset = false).Tasks.Single().Sessions.Single().DataSets.Single().Samples.Select(o => (Point)o.Geometry).ToList();

                // GPS 0.5 m ahead, hitch 1.5 m behind the tractor's reference point, working point 2 m
                // behind the spreader's hitch: 4 m back along the track.
                Assert.Equal(4.0, SpatialUtilities.GetDistance(moved[5], logged[5]), 2);
                Assert.True(moved[5].Latitude < logged[5].Latitude);
            }
        }

        [Fact]
        public void AppliesTheCombineDelaysFromTheLogsAndSettings()
        {
            using (var folder = new TaskDataFolder())
            {
                folder.WriteTaskData(@"
  <TSK A=""TSK3"" B=""Harvest"" E=""PFD9"" G=""4""><DAN C=""DVC3""/><TLG A=""TLG00001""/></TSK>
  <TSK A=""TSK4"" B=""Harvest 2"" E=""PFD9"" G=""4""><DAN C=""DVC3""/><TLG A=""TLG00002""/></TSK>");
                var records = Enumerable.Range(0, 12).Select(i => new object[] { i, 52.1 + i * 0.00003, 5.1, 4, 0, 1000000 * (i + 1), 1, 1000 * (i + 1) }).ToArray();
                folder.WriteLog("TLG00001", "<DLV A=\"0057\" B=\"\" C=\"DET6\"/><DLV A=\"00B7\" B=\"\" C=\"DET6\"/>", records);
                folder.WriteLog("TLG00002", "<DLV A=\"0057\" B=\"\" C=\"DET6\"/><DLV A=\"00B7\" B=\"\" C=\"DET6\"/>", records);

                var tasks = folder.Read(o => o.CombineDynamicsSetup.StartDelay = 5).Tasks.ToList();
                var task = tasks[0];
                // Each task starts from the configured setup, not from the one before it.
                Assert.Contains(new KeyValuePair<string, object>("START_DELAY", 2.0), tasks[1].Sessions.Single().Properties);

                Assert.Equal(TaskType.Combine, task.Type);
                Assert.Equal("Unknown Crop", task.Crop.Name);
                var session = task.Sessions.Single();
                // Yield delay 3 s from the combine's latency; the start delay is kept relative to it.
                Assert.Contains(new KeyValuePair<string, object>("YIELD_DELAY", 3.0), session.Properties);
                Assert.Contains(new KeyValuePair<string, object>("START_DELAY", 2.0), session.Properties);
                Assert.Contains(new KeyValuePair<string, object>("YIELD_TOTAL_DRY_MASS", 12000.0), session.Properties);
                // One use of the commodity carries both the reported and the estimated quantity.
                var use = session.Products.Single();
                Assert.Equal(12000, use.QuantityTotals.Reported);
                Assert.True(use.QuantityTotals.Estimated > 0);
                var flows = session.DataSets.Single().Samples.Select(o => o.SampleValues.SingleOrDefault()?.SensorUseValue.Value).ToList();
                Assert.Equal(4.0, flows[0]);
                Assert.Null(flows[11]);
            }
        }
    }
}
