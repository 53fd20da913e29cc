using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.CombineDynamics;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Rasterization;
using Brimeto.Ag.FarmModel.Shared.Prescriptions;
using Brimeto.Ag.FarmModel.Shared.ShapeFile;
using Brimeto.Ag.FarmModel.Spatial;
using Brimeto.Ag.FarmModel.Spatial.Utilities;
using Xunit;

namespace BrimetoAgFarmModel.Tests
{
    public class ModelTests
    {
        private static Session CreateSession(string key, DateTime start, int samples, double area, SensorUse sensorUse, Product product)
        {
            var session = new Session(key) { StartUTC = start, EndUTC = start.AddSeconds(samples) };
            var dataSet = new DataSet(key);
            using (var builder = dataSet.Samples.Open())
            {
                for (var i = 0; i < samples; i++)
                {
                    var sample = new SampleBuilder { CreatedUTC = start.AddSeconds(i), Area = area };
                    sample.SampleValues.Add(new SampleValueBuilder { Product = product, SensorUseValue = new SensorUseValueBuilder { SensorUse = sensorUse, Value = 0.01 } });
                    builder.Add(sample);
                }
            }
            session.DataSets.Add(dataSet);
            return session;
        }

        [Fact]
        public void FinalizeSummaryTotalsInfersTypeAndDropsShortSessions()
        {
            var product = new Product("urea") { Form = ProductForm.Solid };
            var rate = new SensorUse { Sensor = Sensor.CreateSensor("rate", SensorType.ApplicationRate, Units.Kg_m2) };
            var task = new Task("t");
            var start = new DateTime(2021, 5, 2, 8, 0, 0, DateTimeKind.Utc);
            task.Sessions.Add(CreateSession("long", start, 20, 500, rate, product));
            task.Sessions.Add(CreateSession("short", start.AddHours(1), 5, 1, rate, product));
            var empty = new Task("empty");
            empty.Sessions.Add(CreateSession("tiny", start, 2, 1, rate, product));
            var summary = new Summary();
            summary.Tasks.Add(task);
            summary.Tasks.Add(empty);

            summary.FinalizeSummary();

            Assert.Equal(new[] { "t" }, summary.Tasks.Select(o => o.Key));
            var session = task.Sessions.Single();
            Assert.Equal("long", session.Key);
            Assert.Equal(1.0, session.AreaHectares.Estimated, 9);
            var use = session.Products.Single();
            Assert.Equal(100, use.QuantityTotals.Estimated, 9);
            Assert.Equal(1.0, use.AreaTotals.Estimated, 9);
            Assert.Equal(TaskType.Spreading, task.Type);
            Assert.Equal(0.01, rate.ProductStats[product].Avg, 9);
        }

        [Fact]
        public void CombineDynamicsShiftsYieldByTheDelay()
        {
            var flow = new SensorUse { Sensor = Sensor.CreateSensor("flow", SensorType.GrainFlow) };
            var session = new Session("s");
            var dataSet = new DataSet("d");
            var start = new DateTime(2021, 9, 1, 10, 0, 0, DateTimeKind.Utc);
            using (var builder = dataSet.Samples.Open())
            {
                for (var i = 0; i < 5; i++)
                {
                    var sample = new SampleBuilder { CreatedUTC = start.AddSeconds(i) };
                    sample.SampleValues.Add(new SampleValueBuilder { SensorUseValue = new SensorUseValueBuilder { SensorUse = flow, Value = 10 * (i + 1) } });
                    builder.Add(sample);
                }
            }
            session.DataSets.Add(dataSet);
            var setup = CombineDynamicsSetup.GetDefault();
            Assert.Equal(double.MaxValue, setup.MaximumHarvestValue);
            setup.YieldDelay = 2;

            new CombineDynamicsHandler().ApplyDynamics(setup, session);

            var values = dataSet.Samples.Select(o => o.SampleValues.Select(v => v.SensorUseValue.Value).ToArray()).ToList();
            Assert.Equal(new double[] { 30 }, values[0]);
            Assert.Equal(new double[] { 50 }, values[2]);
            Assert.Empty(values[3]);
        }

        [Fact]
        public void CombineDynamicsKeepsAnExactMatchWhenTheLaterSampleIsInterpolated()
        {
            var flow = new SensorUse { Sensor = Sensor.CreateSensor("flow", SensorType.GrainFlow) };
            var session = new Session("s");
            var dataSet = new DataSet("d");
            var start = new DateTime(2021, 9, 1, 10, 0, 0, DateTimeKind.Utc);
            using (var builder = dataSet.Samples.Open())
            {
                foreach (var (seconds, value) in new[] { (0, 10.0), (2, 20.0), (3, 30.0), (5, 50.0) })
                {
                    var sample = new SampleBuilder { CreatedUTC = start.AddSeconds(seconds) };
                    sample.SampleValues.Add(new SampleValueBuilder { SensorUseValue = new SensorUseValueBuilder { SensorUse = flow, Value = value } });
                    builder.Add(sample);
                }
            }
            session.DataSets.Add(dataSet);
            var setup = CombineDynamicsSetup.GetDefault();
            setup.YieldDelay = 2;

            new CombineDynamicsHandler().ApplyDynamics(setup, session);

            // The first sample takes the 2 s reading; the second is interpolated to 40 at 4 s.
            var values = dataSet.Samples.Select(o => o.SampleValues.Single().SensorUseValue.Value).Take(3).ToList();
            Assert.Equal(new double[] { 20, 40, 50 }, values);
        }

        [Fact]
        public void FinalizeSummaryLeavesAProductWithoutASensorOutOfTheTotals()
        {
            var product = new Product("urea") { Form = ProductForm.Solid };
            var task = new Task("t");
            task.Sessions.Add(CreateSession("long", new DateTime(2021, 5, 2, 8, 0, 0, DateTimeKind.Utc), 20, 500, null, product));
            var summary = new Summary();
            summary.Tasks.Add(task);

            summary.FinalizeSummary();

            var session = task.Sessions.Single();
            Assert.Equal(1.0, session.AreaHectares.Estimated, 9);
            Assert.Empty(session.Products);
        }

        [Fact]
        public void RasterizesAnRxPolygonIntoTheCellsItCovers()
        {
            var rx = new RxMap();
            rx.Channels.Add(new RxChannel());
            rx.Polygons.Add(new RxPolygon { Geometry = FmxTests.Square(-93.0, 42.0, 0.001), Values = { 120 } });
            var cells = PolygonUtilities.Rasterize(rx, -93.0, 42.0, 2, 4, 0.001, 0.001);

            Assert.Equal(120, cells[0, 0, 0]);
            Assert.Null(cells[0, 0, 1]);
            Assert.Null(cells[0, 1, 0]);
        }

        [Fact]
        public void ChoosesAGridWithinTheCellLimitAndWithCells()
        {
            // About 830 m by 560 m, and a strip about 3 m high.
            var field = new Rectangle(-93.0, 42.0, -92.99, 42.005);
            var strip = new Rectangle(-93.0, 42.0, -92.99, 42.00003);
            var setup = new RasterizationSetup { MaxTotalCells = 1000 };

            PolygonUtilities.GetRasterSettings(field, setup, out var rows, out var cols, out _, out _);
            PolygonUtilities.GetRasterSettings(strip, RasterizationSetup.Default, out var stripRows, out _, out _, out _);

            Assert.True(rows * cols < 1100, $"{rows} x {cols}");
            Assert.Equal(1, stripRows);
        }

        [Fact]
        public void FindsThePivotCentreOfAnArc()
        {
            var center = new Point(-93.0, 42.0);
            var arc = GuidanceUtilities.CreatePartialPivotLine(center, 300);

            var fitted = SpatialUtilities.CalculateCenter(arc, out var radius);

            Assert.True(fitted.GetDistance(center) < 0.5);
            Assert.Equal(300, radius, 0);
        }

        [Fact]
        public void ExportsPrescriptionRatesPerAcreForUsUnits()
        {
            using (var folder = new TempFolder())
            {
                var rx = new RxMap { Name = "Rx" };
                rx.Channels.Add(new RxChannel { Units = Units.KilogramsPerHectare });
                rx.Polygons.Add(new RxPolygon { Geometry = FmxTests.Square(-93.0, 42.0, 0.001), Values = { 100 } });
                var workOrders = new[] { new WorkOrder { Name = "Zone A", RxMap = rx } };

                var metric = RxUtilities.ExportPrescriptions(workOrders, folder.Path, true, null);
                var us = RxUtilities.ExportPrescriptions(workOrders, folder.Path, false, o => "Zone A us");

                Assert.Equal(100, ReadRate(metric), 4);
                Assert.Equal(89.2179, ReadRate(us), 3);
            }
        }

        [Fact]
        public void GeometryBytesKeepAPolygonsHoles()
        {
            var holed = FmxTests.Square(-93.0, 42.0, 0.01);
            holed.Add(FmxTests.Square(-92.995, 42.005, 0.001)[0]);
            var read = (MultiPolygon)WKBUtilities.ParseGeometryByteArray(WKBUtilities.ToByteArray(new MultiPolygon { holed, FmxTests.Square(-92.0, 42.0, 0.01) }));

            Assert.Equal(new[] { 2, 1 }, read.Select(o => o.Count));
            Assert.Equal(-92.0, read[1][0][0].Longitude);
        }

        private static double ReadRate(string path)
        {
            using (var reader = new ShapeFileReader(path))
            {
                Assert.IsType<MultiPolygon>(reader.Read());
                return (double)reader.GetValues()["Rate1"];
            }
        }
    }
}
