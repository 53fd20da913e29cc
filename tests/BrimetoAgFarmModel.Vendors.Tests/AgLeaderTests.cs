using System.IO;
using System.Linq;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.AgLeader;
using Xunit;

namespace BrimetoAgFarmModel.Vendors.Tests
{
    public class AgLeaderTests
    {
        private static XElement Write(TestFarm farm, string context = "")
        {
            var writer = new ALWriter { Context = context };
            writer.WriteFiles(farm.Summary, farm.Folder);
            return XElement.Load(Directory.GetFiles(farm.Folder, "*.agsetup").Single());
        }

        private static XElement Named(XElement setup, string element, string name)
        {
            return setup.Elements(element).Single(o => (string)o.Attribute("Name") == name || (string)o.Attribute("Description") == name);
        }

        [Fact]
        public void WritesTheFarmIntoOneSetupFile()
        {
            using (var farm = new TestFarm())
            {
                var setup = Write(farm);

                var business = Named(setup, "Business", "Smith");
                var farmElement = Named(setup, "Farm", "Hill");
                var field = Named(setup, "Field", "North");
                Assert.Equal((string)business.Attribute("ObjectID"), (string)farmElement.Attribute("Business"));
                Assert.Equal((string)farmElement.Attribute("ObjectID"), (string)field.Attribute("Farm"));
                Assert.Equal("L-17", (string)Named(setup, "Person", "Ann").Attribute("ApplicatorLicNumber"));

                var boundary = setup.Element("BoundaryFile");
                Assert.Equal((string)field.Attribute("ObjectID"), (string)boundary.Attribute("Field"));
                Assert.Single(boundary.Element("OuterRegion").Elements("InnerRegion"));

                // One rate grid a channel, west half 150, east half 250, cells by row from the south.
                var rate = setup.Element("PrescriptionFile").Element("ProductRate");
                Assert.Equal((string)Named(setup, "ProductApplied", "UAN").Attribute("ObjectID"), (string)rate.Attribute("Product"));
                Assert.Equal("100", (string)rate.Attribute("DefaultTargetRateValue"));
                var row = rate.Elements("Row").First().Value.Split(' ');
                Assert.Equal(new[] { "150", "250" }, new[] { row.First(), row.Last() });

                // The variety map covers the west half of the field with the seed.
                var reference = setup.Element("ReferenceFile").Element("PlantedProducts");
                Assert.Equal("Corn", (string)reference.Attribute("CropType"));
                Assert.Equal((string)Named(setup, "ProductPlanted", "Hybrid A").Attribute("ObjectID"), (string)reference.Element("Product").Attribute("ObjectID"));
                Assert.All(reference.Elements("Row").SelectMany(o => o.Value.Split(' ')), o => Assert.Equal("1", o));
                Assert.Equal("AllDisplays", (string)setup.Attribute("Compatibility"));
            }
        }

        [Fact]
        public void ProductsFollowTheirKindAndMixesListTheirEntries()
        {
            using (var farm = new TestFarm())
            {
                var setup = Write(farm, "InCommand 1200");

                Assert.Equal("InCommand", (string)setup.Attribute("Compatibility"));
                Assert.DoesNotContain(setup.Elements().Attributes("Name"), o => o.Value == "Corn grain" || o.Value == "Diesel");
                Assert.Equal("GroupType_Seed", (string)Named(setup, "ProductPlanted", "Hybrid A").Attribute("GroupType"));
                var herbicide = Named(setup, "ProductApplied", "Herbicide A");
                Assert.Equal("UsageType_Herbicide", (string)herbicide.Attribute("UsageType"));
                Assert.Equal("00000-0", (string)herbicide.Attribute("GovernmentalNumber"));
                var water = Named(setup, "ProductApplied", "Water");
                Assert.Equal("UsageType_Carrier", (string)water.Attribute("UsageType"));

                var mix = Named(setup, "ProductAppliedMix", "Burndown");
                Assert.Equal("10", (string)mix.Attribute("BaseAmount"));
                var entries = mix.Elements("MixEntry").ToDictionary(o => (string)o.Attribute("Product"));
                Assert.Equal("1", (string)entries[(string)herbicide.Attribute("ObjectID")].Attribute("Amount"));
                Assert.Equal("false", (string)entries[(string)herbicide.Attribute("ObjectID")].Attribute("IsCarrier"));
                Assert.Equal("true", (string)entries[(string)water.Attribute("ObjectID")].Attribute("IsCarrier"));

                // A seed of a crop the display has no type for stops the products after it; the
                // prescription still brings its own product.
                farm.Seed.Crop = new Crop("x") { Name = "Teff" };
                Directory.Delete(farm.Folder, true);
                setup = Write(farm);
                Assert.Equal(new[] { "UAN" }, setup.Elements().Where(o => o.Name.LocalName.StartsWith("Product")).Select(o => (string)o.Attribute("Name")));
            }
        }

        [Fact]
        public void GuidanceBecomesPatternsOfTheGroupAndAHeadlandsFile()
        {
            using (var farm = new TestFarm())
            {
                var setup = Write(farm);

                var patterns = setup.Elements("PatternFile").ToList();
                Assert.Equal(new[] { "AB 1", "Creek" }, patterns.Select(o => (string)o.Attribute("Description")));
                Assert.NotNull(Named(setup, "PatternFile", "AB 1").Element("ABLine"));
                Assert.Equal(2, Named(setup, "PatternFile", "Creek").Element("Curve").Value.Split(',').Length);
                Assert.Equal(patterns.Select(o => (string)o.Attribute("FileGuid")), setup.Element("PatternGroupFile").Elements("Pattern").Select(o => (string)o.Attribute("FileGuid")));
                Assert.Equal("Edge", (string)setup.Element("HeadlandsFile").Attribute("Description"));
            }
        }
    }
}
