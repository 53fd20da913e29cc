using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.CNH;
using Brimeto.Ag.FarmModel.Spatial;
using CNHVoyager2;
using Xunit;

namespace BrimetoAgFarmModel.Vendors.Tests
{
    /// <summary>
    /// The card library's licensed factory refuses, so WriteFiles stops there; the tests behind
    /// it make the card themselves and hand it to the writer's mapping code, as WriteFiles would.
    /// </summary>
    public class CnhTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static XElement WriteBehindTheLicence(CNHWriter writer, TestFarm farm)
        {
            var card = (ICNHV2SetupCard)Activator.CreateInstance(typeof(ICNHV2SetupCard).Assembly.GetType("CNHVoyager2.CNHV2SetupCard"), true);
            card.OpenCard(farm.Folder);
            var setupCard = (CNHSetupCard)FormatterServices.GetUninitializedObject(typeof(CNHSetupCard));
            typeof(CNHSetupCard).GetField("_card", Private).SetValue(setupCard, card);
            typeof(CNHWriter).GetField("_card", Private).SetValue(writer, setupCard);
            typeof(CNHWriter).GetMethod("ExportResources", Private).Invoke(writer, new object[] { farm.Summary });
            typeof(CNHWriter).GetMethod("ExportWorkOrders", Private).Invoke(writer, new object[] { farm.Summary.WorkOrders });
            setupCard.WriteCard(new CNHRepository());
            return XElement.Load(System.IO.Path.Combine(farm.Folder, "setup.xml"));
        }

        private static XElement Named(XElement parent, string name)
        {
            return parent.Descendants().Single(o => (string)o.Attribute("Name") == name);
        }

        [Fact]
        public void TheCardIsRefusedWithoutALicence()
        {
            using (var farm = new TestFarm())
            {
                Assert.Throws<LicenseException>(() => new CNHWriter().WriteFiles(farm.Summary, farm.Folder));
            }
        }

        [Fact]
        public void WritesTheFarmOntoTheCard()
        {
            using (var farm = new TestFarm())
            {
                var card = WriteBehindTheLicence(new CNHWriter(), farm);

                var grower = Named(card.Element("Growers"), "Smith");
                Assert.Equal((string)grower.Attribute("SUID"), (string)Named(card.Element("Farms"), "Hill").Attribute("SetupGrower"));
                Assert.Equal(grower.Attribute("SUID").Value, farm.Client.XREF);
                var field = Named(card, "North");
                Assert.Equal(new[] { "1 North", "I1 North" }, field.Elements("BoundaryPolygon").Select(o => (string)o.Attribute("Name")));
                Assert.Single(Named(card.Element("Operators"), "Ann").Attributes("SUID"));

                // The seed covers every cell of its variety map.
                var seed = (string)Named(card.Element("Products"), "Hybrid A").Attribute("SUID");
                Assert.All(field.Element("VarietyZones").Elements("Row").SelectMany(o => o.Value.Split(' ')), o => Assert.Equal(seed, o));

                // Two rate polygons, each with its outer ring only.
                var prescription = field.Element("Prescription");
                Assert.Equal("CNHV2_PT_POLYGON", (string)prescription.Attribute("Type"));
                Assert.Equal((string)Named(card.Element("Products"), "UAN").Attribute("SUID"), (string)prescription.Attribute("ProductSUID"));
                Assert.Equal(new[] { "150", "250" }, prescription.Elements("Polygon").Select(o => (string)o.Attribute("Rate")));
            }
        }

        [Fact]
        public void ProductsTakeTheirUsageAndMixesTheirRates()
        {
            using (var farm = new TestFarm())
            {
                var products = WriteBehindTheLicence(new CNHWriter(), farm).Element("Products");

                Assert.DoesNotContain(products.Elements(), o => (string)o.Attribute("Name") == "Corn grain");
                Assert.Equal("CNHV2_PU_HERBACIDE", (string)Named(products, "Herbicide A").Attribute("Usage"));
                Assert.Equal("CNHV2_PU_CARRIER", (string)Named(products, "Water").Attribute("Usage"));
                Assert.Equal("CNHV2_PU_FERTILIZER", (string)Named(products, "UAN").Attribute("Usage"));
                Assert.Equal("CNHV2_PU_SEED", (string)Named(products, "Hybrid A").Attribute("Usage"));

                // Per bulk product: the recipe and each ingredient times 500000.
                var mix = Named(products, "Burndown");
                Assert.Equal("CNHV2_PU_NONE", (string)mix.Attribute("Usage"));
                Assert.Equal("5000000", (string)mix.Attribute("MixTotalAmount"));
                Assert.Equal(new[] { "500000", "4500000" }, mix.Elements("Component").Select(o => (string)o.Attribute("Rate")));
                Assert.Equal((string)Named(products, "Water").Attribute("SUID"), (string)mix.Elements("Component").Last().Attribute("ProductSUID"));
            }
        }

        [Fact]
        public void GuidanceTakesItsSwathType()
        {
            using (var farm = new TestFarm())
            {
                var guidance = Named(WriteBehindTheLicence(new CNHWriter(), farm), "North").Elements("Guidance").ToDictionary(o => (string)o.Attribute("Name"));

                Assert.Equal("CNHV2_ST_ABLINE", (string)guidance["AB 1"].Attribute("SwathType"));
                // A two-point curve gets its midpoint; the latitude comes first.
                Assert.Equal("42 -93, 42.0005 -92.999, 42.001 -92.998", guidance["Creek"].Element("Points").Value);
                Assert.Equal("CNHV2_ST_HEADLAND", (string)guidance["Edge"].Attribute("SwathType"));
                Assert.Equal("3", (string)guidance["Edge"].Attribute("NumberOfHeadlands"));
                Assert.Equal(3, guidance["Pivot"].Element("Points").Value.Split(',').Length);
                // Patterns of a group with a SUID share it.
                Assert.Single(guidance.Values.Select(o => (string)o.Attribute("SwathGroup")).Distinct());
            }
        }

        [Fact]
        public void APrescriptionWithHolesOrAskedForAsGridsIsAGrid()
        {
            using (var farm = new TestFarm())
            {
                var withHole = farm.RxMap(TestFarm.Square(-93.0, 42.0, 0.004, 0.002));
                withHole.Polygons[0].Geometry.Add(TestFarm.Square(-92.9995, 42.0005, 0.0005, 0.0005));
                farm.Summary.WorkOrders.Add(new WorkOrder { Name = "With hole", Field = farm.Field, RxMap = withHole });
                var prescriptions = Named(WriteBehindTheLicence(new CNHWriter(), farm), "North").Elements("Prescription").ToList();
                Assert.Equal(new[] { "CNHV2_PT_POLYGON", "CNHV2_PT_RASTER" }, prescriptions.OrderBy(o => o.Elements("Polygon").Count() == 0).Select(o => (string)o.Attribute("Type")));
                var row = prescriptions.Single(o => o.Element("Grid") != null).Element("Grid").Elements("Row").First().Value.Split(' ');
                Assert.Equal(new[] { "150", "250" }, new[] { row.First(), row.Last() });

                foreach (var field in farm.Summary.Fields) field.XREF = null;
                var asGrids = new CNHWriter();
                asGrids.UserSettings.GetType().GetProperty("ExportRxAsGrids").SetValue(asGrids.UserSettings, true);
                Assert.All(Named(WriteBehindTheLicence(asGrids, farm), "North").Elements("Prescription"), o => Assert.Equal("CNHV2_PT_RASTER", (string)o.Attribute("Type")));
            }
        }
    }
}
