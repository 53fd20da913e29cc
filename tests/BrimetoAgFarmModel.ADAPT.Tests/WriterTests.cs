using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Prescriptions;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.ApplicationDataModel.ReferenceLayers;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.ADAPT;
using Brimeto.Ag.FarmModel.Spatial;
using Xunit;

namespace BrimetoAgFarmModel.ADAPT.Tests
{
    public class WriterTests
    {
        private const double Lon = -93.6, Lat = 41.5, Size = 0.001;

        private static Polygon Rectangle(double lon, double lat, double width, double height)
        {
            return new Polygon { new Line { new Point(lon, lat), new Point(lon, lat + height), new Point(lon + width, lat + height), new Point(lon + width, lat), new Point(lon, lat) } };
        }

        /// <summary>
        /// A grower's field (about 83 m x 111 m) planted with two hybrids, west and east halves, and
        /// one planting session of 20 one-second samples: speed and duration on every sample, the seed rate of
        /// hybrid A on the first ten and of hybrid B on the last ten.
        /// </summary>
        private static Summary CreateSummary()
        {
            var summary = new Summary();
            var client = new Client("c") { Name = "Example Grower" };
            var farm = new Brimeto.Ag.FarmModel.Farm("f") { Name = "Home Farm", Client = client };
            var field = new Brimeto.Ag.FarmModel.Field("fi") { Name = "North 40", Farm = farm, Boundary = new MultiPolygon { Rectangle(Lon, Lat, Size, Size) } };
            var corn = new Brimeto.Ag.FarmModel.Crop("corn") { Name = "Corn" };
            var hybridA = new Seed("a") { Name = "Hybrid A", Crop = corn, Form = ProductForm.Seed, Units = Units.Seed_m2 };
            var hybridB = new Seed("b") { Name = "Hybrid B", Crop = corn, Form = ProductForm.Seed, Units = Units.Seed_m2 };
            field.VarietyMap = new VarietyMap();
            field.VarietyMap.Polygons.Add(new VarietyPolygon { Polygon = Rectangle(Lon, Lat, Size / 2, Size), Product = hybridA });
            field.VarietyMap.Polygons.Add(new VarietyPolygon { Polygon = Rectangle(Lon + Size / 2, Lat, Size / 2, Size), Product = hybridB });
            summary.Clients.Add(client);
            summary.Farms.Add(farm);
            summary.Fields.Add(field);
            summary.Crops.Add(corn);
            summary.Products.Add(hybridA);
            summary.Products.Add(hybridB);
            summary.Operators.Add(new Operator("o") { Name = "Pat" });
            summary.Vehicles.Add(new Vehicle("v") { Name = "T100", Manufacturer = "Example Tractors" });
            summary.Implements.Add(new Implement("i") { Name = "P16", Width = 12.192 });

            var speed = new SensorUse { Sensor = Sensor.CreateSensor("speed", SensorType.Speed) };
            var rate = new SensorUse { Sensor = Sensor.CreateSensor("rate", SensorType.SeedRate) };
            var duration = new SensorUse { Sensor = Sensor.CreateSensor("duration", SensorType.Duration) };
            var start = new DateTime(2023, 5, 2, 14, 0, 0, DateTimeKind.Utc);
            var dataSet = new DataSet("d") { SensorUses = { speed, duration, rate } };
            using (var builder = dataSet.Samples.Open())
            {
                for (var i = 0; i < 20; i++)
                {
                    var sample = new SampleBuilder { CreatedUTC = start.AddSeconds(i), Geometry = new Point(Lon + Size / 4 + (i < 10 ? 0 : Size / 2), Lat + i * 0.00002) };
                    sample.SampleValues.Add(new SampleValueBuilder { SensorUseValue = new SensorUseValueBuilder { SensorUse = speed, Value = 2.2352 } });
                    sample.SampleValues.Add(new SampleValueBuilder { SensorUseValue = new SensorUseValueBuilder { SensorUse = duration, Value = 1 } });
                    sample.SampleValues.Add(new SampleValueBuilder { Product = i < 10 ? hybridA : hybridB, SensorUseValue = new SensorUseValueBuilder { SensorUse = rate, Value = 8.4 } });
                    builder.Add(sample);
                }
            }
            var session = new Session("s") { Name = "Planting North 40", StartUTC = start, EndUTC = start.AddSeconds(19) };
            session.DataSets.Add(dataSet);
            var task = new Brimeto.Ag.FarmModel.Task("t") { Name = "Planting", Type = TaskType.Planting, Field = field, Crop = corn };
            task.Sessions.Add(session);
            summary.Tasks.Add(task);
            return summary;
        }

        [Fact]
        public void WriteSummaryLinksTheCatalogByIdsAndCarriesTheGuids()
        {
            var summary = CreateSummary();

            var model = new AdaptWriter().WriteSummary(summary);

            var catalog = model.Catalog;
            Assert.Equal("Default", catalog.Description);
            var grower = catalog.Growers.Single();
            var farm = catalog.Farms.Single();
            var field = catalog.Fields.Single();
            Assert.Equal(grower.Id.ReferenceId, farm.GrowerId);
            Assert.Equal(farm.Id.ReferenceId, field.FarmId);
            Assert.Equal(field.Id.ReferenceId, catalog.FieldBoundaries.Single().FieldId);
            Assert.Equal(summary.Fields.Single().Guid.ToString(), field.Id.UniqueIds.Single(o => o.Source == "http://www.brimetoag.com/").Id);
            var crop = catalog.Crops.Single();
            Assert.Equal(new[] { crop.Id.ReferenceId, crop.Id.ReferenceId }, catalog.Products.OfType<CropVarietyProduct>().Select(o => o.CropId));
            Assert.Equal("Pat", catalog.Persons.Single().CombinedName);
            Assert.Equal(new[] { "T100", "P16" }, catalog.DeviceElements.Select(o => o.Description));
            Assert.Equal("Example Tractors", catalog.Manufacturers.Single().Description);
            Assert.Equal(catalog.DeviceElements.Select(o => o.Id.ReferenceId), catalog.DeviceElementConfigurations.Select(o => o.DeviceElementId));

            // Read back as an in-memory model: the same grower, farm and field, linked as before.
            var reader = new AdaptReader();
            var summaryRead = new Summary();
            reader.ValidateModel(model).ReadFiles(summaryRead);
            var fieldRead = summaryRead.Fields.Single();
            Assert.Equal(summary.Fields.Single().Guid, fieldRead.Guid);
            Assert.Equal("Home Farm", fieldRead.Farm.Name);
            Assert.Equal(summary.Clients.Single().Guid, fieldRead.Farm.Client.Guid);
            Assert.Equal(new[] { "Hybrid A", "Hybrid B" }, summaryRead.Products.OfType<Seed>().Select(o => o.Name).OrderBy(o => o));
            var session = summaryRead.Tasks.Single().Sessions.Single();
            Assert.Equal(20, session.DataSets.Sum(o => o.Samples.Count));
            var sensorUses = session.DataSets.SelectMany(o => o.SensorUses).ToList();
            Assert.All(sensorUses.Where(o => o.Sensor.SensorType == SensorType.Speed), o => Assert.Equal(2.2352, o.Statistics.Avg, 6));
            Assert.All(sensorUses.Where(o => o.Sensor.SensorType == SensorType.Duration), o => Assert.Equal(1, o.Statistics.Avg, 6));
            Assert.All(sensorUses.Where(o => o.Sensor.SensorType == SensorType.SeedRate), o => Assert.Equal(8.4, o.Statistics.Avg, 6));
            Assert.Equal(3, sensorUses.Select(o => o.Sensor.SensorType).Where(o => o == SensorType.Speed || o == SensorType.Duration || o == SensorType.SeedRate).Distinct().Count());
        }

        [Fact]
        public void ASecondModelAddsOnlyItsOwnLogs()
        {
            var reader = new AdaptReader();
            reader.ValidateModel(new AdaptWriter().WriteSummary(CreateSummary()));
            reader.Files[0].IsSelected = false;

            reader.ValidateModel(new AdaptWriter().WriteSummary(CreateSummary()));

            Assert.Equal(new[] { false, true }, reader.Files.Select(o => o.IsSelected));
            var summaryRead = new Summary();
            reader.ReadFiles(summaryRead);
            Assert.Equal(20, summaryRead.Tasks.SelectMany(o => o.Sessions).SelectMany(o => o.DataSets).Sum(o => o.Samples.Count));
        }

        [Fact]
        public void ACropProtectionLogReadsBackAsAnApplicationTask()
        {
            var summary = CreateSummary();
            summary.Tasks.Single().Type = TaskType.AgChemical;
            var summaryRead = new Summary();

            new AdaptReader().ValidateModel(new AdaptWriter().WriteSummary(summary)).ReadFiles(summaryRead);

            Assert.Equal(TaskType.ApplicationTask, summaryRead.Tasks.Single().Type);
        }

        [Fact]
        public void SeedReadsBackCountedInUnits()
        {
            var summaryRead = new Summary();

            new AdaptReader().ValidateModel(new AdaptWriter().WriteSummary(CreateSummary())).ReadFiles(summaryRead);

            Assert.All(summaryRead.Products.OfType<Seed>(), o => Assert.Equal(Units.Units, o.Units));
        }

        [Fact]
        public void RasterizesTheVarietyMapIntoProductIndexes()
        {
            var model = new AdaptWriter().WriteSummary(CreateSummary());

            var layer = model.ReferenceLayers.OfType<RasterReferenceLayer>().Single();
            var values = layer.StringRasterValues.Single().Values;
            Assert.Equal("North 40", layer.Description);
            Assert.Equal(layer.ColumnCount, values.GetLength(0));
            Assert.Equal(layer.RowCount, values.GetLength(1));
            var hybridA = model.Catalog.Products.Single(o => o.Description == "Hybrid A").Id.ReferenceId.ToString();
            var hybridB = model.Catalog.Products.Single(o => o.Description == "Hybrid B").Id.ReferenceId.ToString();
            for (var row = 0; row < layer.RowCount; row++)
            {
                Assert.Equal(hybridA, values[0, row]);
                Assert.Equal(hybridB, values[layer.ColumnCount - 1, row]);
            }
        }

        [Fact]
        public void MapsEachSessionToLoggedDataWithOneOperationPerProduct()
        {
            var summary = CreateSummary();

            var model = new AdaptWriter().WriteSummary(summary);

            var loggedData = model.Documents.LoggedData.Single();
            Assert.Equal("Planting North 40", loggedData.Description);
            Assert.Equal(model.Catalog.Fields.Single().Id.ReferenceId, loggedData.FieldId);
            Assert.Equal(model.Catalog.Growers.Single().Id.ReferenceId, loggedData.GrowerId);
            Assert.Equal(new[] { DateContextEnum.OperationStart, DateContextEnum.OperationStop }, loggedData.TimeScopes.Select(o => o.DateContext).ToArray());
            var operations = loggedData.OperationData.ToList();
            Assert.Equal(new[] { "Hybrid A", "Hybrid B" }, operations.Select(o => model.Catalog.Products.Single(p => p.Id.ReferenceId == o.ProductId).Description));
            Assert.All(operations, o => Assert.Equal(OperationTypeEnum.SowingAndPlanting, o.OperationType));
            var operation = operations[1];
            Assert.Equal(10, operation.SpatialRecordCount);
            var workingDatas = operation.GetDeviceElementUses(0).Single().GetWorkingDatas().ToList();
            var record = operation.GetSpatialRecords().First();
            Assert.Equal(new DateTime(2023, 5, 2, 14, 0, 10, DateTimeKind.Utc), record.Timestamp);
            var rate = (NumericRepresentationValue)record.GetMeterValue(workingDatas.Single(o => o.Representation.Code == "vrSeedRateSeedsActual"));
            Assert.Equal(8.4, rate.Value.Value, 9);
            Assert.Equal("seeds1[m2]-1", rate.Value.UnitOfMeasure.Code);
            var speed = (NumericRepresentationValue)record.GetMeterValue(workingDatas.Single(o => o.Representation.Code == "vrVehicleSpeed"));
            Assert.Equal("m1sec-1", speed.Value.UnitOfMeasure.Code);

            // A harvest task (as the farm model infers it) is written as a harvesting operation.
            summary.Tasks.Single().Type = TaskType.Harvest;
            Assert.All(new AdaptWriter().WriteSummary(summary).Documents.LoggedData.Single().OperationData, o => Assert.Equal(OperationTypeEnum.Harvesting, o.OperationType));
        }

        [Fact]
        public void AnIdUnderASubsourceIsAddedOnce()
        {
            var add = typeof(AdaptWriter).Assembly.GetType("Brimeto.Ag.FarmModel.ADAPT.Extensions").GetMethod("AddBrimetoUniqueId", new[] { typeof(CompoundIdentifier), typeof(string), typeof(IdTypeEnum), typeof(string) });
            var identifier = new CompoundIdentifier();

            add.Invoke(null, new object[] { identifier, "1", IdTypeEnum.LongInt, "workorder" });
            add.Invoke(null, new object[] { identifier, "1", IdTypeEnum.LongInt, "workorder" });

            Assert.Equal("http://www.brimetoag.com/workorder", identifier.UniqueIds.Single().Source);
        }

        [Fact]
        public void EachModelOfAWriterHoldsTheConfigurationItsUsesReference()
        {
            var writer = new AdaptWriter();
            writer.WriteSummary(CreateSummary()).Documents.LoggedData.Single().OperationData.First().GetDeviceElementUses(0).ToList();

            var model = writer.WriteSummary(CreateSummary());

            var use = model.Documents.LoggedData.Single().OperationData.First().GetDeviceElementUses(0).Single();
            Assert.Contains(model.Catalog.DeviceElementConfigurations, o => o.Id.ReferenceId == use.DeviceConfigurationId);
        }

        [Fact]
        public void AFarmWithoutAClientIsWrittenWithoutAGrower()
        {
            var summary = CreateSummary();
            summary.Farms.Add(new Brimeto.Ag.FarmModel.Farm("g") { Name = "Rented Farm" });

            var model = new AdaptWriter().WriteSummary(summary);

            Assert.Null(model.Catalog.Farms.Single(o => o.Description == "Rented Farm").GrowerId);
        }

        [Fact]
        public void MapsAWorkOrderToAWorkItemWithItsPrescription()
        {
            var summary = CreateSummary();
            var writer = new AdaptWriter();
            var model = writer.WriteSummary(summary);
            var rxMap = new RxMap();
            rxMap.Channels.Add(new RxChannel { Product = summary.Products.First(), Units = Units.Seed_m2 });
            rxMap.Polygons.Add(new RxPolygon { Geometry = Rectangle(Lon, Lat, Size, Size), Values = { 8.4 } });
            var workOrder = new WorkOrder { Name = "Plant North 40", Field = summary.Fields.Single(), RxMap = rxMap };

            typeof(AdaptWriter).GetMethod("MapWorkOrders", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(writer, new object[] { model, new[] { workOrder, new WorkOrder { Name = "Scout North 40", Field = summary.Fields.Single() } } });

            // A work order without a prescription map gets a work item whose operation has no prescription.
            Assert.Null(model.Documents.WorkItemOperations.Last().PrescriptionId);
            var item = model.Documents.WorkItems.First();
            Assert.Equal(model.Catalog.Fields.Single().Id.ReferenceId, item.FieldId);
            var operation = model.Documents.WorkItemOperations.Single(o => o.Id.ReferenceId == item.WorkItemOperationIds.Single());
            Assert.Equal(model.Catalog.Prescriptions.Single().Id.ReferenceId, operation.PrescriptionId);
            var prescription = (VectorPrescription)model.Catalog.Prescriptions.Single();
            var rate = prescription.RxShapeLookups.Single().Rates.Single();
            Assert.Equal(8.4, rate.Rate);
            Assert.Equal(prescription.RxProductLookups.Single().Id.ReferenceId, rate.RxProductLookupId);
        }

        [Fact]
        public void WriteFilesExportsThroughThePluginNamedByContext()
        {
            var summary = CreateSummary();
            var currentDirectory = Directory.GetCurrentDirectory();
            var folder = Path.Combine(Path.GetTempPath(), "adapt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "ADAPT", "Plugins"));
            File.Copy(typeof(ExportPlugin).Assembly.Location, Path.Combine(folder, "ADAPT", "Plugins", Path.GetFileName(typeof(ExportPlugin).Assembly.Location)));
            try
            {
                // The writer finds its plug-ins under the current folder, as a desktop host started there would.
                Directory.SetCurrentDirectory(folder);
                var writer = new AdaptWriter { Context = "Export double" };
                writer.WriteFiles(summary, Path.Combine(folder, "out"));

                Assert.Null(ExportPlugin.InitializedWith);
                Assert.Equal(Path.Combine(folder, "out"), ExportPlugin.ExportPath);
                Assert.Equal("North 40", ExportPlugin.Exported.Catalog.Fields.Single().Description);
                Assert.Equal(2, ExportPlugin.Exported.Documents.LoggedData.Single().OperationData.Count());
            }
            finally
            {
                Directory.SetCurrentDirectory(currentDirectory);
                Directory.Delete(folder, true);
            }
        }
    }

    /// <summary>
    /// Test double of an ADAPT plug-in that exports (no built plug-in exports without a licence):
    /// keeps what it was initialized with and the model and folder it was asked to export.
    /// </summary>
    public class ExportPlugin : IPlugin
    {
        public static string InitializedWith;
        public static ApplicationDataModel Exported;
        public static string ExportPath;

        public string Name => "Export double";
        public string Version => "1.0";
        public string Owner => "Tests";
        public IList<IError> Errors { get; } = new List<IError>();

        public void Initialize(string args = null)
        {
            InitializedWith = args;
        }

        public bool IsDataCardSupported(string dataPath, Properties properties = null)
        {
            return false;
        }

        public IList<IError> ValidateDataOnCard(string dataPath, Properties properties = null)
        {
            return Errors;
        }

        public IList<ApplicationDataModel> Import(string dataPath, Properties properties = null)
        {
            return new List<ApplicationDataModel>();
        }

        public void Export(ApplicationDataModel dataModel, string exportPath, Properties properties = null)
        {
            Exported = dataModel;
            ExportPath = exportPath;
        }

        public Properties GetProperties(string dataPath)
        {
            return new Properties();
        }
    }
}
