using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;
using TorraNor.LandeFen.CardManagers.ADAPT;

namespace ADAPTCardManagers.Tests
{
    /// <summary>The GS4 manager behind its licence: its plug-in is a double that hands in the test's models.</summary>
    internal class TestGS4CardManager : GS4CardManager
    {
        private readonly TestPlugin _plugin;

        public TestGS4CardManager(params ApplicationDataModel[] models)
        {
            _plugin = new TestPlugin(models);
        }

        /// <summary>
        /// Initializes the same double on every call before handing it out.
        /// </summary>
        public override IPlugin GetPlugin()
        {
            InitializePlugin(_plugin);
            return _plugin;
        }

        public override void InitializePlugin(IPlugin plugin)
        {
            plugin.Initialize();
        }
    }

    internal class TestPlugin : IPlugin
    {
        private readonly IList<ApplicationDataModel> _models;

        /// <summary>
        /// The list is kept, not copied, and each model is the card's live object, so later
        /// additions are seen.
        /// </summary>
        public TestPlugin(IList<ApplicationDataModel> models) { _models = models; }

        public string Name { get { return "GS4_4600Plugin"; } }
        public string Version { get { return "1.0"; } }
        public string Owner { get { return "test"; } }
        public IList<IError> Errors { get; } = new List<IError>();
        public void Initialize(string args = null) { }
        /// <summary>
        /// The card is supported only if the folder exists, which is why the tests create "card".
        /// </summary>
        public bool IsDataCardSupported(string dataPath, Properties properties = null) { return System.IO.Directory.Exists(dataPath); }
        /// <summary>
        /// Returns the shared Errors list, which stays empty unless a test adds to it.
        /// </summary>
        public IList<IError> ValidateDataOnCard(string dataPath, Properties properties = null) { return Errors; }
        /// <summary>
        /// Ignores the path and returns the same models on every call.
        /// </summary>
        public IList<ApplicationDataModel> Import(string dataPath, Properties properties = null) { return _models; }
        public void Export(ApplicationDataModel dataModel, string exportPath, Properties properties = null) { }
        public Properties GetProperties(string dataPath) { return new Properties(); }
    }

    /// <summary>
    /// Builds ADAPT models as the GS4 plug-in hands them in: a grower's farm with fields, a corn
    /// variety, a 6 m implement of two 3 m sections on a tractor, and logged data whose records go
    /// north 1 m a second.
    /// </summary>
    internal class TestCard
    {
        public static readonly DateTime Start = new DateTime(2019, 5, 1, 15, 0, 0, DateTimeKind.Utc);

        public readonly ApplicationDataModel Model = new ApplicationDataModel();
        public readonly Farm Farm;
        public readonly Crop Crop = new Crop { Name = "Corn" };
        public readonly CropVariety Variety;
        public readonly EquipmentConfigurationGroup Equipment = new EquipmentConfigurationGroup();
        public readonly ImplementConfiguration Implement;
        public readonly SectionConfiguration[] Sections;
        private readonly Grower _grower = new Grower { Name = "Smith" };

        public TestCard()
        {
            Catalog c = Model.Catalog;
            c.Growers.Add(_grower);
            Farm = new Farm { Description = "Home", GrowerId = _grower.Id.ReferenceId };
            c.Farms.Add(Farm);
            c.Crops.Add(Crop);
            Variety = new CropVariety { Description = "P1197", CropId = Crop.Id.ReferenceId };
            Variety.Id.UniqueIds.Add(new UniqueId { Id = Guid.NewGuid().ToString(), IdType = IdTypeEnum.UUID });
            c.Products.Add(Variety);

            var tractor = new DeviceElement { Description = "Tractor", SerialNumber = "T-1" };
            var planter = new DeviceElement { Description = "Planter", SerialNumber = "P-7" };
            c.DeviceElements.AddRange(new[] { tractor, planter });
            var machine = new MachineConfiguration { DeviceElementId = tractor.Id.ReferenceId };
            // 6 m total width, matching the two 3 m sections.
            Implement = new ImplementConfiguration { DeviceElementId = planter.Id.ReferenceId, Width = Length(6, "m"), PhysicalWidth = Length(6, "m") };
            Sections = new[] { new SectionConfiguration { SectionWidth = Length(3, "m") }, new SectionConfiguration { SectionWidth = Length(3, "m") } };
            c.DeviceElementConfigurations.AddRange(new DeviceElementConfiguration[] { machine, Implement, Sections[0], Sections[1] });
            // Only the machine and the implement get connectors. The sections are reached through
            // the depth-1 device element uses.
            foreach (var config in new DeviceElementConfiguration[] { machine, Implement })
            {
                var connector = new Connector { DeviceConfigurationId = config.Id.ReferenceId };
                c.Connectors.Add(connector);
                Equipment.EquipmentConfigurations.Add(new EquipmentConfiguration { Connector1Id = connector.Id.ReferenceId });
            }
        }

        public static NumericRepresentationValue Length(double value, string unit)
        {
            var uom = new UnitOfMeasure { Code = unit };
            // Every length built here uses the "vrEquipmentWidth" representation, and the value
            // carries the same unit as the wrapper.
            return new NumericRepresentationValue(new NumericRepresentation { Code = "vrEquipmentWidth" }, uom, new NumericValue(uom, value));
        }

        public Field AddField(string name)
        {
            var field = new Field { Description = name, FarmId = Farm.Id.ReferenceId };
            Model.Catalog.Fields.Add(field);
            return field;
        }

        /// <summary>
        /// Logged data of one operation over the field, starting minutes after Start: on depth 0
        /// the implement (engaged state, distance and the given rate), on depth 1 the two sections
        /// (engaged state each). sectionOn(i, s) says whether section s is on at record i.
        /// </summary>
        public LoggedData AddLoggedData(Field field, OperationTypeEnum type, string rateCode, string rateUnit, Func<int, double> rate,
            int records, Func<int, int, bool> sectionOn, int minutes = 0)
        {
            // All logged data share the one equipment configuration group.
            var logged = new LoggedData { GrowerId = _grower.Id.ReferenceId, FarmId = Farm.Id.ReferenceId, FieldId = field.Id.ReferenceId, EquipmentConfigurationGroup = Equipment };
            // This UUID is the reader's file key and the name of the .jdl file in the archive
            // test.
            logged.Id.UniqueIds.Add(new UniqueId { Id = Guid.NewGuid().ToString(), IdType = IdTypeEnum.UUID });
            logged.TimeScopes.Add(new TimeScope { DateContext = DateContextEnum.StartTimeStamp, TimeStamp1 = Start.AddMinutes(minutes) });
            // The growing season is always stamped at Start, whatever the minutes offset, so every
            // operation falls in season 2019.
            logged.TimeScopes.Add(new TimeScope { DateContext = DateContextEnum.GrowingSeason, TimeStamp1 = Start });

            var implementUse = new DeviceElementUse { Depth = 0, Order = 0, DeviceConfigurationId = Implement.Id.ReferenceId };
            var status = Meter<EnumeratedWorkingData>("dtRecordingStatus", null);
            var distance = Meter<NumericWorkingData>("vrDistanceTraveled", "m");
            var rateMeter = Meter<NumericWorkingData>(rateCode, rateUnit);
            implementUse.GetWorkingDatas = () => new WorkingData[] { status, distance, rateMeter };
            var sectionUses = Sections.Select((s, i) => new DeviceElementUse { Depth = 1, Order = i, DeviceConfigurationId = s.Id.ReferenceId }).ToArray();
            var sectionStatus = sectionUses.Select(u => Meter<EnumeratedWorkingData>("dtRecordingStatus", null)).ToArray();
            for (int s = 0; s < sectionUses.Length; s++)
            {
                var meter = sectionStatus[s];
                sectionUses[s].GetWorkingDatas = () => new WorkingData[] { meter };
            }

            var spatial = Enumerable.Range(0, records).Select(i =>
            {
                // Records are one second apart; 9e-6° of latitude ≈ 1.0 m (111 km per degree),
                // with the longitude fixed, so the path goes due north.
                var record = new SpatialRecord { Timestamp = Start.AddMinutes(minutes).AddSeconds(i), Geometry = new Point { X = -93.1, Y = 44 + i * 9e-6 } };
                bool any = false;
                for (int s = 0; s < sectionUses.Length; s++)
                {
                    record.SetMeterValue(sectionStatus[s], Status(sectionOn(i, s)));
                    // The implement's status is on when any section is on.
                    any |= sectionOn(i, s);
                }
                record.SetMeterValue(status, Status(any));
                // Each record covers 1 m, matching the 1 m step north.
                record.SetMeterValue(distance, new NumericRepresentationValue(null, new NumericValue(new UnitOfMeasure { Code = "m" }, 1)));
                record.SetMeterValue(rateMeter, new NumericRepresentationValue(null, new NumericValue(new UnitOfMeasure { Code = rateUnit }, rate(i))));
                return record;
            }).ToList();

            var operation = new OperationData { OperationType = type, ProductId = Variety.Id.ReferenceId, MaxDepth = 1 };
            // Only depths 0 and 1 have uses, up to MaxDepth 1; any other depth gets an empty
            // array.
            operation.GetDeviceElementUses = depth => depth == 0 ? new[] { implementUse } : depth == 1 ? sectionUses : new DeviceElementUse[0];
            operation.GetSpatialRecords = () => spatial;
            logged.OperationData = new List<OperationData> { operation };
            ((List<LoggedData>)Model.Documents.LoggedData).Add(logged);
            return logged;
        }

        private static T Meter<T>(string code, string unit) where T : WorkingData, new()
        {
            // Numeric meters get a numeric representation and the rest an enumerated one; the code
            // also serves as the description.
            Representation representation = typeof(T) == typeof(NumericWorkingData)
                ? new NumericRepresentation { Code = code, Description = code } : (Representation)new EnumeratedRepresentation { Code = code, Description = code };
            // Status meters are created with a null unit.
            return new T { Representation = representation, UnitOfMeasure = unit == null ? null : new UnitOfMeasure { Code = unit } };
        }

        private static EnumeratedValue Status(bool on)
        {
            return new EnumeratedValue { Value = new EnumerationMember { Value = on ? "On" : "Off" } };
        }
    }
}
