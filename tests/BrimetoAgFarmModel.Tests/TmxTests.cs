using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.Spatial;
using Brimeto.Ag.FarmModel.TMX;
using Xunit;

namespace BrimetoAgFarmModel.Tests
{
    public class TmxTests
    {
        private static Summary CreateSummary()
        {
            var summary = new Summary();
            var farm = new Farm("f") { Name = "Hill", Client = new Client("c") { Name = "Smith" } };
            summary.Fields.Add(new Field("fi") { Name = "North", Farm = farm, Boundary = new MultiPolygon { FmxTests.Square(-93.0, 42.0, 0.001) } });
            summary.Vehicles.Add(new Vehicle("v") { Name = "Sprayer 1" });
            summary.Operators.Add(new Operator("o") { Name = "Ann" });
            summary.Products.Add(new Chemical("p") { Name = "Herbicide A", EPANumber = "00000-0", Type = ChemicalType.Herbicide, Form = ProductForm.Liquid, Units = Units.LitersPerArea, DefaultRate = 0.0015 });
            return summary;
        }

        [Fact]
        public void WritesACardThatTheReaderReadsBack()
        {
            using (var folder = new TempFolder())
            {
                new TMXWriter { Application = "Tests", ApplicationVersion = "1" }.WriteFiles(CreateSummary(), folder.Path);

                var reader = new TMXReader().ValidateFolder(folder.Path);
                var summary = new Summary();
                reader.ReadFiles(summary);

                var field = summary.Fields.Single();
                Assert.Equal("North", field.Name);
                Assert.Equal("Smith", field.Farm.Client.Name);
                Assert.Equal(5, field.Boundary.Single().Single().Count);
                Assert.Equal("Sprayer 1", summary.Vehicles.Single().Name);
                Assert.Equal("Ann", summary.Operators.Single().Name);
                var chemical = Assert.IsType<Chemical>(summary.Products.Single());
                Assert.Equal("00000-0", chemical.EPANumber);
                Assert.Equal(ChemicalType.Herbicide, chemical.Type);
                Assert.Equal(Units.LitersPerArea, chemical.Units);
                Assert.Equal(0.0015, chemical.DefaultRate, 9);
            }
        }

        [Fact]
        public void ReadsBackTheLandmarkType()
        {
            using (var folder = new TempFolder())
            {
                var written = CreateSummary();
                written.Fields.Single().Landmarks.Add(new Landmark("l") { Name = "Stone", Type = LandmarkType.Rock, Geometry = new Point(-93.0005, 42.0005) });
                new TMXWriter { Application = "Tests", ApplicationVersion = "1" }.WriteFiles(written, folder.Path);

                var summary = new Summary();
                new TMXReader().ValidateFolder(folder.Path).ReadFiles(summary);

                var landmark = summary.Fields.Single().Landmarks.Single();
                Assert.Equal("Stone", landmark.Name);
                Assert.Equal(LandmarkType.Rock, landmark.Type);
            }
        }

        [Fact]
        public void ReadsPositionQualityAsGpsQuality()
        {
            using (var folder = new TempFolder())
            {
                var uuid = Guid.NewGuid();
                var iv = new byte[16];
                // The package's own key and entry writer (internal to the TMX assembly).
                var key = (byte[])typeof(TMXReader).Assembly.GetType("Brimeto.Ag.FarmModel.TMX.Helper").GetMethod("GetKey").Invoke(null, new object[] { uuid });
                var addEntry = typeof(TMXReader).Assembly.GetType("Brimeto.Ag.FarmModel.TMX.TMXExtensions").GetMethod("AddGzEncXmlEntry");
                Directory.CreateDirectory(folder.Combine("AgData"));
                using (var zip = new ZipArchive(File.Create(folder.Combine("AgData", "task.agt")), ZipArchiveMode.Create))
                {
                    void Add(string name, string xml) => addEntry.Invoke(null, new object[] { zip, name, key, iv, (Action<XmlWriter>)XElement.Parse(xml).WriteTo });

                    using (var writer = new StreamWriter(zip.CreateEntry("manifest.xml").Open()))
                        writer.Write($"<manifest><uuid>{uuid}</uuid><key><iv>{new string('0', 32)}</iv></key><entries><entry>{uuid}.xml.gz.enc</entry><entry>s.xml.gz.enc</entry></entries></manifest>");
                    Add($"{uuid}.xml.gz.enc", $"<task uuid=\"{uuid}\"><name>Spray</name></task>");
                    Add("s.xml.gz.enc", "<session uuid=\"s\"><start>2024-05-01T10:00:00Z</start><end>2024-05-01T11:00:00Z</end><data><point_layer uuid=\"l\"><point><properties><property name=\"pos_quality\">4</property></properties></point></point_layer></data></session>");
                }

                var summary = new Summary();
                new TMXReader().ValidateFolder(folder.Path).ReadFiles(summary);

                var sensorUse = summary.Tasks.Single().Sessions.Single().DataSets.Single().SensorUses.Single();
                Assert.Equal(SensorType.GpsQuality, sensorUse.Sensor.SensorType);
            }
        }

        [Fact]
        public void WritesPlainXmlForTam()
        {
            using (var folder = new TempFolder())
            {
                new TMXWriter { Context = "TAM" }.WriteFiles(CreateSummary(), folder.Path);

                var material = XDocument.Load(Directory.GetFiles(folder.Combine("AgData", "Materials")).Single()).Root;
                Assert.Equal("material", material.Name);
                Assert.Equal("LITERS_PER_HECTARE", (string)material.Element("units"));
                Assert.Equal("HERBICIDE", (string)material.Element("class"));
                Assert.Equal(15, (double)material.Element("target_rate").Element("rate_1"), 9);
                Assert.Equal("Sprayer 1", (string)XDocument.Load(folder.Combine("AgData", "Vehicles", "Sprayer 1.agv")).Root.Element("name"));
            }
        }
    }
}
