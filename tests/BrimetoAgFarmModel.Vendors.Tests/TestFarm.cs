using System;
using System.IO;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;

namespace BrimetoAgFarmModel.Vendors.Tests
{
    /// <summary>
    /// One farm as the writers get it: a field (boundary with a hole, guidance, variety map), its
    /// products with a tank mix, an operator and a work order with a two-zone prescription.
    /// </summary>
    internal class TestFarm : IDisposable
    {
        public TestFarm()
        {
            Folder = Path.Combine(Path.GetTempPath(), "fmv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);

            Client = new Client("c1") { Name = "Smith" };
            var farm = new Brimeto.Ag.FarmModel.Farm("f1") { Name = "Hill", Client = Client };
            Field = new Field("fd1") { Name = "North", Farm = farm, TillableArea = 8, Boundary = new MultiPolygon { new Polygon { Square(-93.0, 42.0, 0.004, 0.002), Square(-92.999, 42.0005, 0.001, 0.001) } } };
            Field.GuidanceGroups.Add(new PatternGroup(Guid.NewGuid().ToString(), new Pattern[]
            {
                new ABLine(Guid.NewGuid().ToString()) { Name = "AB 1", A = new Point(-93.0, 42.0), B = new Point(-93.0, 42.002) },
                new Curve(Guid.NewGuid().ToString()) { Name = "Creek", Points = { new Point(-93.0, 42.0), new Point(-92.998, 42.001) } },
                new Headland(Guid.NewGuid().ToString()) { Name = "Edge", Points = { new Point(-93.0, 42.0), new Point(-93.0, 42.002), new Point(-92.996, 42.002), new Point(-93.0, 42.0) } },
                new Pivot(Guid.NewGuid().ToString()) { Name = "Pivot", Center = new Point(-92.998, 42.001), Radius = 50, B = new Point(-92.998, 42.0015) },
            }));

            Corn = new Crop("corn") { Name = "Corn", MasterCrop = MasterCrop.Corn };
            Seed = new Seed("s1") { Name = "Hybrid A", Crop = Corn, Units = Units.Seeds, Form = ProductForm.Seed };
            Herbicide = new Chemical("h1") { Name = "Herbicide A", Type = ChemicalType.Herbicide, EPANumber = "00000-0", Form = ProductForm.Liquid, Units = Units.Gal };
            Water = new Water("w1") { Name = "Water", Form = ProductForm.Liquid, Units = Units.Gal };
            Fertilizer = new Fertilizer("n1") { Name = "UAN", Form = ProductForm.Liquid, Units = Units.Gal };
            Mix = new TankMix("m1") { Name = "Burndown", Carrier = Water, MixFormat = TankMixFormat.ProductPerBulkProduct, RecipeQuantity = 10, DefaultRate = 20, Form = ProductForm.Liquid };
            Mix.Ingredients.Add(new TankMixIngredient { MixComponent = Herbicide, Quantity = 1 });
            Mix.Ingredients.Add(new TankMixIngredient { MixComponent = Water, Quantity = 9 });
            Field.VarietyMap = new VarietyMap { Polygons = { new VarietyPolygon { Polygon = new Polygon { Square(-93.0, 42.0, 0.002, 0.002) }, Product = Seed } } };

            Summary = new Summary();
            Summary.Clients.Add(Client);
            Summary.Farms.Add(farm);
            Summary.Fields.Add(Field);
            Summary.Crops.Add(Corn);
            foreach (var product in new Product[] { Seed, Herbicide, Water, Fertilizer, Mix, new Commodity("k1") { Name = "Corn grain", CropGrown = Corn }, new Fuel("d1") { Name = "Diesel" } })
            {
                Summary.Products.Add(product);
            }

            Summary.Operators.Add(new Operator("o1") { Name = "Ann", LicenseNumber = "L-17" });
            Summary.WorkOrders.Add(new WorkOrder { Name = "Nitrogen", Field = Field, RxMap = RxMap(Square(-93.0, 42.0, 0.004, 0.002)) });
        }

        public string Folder { get; }
        public Summary Summary { get; }
        public Client Client { get; }
        public Field Field { get; }
        public Crop Corn { get; }
        public Seed Seed { get; }
        public Chemical Herbicide { get; }
        public Water Water { get; }
        public Fertilizer Fertilizer { get; }
        public TankMix Mix { get; }

        /// <summary>
        /// UAN at 150 in the west half of the ring and 250 in the east half; 100 outside.
        /// </summary>
        public RxMap RxMap(Line ring)
        {
            var rx = new RxMap { Name = "N rates", Channels = { new RxChannel { Product = Fertilizer, DefaultRate = 100, Units = Units.LiquidVolume } } };
            var west = ring[0].Longitude;
            var middle = (ring[0].Longitude + ring[2].Longitude) / 2;
            rx.Polygons.Add(new RxPolygon { Geometry = new Polygon { Square(west, ring[0].Latitude, middle - west, ring[2].Latitude - ring[0].Latitude) }, Values = { 150 } });
            rx.Polygons.Add(new RxPolygon { Geometry = new Polygon { Square(middle, ring[0].Latitude, middle - west, ring[2].Latitude - ring[0].Latitude) }, Values = { 250 } });
            return rx;
        }

        /// <summary>
        /// A closed ring from the south-west corner, width and height in degrees.
        /// </summary>
        public static Line Square(double lon, double lat, double width, double height)
        {
            return new Line { new Point(lon, lat), new Point(lon, lat + height), new Point(lon + width, lat + height), new Point(lon + width, lat), new Point(lon, lat) };
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }
}
