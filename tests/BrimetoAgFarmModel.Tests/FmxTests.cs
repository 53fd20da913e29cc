using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.FMX;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Shared.ShapeFile;
using Brimeto.Ag.FarmModel.Spatial;
using Xunit;

namespace BrimetoAgFarmModel.Tests
{
    public class FmxTests
    {
        internal static Polygon Square(double lon, double lat, double size)
        {
            return new Polygon { new Line { new Point(lon, lat), new Point(lon, lat + size), new Point(lon + size, lat + size), new Point(lon + size, lat), new Point(lon, lat) } };
        }

        /// <summary>
        /// A field with boundary, landmark and AB line, a second field with no task, and a task
        /// keyed as the RDS reader keys its tasks, with one session of ten coverage polygons
        /// applying a liquid product.
        /// </summary>
        private static Summary CreateSummary()
        {
            var summary = new Summary();
            var client = new Client("c") { Name = "Smith" };
            var farm = new Farm("f") { Name = "Hill", Client = client };
            var field = new Field("fi") { Name = "North", Farm = farm, Boundary = new MultiPolygon { Square(-93.0, 42.0, 0.001) } };
            field.Landmarks.Add(new Landmark("w") { Name = "Old well", Type = LandmarkType.Well, Geometry = new Point(-92.9995, 42.0005) });
            field.GuidanceGroups.Add(new PatternGroup("g", new[] { new ABLine("ab") { Name = "AB 1", A = new Point(-93.0, 42.0), B = new Point(-93.0, 42.001) } }));
            summary.Clients.Add(client);
            summary.Farms.Add(farm);
            summary.Fields.Add(field);
            summary.Fields.Add(new Field("so") { Name = "South", Farm = farm });

            var task = new Task("Unknown_f_fi__2021") { Name = "Spray", Field = field };
            var session = new Session("s") { StartUTC = new DateTime(2021, 5, 2, 8, 0, 0, DateTimeKind.Utc), EndUTC = new DateTime(2021, 5, 2, 9, 0, 0, DateTimeKind.Utc) };
            session.AreaHectares.Reported = 2.5;
            session.Conditions.SoilType = SoilType.Sand;
            session.Conditions.WindDirectionDEG = 270;
            session.Conditions.SkyCondition = SkyCondition.Cloudy;
            var liquid = new Product("l") { Name = "Glyphosate", Form = ProductForm.Liquid };
            session.Products.Add(new ProductUse { Product = liquid });
            var rate = new SensorUse { Sensor = Sensor.CreateSensor("Rate", SensorType.ApplicationRate) };
            session.Operators.Add(new OperatorUse { Operator = new Operator("ann") { Name = "Ann" } });
            var speed = new SensorUse { Sensor = Sensor.CreateSensor("Speed", SensorType.Speed) };
            var dataSet = new DataSet("d");
            dataSet.SensorUses.Add(speed);
            dataSet.SensorUses.Add(rate);
            using (var samples = dataSet.Samples.Open())
            {
                for (var i = 0; i < 10; i++)
                {
                    var sample = new SampleBuilder { CreatedUTC = session.StartUTC.AddSeconds(i), Geometry = Square(-93.0 + i * 0.0001, 42.0, 0.0001) };
                    sample.SampleValues.Add(new SampleValueBuilder { SensorUseValue = new SensorUseValueBuilder { SensorUse = speed, Value = 2 + i } });
                    sample.SampleValues.Add(new SampleValueBuilder { Product = liquid, SensorUseValue = new SensorUseValueBuilder { SensorUse = rate, Value = 0.14 } });
                    samples.Add(sample);
                }
            }
            session.DataSets.Add(dataSet);
            task.Sessions.Add(session);
            summary.Tasks.Add(task);
            return summary;
        }

        [Fact]
        public void WritesAFolderThatTheReaderReadsBack()
        {
            using (var folder = new TempFolder())
            {
                var writer = new FMXWriter { Context = "Test", Application = "Tests", ApplicationVersion = "1" };
                writer.WriteFiles(CreateSummary(), folder.Path);
                var fieldFolder = folder.Combine("AgGPS", "Data", "Smith", "Hill", "North");
                Assert.True(File.Exists(Path.Combine(fieldFolder, "Boundary.shp")));
                Assert.Single(Directory.GetFiles(fieldFolder, "*.pos"));
                Assert.Contains("[Client]" + Environment.NewLine + "Smith", File.ReadAllText(folder.Combine("AgGPS", "Data Dictionary", "EZOffice_DataDictionary.txt")));

                var reader = new FMXReader().ValidateFolder(folder.Path);
                Assert.Equal(new[] { "North", "South", "Spray" }, reader.Files.Select(o => o.Name));
                using (var southHistory = new DBaseReader(folder.Combine("AgGPS", "Data", "Smith", "Hill", "South", "EventHistory.dbf")))
                {
                    Assert.False(southHistory.Read());
                }
                var summary = new Summary();
                reader.ReadFiles(summary);

                var field = summary.Fields.First();
                Assert.Equal("Smith", field.Farm.Client.Name);
                Assert.Equal(5, field.Boundary.Single().Single().Count);
                Assert.Equal(-93.0, field.Origin.Longitude, 6);
                Assert.Equal("Old well", field.Landmarks.Single().Name);
                var ab = Assert.IsType<ABLine>(field.GuidanceGroups.Single().Patterns.Single());
                Assert.Equal(42.001, ab.B.Latitude, 9);

                var task = summary.Tasks.Single();
                Assert.Same(field, task.Field);
                var session = task.Sessions.Single();
                Assert.Equal(new DateTime(2021, 5, 2, 8, 0, 0), session.StartUTC);
                Assert.Equal(2.5, session.AreaHectares.Reported.Value, 6);
                Assert.Equal(SoilType.Sand, session.Conditions.SoilType);
                Assert.Equal(270, session.Conditions.WindDirectionDEG);
                Assert.Equal(SkyCondition.Cloudy, session.Conditions.SkyCondition);
                Assert.Equal(ProductForm.Liquid, session.Products.Single().Product.Form);
                Assert.Equal("Ann", session.Operators.Single().Operator.Name);
                var samples = session.DataSets.Single().Samples.ToList();
                Assert.Equal(10, samples.Count);
                Assert.Equal(0.14, samples[0].SampleValues.Single(v => v.Product != null).SensorUseValue.Value, 6);
                Assert.Equal(new double[] { 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 }, samples.Select(o => o.SampleValues.Single(v => v.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.Speed).SensorUseValue.Value));
            }
        }

        [Fact]
        public void WritesAndReadsThePosFileNameWithPointsUnderACommaCulture()
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var folder = new TempFolder())
                {
                    var summary = CreateSummary();
                    summary.Fields.First().Origin = new Point(-93.5, 42.25) { Altitude = 300.5 };
                    new FMXWriter().WriteFiles(summary, folder.Path);
                    var fieldFolder = folder.Combine("AgGPS", "Data", "Smith", "Hill", "North");
                    Assert.Equal("-93.5E42.25N300.5H.pos", Path.GetFileName(Directory.GetFiles(fieldFolder, "*.pos").Single()));

                    var read = new Summary();
                    new FMXFieldFile(fieldFolder).Read(read);
                    var origin = read.Fields.Single().Origin;
                    Assert.Equal(new[] { -93.5, 42.25, 300.5 }, new[] { origin.Longitude, origin.Latitude, origin.Altitude.Value });
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ReadsDifferentialGpsStatusAsDgps()
        {
            using (var folder = new TempFolder())
            {
                new FMXWriter().WriteFiles(CreateSummary(), folder.Path);
                var path = Directory.GetFiles(folder.Path, "Coverage.dbf", SearchOption.AllDirectories).Single();
                var rows = new List<Dictionary<string, object>>();
                using (var dbf = new DBaseReader(path))
                {
                    while (dbf.Read())
                        rows.Add(dbf.GetValues());
                }
                var columns = new List<DBaseColumn>();
                columns.AddNumber("GPS_Status", 0);
                columns.AddDate("DateClosed");
                columns.AddText("TimeClosed", 10);
                using (var dbf = new DBFBuilder(path, columns))
                {
                    rows.ForEach(row => dbf.Write(new Dictionary<string, object>(row) { ["GPS_Status"] = 13 + rows.IndexOf(row) % 3 }));
                }

                var summary = new Summary();
                new FMXReader().ValidateFolder(folder.Path).ReadFiles(summary);

                var samples = summary.Tasks.Single().Sessions.Single().DataSets.Single().Samples.ToList();
                Assert.All(samples, o => Assert.Equal((double)GPSQuality.DGPS, o.SampleValues.Single(v => v.SensorUseValue.SensorUse.Sensor.SensorType == SensorType.GPSStatus).SensorUseValue.Value));
            }
        }

        [Fact]
        public void WritesMultiPartLandmarks()
        {
            using (var folder = new TempFolder())
            {
                var summary = CreateSummary();
                summary.Fields.First().Landmarks.Add(new Landmark("wet") { Name = "Wet", Type = LandmarkType.Wet, Geometry = new MultiPolygon { Square(-93.0, 42.0, 0.0001), Square(-92.9995, 42.0, 0.0001) } });
                summary.Fields.First().Landmarks.Add(new Landmark("tile") { Name = "Tile", Type = LandmarkType.Tile, Geometry = new MultiLine { new Line { new Point(-93.0, 42.0), new Point(-93.0, 42.0005) }, new Line { new Point(-92.9995, 42.0005), new Point(-92.9995, 42.001) } } });
                new FMXWriter().WriteFiles(summary, folder.Path);

                using (var reader = new ShapeFileReader(folder.Combine("AgGPS", "Data", "Smith", "Hill", "North", "AreaFeature.shp")))
                {
                    Assert.Equal(2, ((MultiPolygon)reader.Read()).Count);
                    Assert.Equal(2 * Square(-93.0, 42.0, 0.0001).GetArea(), (double)reader.GetValues()["Area"], 2);
                }
                using (var reader = new ShapeFileReader(folder.Combine("AgGPS", "Data", "Smith", "Hill", "North", "LineFeature.shp")))
                {
                    Assert.Equal(2, ((MultiLine)reader.Read()).Count);
                    Assert.Equal(new Point(-93.0, 42.0).GetDistance(new Point(-92.9995, 42.001)), (double)reader.GetValues()["Length"], 2);
                }
            }
        }

        [Fact]
        public void FitsAPivotToASwathArc()
        {
            using (var folder = new TempFolder())
            {
                var summary = new Summary();
                var field = new Field("fi") { Name = "Circle", Farm = new Farm("f") { Name = "Hill", Client = new Client("c") { Name = "Smith" } } };
                var pivot = new Pivot("p") { Name = "Pivot", Center = new Point(-93.0, 42.0), Radius = 200 };
                field.GuidanceGroups.Add(new PatternGroup("g", new[] { pivot }));
                summary.Fields.Add(field);
                new FMXWriter().WriteFiles(summary, folder.Path);

                var read = new Summary();
                new FMXFieldFile(folder.Combine("AgGPS", "Data", "Smith", "Hill", "Circle")).Read(read);

                var fitted = Assert.IsType<FMXPivot>(read.Fields.Single().GuidanceGroups.Single().Patterns.Single());
                Assert.True(fitted.Center.GetDistance(pivot.Center) < 0.5, "centre off by " + fitted.Center.GetDistance(pivot.Center));
                Assert.Equal(200, fitted.Radius, 3);
                Assert.Equal(20, fitted.OriginalPoints.Count);
            }
        }
    }
}
