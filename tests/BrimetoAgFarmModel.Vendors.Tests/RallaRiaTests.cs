using System.IO;
using System.Linq;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.RallaRia;
using Brimeto.Ag.FarmModel.Spatial;
using Xunit;

namespace BrimetoAgFarmModel.Vendors.Tests
{
    public class RallaRiaTests
    {
        private static string Profile(TestFarm farm) => Path.Combine(farm.Folder, "RCD", "FarmModel");

        private static Summary Read(string folder, string context)
        {
            var reader = new JDGS3Reader().ValidateFolder(folder);
            reader.Context = context;
            var summary = new Summary();
            Assert.True(reader.ReadFiles(summary));
            return summary;
        }

        [Fact]
        public void TheReaderReadsBackTheCardTheWriterWrote()
        {
            using (var farm = new TestFarm())
            {
                new JDWriter().WriteFiles(farm.Summary, farm.Folder);

                var summary = Read(farm.Folder, "FarmWorks");

                var field = summary.Fields.Single();
                Assert.Equal(new[] { "North", "Hill", "Smith" }, new[] { field.Name, field.Farm.Name, field.Farm.Client.Name });
                Assert.Equal(8, field.TillableArea.Value, 6);
                Assert.Equal(2, field.Boundary.Single().Count);
                Assert.Equal(farm.Field.Boundary[0][1].Select(o => o.Latitude), field.Boundary[0][1].Select(o => o.Latitude));
                Assert.Equal("Ann", summary.Operators.Single().Name);
                Assert.Equal(ChemicalType.Herbicide, summary.Products.OfType<Chemical>().Single(o => o.Name == "Herbicide A").Type);
                Assert.Equal("Water", summary.Products.OfType<Carrier>().Single().Name);
                Assert.Equal("UAN", summary.Products.OfType<Fertilizer>().Single().Name);

                // Per bulk product, the batch holds each ingredient's share of the default rate.
                var mix = summary.Products.OfType<TankMix>().Single();
                Assert.Equal(20, mix.RecipeQuantity);
                Assert.Equal(new[] { "Herbicide A 2", "Water 18" }, mix.Ingredients.Select(o => $"{o.MixComponent.Name} {o.Quantity}"));
                Assert.Equal("Water", mix.Carrier.Name);

                // Without the FarmWorks context only the selected fields are read.
                summary = Read(farm.Folder, null);
                Assert.Equal("North", summary.Fields.Single().Name);
                Assert.Empty(summary.Products);
            }
        }

        [Fact]
        public void EveryPolygonOfAMultiPartBoundaryIsReadBack()
        {
            using (var farm = new TestFarm())
            {
                farm.Field.Boundary.Add(new Polygon { TestFarm.Square(-92.99, 42.0, 0.002, 0.002) });
                new JDWriter().WriteFiles(farm.Summary, farm.Folder);

                var boundary = Read(farm.Folder, "FarmWorks").Fields.Single().Boundary;

                // The first polygon keeps its hole; the second follows it.
                Assert.Equal(new[] { 2, 1 }, boundary.Select(o => o.Count));
                Assert.Equal(-92.99, boundary[1][0].Min(o => o.Longitude), 9);
            }
        }

        [Fact]
        public void CropsVarietiesAndLayersGoOnTheCard()
        {
            using (var farm = new TestFarm())
            {
                new JDWriter().WriteFiles(farm.Summary, farm.Folder);

                var crop = XElement.Load(Path.Combine(Profile(farm), "setup.xml")).Element("Crops").Element("Crop");
                Assert.Equal("Corn", (string)crop.Attribute("Name"));
                Assert.Equal("8 25.401 kg1bu-1", (string)crop.Attribute("Weight"));
                Assert.Equal("Hybrid A", (string)crop.Element("Varieties").Element("CropVariety").Attribute("Name"));

                var layers = XElement.Load(Directory.GetFiles(Path.Combine(Profile(farm), "fields"), "*.layers.xml").Single());
                var data = layers.Element("PrescriptionLayer").Element("Data");
                Assert.Equal(new[] { "150 250", "150", "250", "100" }, new[] { "RxRates", "MinRxRate", "MaxRxRate", "OutOfFieldRxRate" }.Select(o => (string)data.Attribute(o)));
                // A cell holds the index of its rate; the variety grid the product's alias.
                var row = layers.Element("PrescriptionLayer").Element("Grid").Elements("Row").First().Value.Split(' ');
                Assert.Equal(new[] { "0", "1" }, new[] { row.First(), row.Last() });
                var varieties = layers.Element("VarietyLocatorLayer");
                Assert.Equal("1", (string)varieties.Element("Alias").Attribute("Value"));
                Assert.All(varieties.Element("Grid").Elements("Row").SelectMany(o => o.Value.Split(' ')), o => Assert.Equal("1", o));
            }
        }

        [Theory]
        [InlineData(ProductForm.Gas, "ApplicationRate")]
        [InlineData(ProductForm.DryInoculant, "Inoculant")]
        public void APrescriptionIsTypedByTheFormOfItsProduct(ProductForm form, string type)
        {
            using (var farm = new TestFarm())
            {
                farm.Fertilizer.Form = form;
                new JDWriter().WriteFiles(farm.Summary, farm.Folder);

                var layers = XElement.Load(Directory.GetFiles(Path.Combine(Profile(farm), "fields"), "*.layers.xml").Single());
                Assert.Equal(type, (string)layers.Element("PrescriptionLayer").Element("Data").Attribute("PrescriptionType"));
            }
        }

        [Fact]
        public void MixComponentsInGallonsOrPoundsGetVolumeOrMassPerArea()
        {
            using (var farm = new TestFarm())
            {
                farm.Mix.Ingredients.Add(new TankMixIngredient { MixComponent = new Fertilizer("p1") { Name = "Potash", Form = ProductForm.Granular, Units = Units.Pound }, Quantity = 1 });
                new JDWriter().WriteFiles(farm.Summary, farm.Folder);

                var components = XElement.Load(Path.Combine(Profile(farm), "setup.xml")).Element("ProductMixes").Element("ProductMix").Descendants("ProductMixComponent");
                Assert.Equal(new[] { "l1[m2]-1", "l1[m2]-1", "kg1[m2]-1" }, components.Select(o => ((string)o.Attribute("QuantityPerBatch")).Split(' ').Last()));
            }
        }

        [Fact]
        public void ACropWithoutAMatchTakesTheFirstCommodityNameThatMatches()
        {
            using (var farm = new TestFarm())
            {
                farm.Corn.Name = "Maize";
                farm.Corn.MasterCrop = MasterCrop.UNKNOWN;
                farm.Summary.Products.OfType<Commodity>().Single().Name = "Corn";
                farm.Summary.Products.Add(new Commodity("k2") { Name = "Maize grain", CropGrown = farm.Corn });

                new JDWriter().WriteFiles(farm.Summary, farm.Folder);

                var crop = XElement.Load(Path.Combine(Profile(farm), "setup.xml")).Element("Crops").Element("Crop");
                Assert.Equal("8 25.401 kg1bu-1", (string)crop?.Attribute("Weight"));
            }
        }

        [Fact]
        public void NamesAreMadeUniqueAndCropsWithoutABushelOrBaleDensityAreSkipped()
        {
            using (var farm = new TestFarm())
            {
                farm.Summary.Fields.Add(new Field("fd2") { Name = "North", Farm = farm.Field.Farm });
                farm.Summary.Products.OfType<Commodity>().Single().Density = 0.75;
                farm.Summary.Products.OfType<Commodity>().Single().Units = Units.Area;

                new JDWriter().WriteFiles(farm.Summary, farm.Folder);

                var setup = XElement.Load(Path.Combine(Profile(farm), "setup.xml"));
                Assert.Equal(new[] { "North", "North (2)" }, setup.Element("Fields").Elements().Select(o => (string)o.Attribute("Name")).OrderBy(o => o));
                Assert.Empty(setup.Element("Crops").Elements());
                Assert.Contains(farm.Summary.LogMessages, o => o.StatusCode == StatusCode.Warning && o.Message.Contains("'Corn' was skipped"));
            }
        }
    }
}
