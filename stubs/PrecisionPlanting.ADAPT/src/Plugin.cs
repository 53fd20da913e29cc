// Stand-in for the third-party ADAPT plug-in of the 20|20 Gen 3 display (PrecisionPlanting.ADAPT._2020.Plugin):
// it imports each *.2020 file of a card into an ADAPT model from what the file holds. The file layout
// is a plain text one chosen here, not the display's own format:
//
//   [2020]
//   serial_number=9000123        key=value lines (invariant culture): grower, farm, field, crop,
//   grower=Example Grower        operation (an OperationTypeEnum name, default SowingAndPlanting),
//   ...                          implement, row_count, row_width_in, product (one line per product,
//   [Data]                       numbered from 1 in order)
//   timestamp,latitude,longitude,vrSeedRateSeedsActual:seeds1ac-1:0,dtRecordingStatus::1,...
//   2023-05-02T15:00:00Z,41.5,-93.6,34000,On,...
//
// A data column is code:unit:row, row 0 being the implement and 1..row_count its rows (sections);
// dtRecordingStatus values are On/Off, vrProductIndex values are product numbers, the others are
// numbers. The import properties (Downforce, SeedingQuality, …) are taken as given: every column
// the file holds is imported.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;

namespace PrecisionPlanting.ADAPT._2020
{
    public class Plugin : IPlugin
    {
        private readonly List<IError> _errors = new List<IError>();

        public string Name { get { return "Precision Planting 2020 Plugin"; } }
        public string Version { get { return GetType().Assembly.GetName().Version.ToString(); } }
        public string Owner { get { return "Precision Planting"; } }
        public IList<IError> Errors { get { return _errors; } }

        public void Initialize(string args = null)
        {
        }

        public bool IsDataCardSupported(string dataPath, Properties properties = null)
        {
            return Directory.Exists(dataPath) && Directory.EnumerateFiles(dataPath, "*.2020", SearchOption.AllDirectories).Any();
        }

        public IList<IError> ValidateDataOnCard(string dataPath, Properties properties = null)
        {
            Import(dataPath, properties);
            return Errors;
        }

        /// <summary>A model per .2020 file of the card, in path order; a file that cannot be read is an error.</summary>
        public IList<ApplicationDataModel> Import(string dataPath, Properties properties = null)
        {
            _errors.Clear();
            List<ApplicationDataModel> models = new List<ApplicationDataModel>();
            foreach (string file in Directory.GetFiles(dataPath, "*.2020", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
            {
                try
                {
                    models.Add(ImportFile(file));
                }
                catch (Exception ex)
                {
                    _errors.Add(new Error(file, ex));
                }
            }
            return models;
        }

        public void Export(ApplicationDataModel dataModel, string exportPath, Properties properties = null)
        {
            throw new NotSupportedException("The 2020 plug-in does not export.");
        }

        public Properties GetProperties(string dataPath)
        {
            return new Properties();
        }

        private static ApplicationDataModel ImportFile(string file)
        {
            string[] lines = File.ReadAllLines(file);
            int data = Array.IndexOf(lines, "[Data]");
            if (lines.Length == 0 || lines[0] != "[2020]" || data < 0 || data + 1 >= lines.Length)
                throw new InvalidDataException(file + " is not a 2020 file.");
            List<KeyValuePair<string, string>> header = lines.Skip(1).Take(data - 1).Where(l => l.Contains("="))
                .Select(l => new KeyValuePair<string, string>(l.Substring(0, l.IndexOf('=')).Trim(), l.Substring(l.IndexOf('=') + 1).Trim())).ToList();
            Func<string, string> value = key => header.Where(h => h.Key == key).Select(h => h.Value).FirstOrDefault();

            ApplicationDataModel model = new ApplicationDataModel();
            Catalog catalog = model.Catalog;
            catalog.Description = Path.GetFileName(file);
            Grower grower = new Grower { Name = value("grower") };
            Farm farm = new Farm { Description = value("farm"), GrowerId = grower.Id.ReferenceId };
            Field field = new Field { Description = value("field"), FarmId = farm.Id.ReferenceId };
            Crop crop = new Crop { Name = value("crop") };
            catalog.Growers.Add(grower);
            catalog.Farms.Add(farm);
            catalog.Fields.Add(field);
            catalog.Crops.Add(crop);
            List<Product> products = header.Where(h => h.Key == "product").Select(h => (Product)new CropVarietyProduct { Description = h.Value, CropId = crop.Id.ReferenceId }).ToList();
            catalog.Products.AddRange(products);

            // The implement (depth 0) and its rows (depth 1), each with its configuration and use.
            int rows = int.Parse(value("row_count") ?? "0", CultureInfo.InvariantCulture);
            double rowWidth = double.Parse(value("row_width_in") ?? "0", CultureInfo.InvariantCulture);
            OperationData operation = new OperationData
            {
                OperationType = (OperationTypeEnum)Enum.Parse(typeof(OperationTypeEnum), value("operation") ?? "SowingAndPlanting"),
                ProductIds = products.Select(p => p.Id.ReferenceId).ToList(),
                MaxDepth = rows > 0 ? 1 : 0
            };
            DeviceElement implement = new DeviceElement { Description = value("implement"), SerialNumber = value("serial_number"), DeviceElementType = DeviceElementTypeEnum.Implement };
            catalog.DeviceElements.Add(implement);
            ImplementConfiguration implementConfig = new ImplementConfiguration { Description = implement.Description, DeviceElementId = implement.Id.ReferenceId, PhysicalWidth = Length(rows * rowWidth) };
            catalog.DeviceElementConfigurations.Add(implementConfig);
            List<DeviceElementUse> uses = new List<DeviceElementUse> { Use(operation, implementConfig, 0, 0) };
            for (int row = 1; row <= rows; row++)
            {
                DeviceElement element = new DeviceElement { Description = "Row " + row, DeviceElementType = DeviceElementTypeEnum.Implement, ParentDeviceId = implement.Id.ReferenceId };
                catalog.DeviceElements.Add(element);
                SectionConfiguration sectionConfig = new SectionConfiguration { Description = element.Description, DeviceElementId = element.Id.ReferenceId, SectionWidth = Length(rowWidth) };
                catalog.DeviceElementConfigurations.Add(sectionConfig);
                uses.Add(Use(operation, sectionConfig, 1, row));
            }
            operation.GetDeviceElementUses = depth => uses.Where(u => u.Depth == depth);

            // The data columns become working data of the use of their row.
            string[] columns = lines[data + 1].Split(',');
            Dictionary<int, List<WorkingData>> workingDatas = uses.ToDictionary(u => u.Order, u => new List<WorkingData>());
            List<WorkingData> meters = new List<WorkingData>();
            foreach (string column in columns.Skip(3))
            {
                string[] parts = column.Split(':');
                int row = parts.Length > 2 ? int.Parse(parts[2], CultureInfo.InvariantCulture) : 0;
                WorkingData meter = parts[0] == "dtRecordingStatus"
                    ? (WorkingData)new EnumeratedWorkingData { Representation = new EnumeratedRepresentation { Code = parts[0], Description = parts[0] } }
                    : new NumericWorkingData { Representation = new NumericRepresentation { Code = parts[0], Description = parts[0] }, UnitOfMeasure = new UnitOfMeasure { Code = parts.Length > 1 ? parts[1] : "" } };
                meter.DeviceElementUseId = uses.First(u => u.Order == row).Id.ReferenceId;
                workingDatas[row].Add(meter);
                meters.Add(meter);
            }
            foreach (DeviceElementUse use in uses)
            {
                List<WorkingData> useData = workingDatas[use.Order];
                use.GetWorkingDatas = () => useData;
            }

            List<SpatialRecord> records = new List<SpatialRecord>();
            foreach (string line in lines.Skip(data + 2).Where(l => l.Trim().Length > 0))
            {
                string[] fields = line.Split(',');
                SpatialRecord record = new SpatialRecord
                {
                    Timestamp = DateTime.Parse(fields[0], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal),
                    Geometry = new Point { Y = double.Parse(fields[1], CultureInfo.InvariantCulture), X = double.Parse(fields[2], CultureInfo.InvariantCulture) }
                };
                for (int i = 0; i < meters.Count && i + 3 < fields.Length; i++)
                {
                    WorkingData meter = meters[i];
                    string text = fields[i + 3];
                    if (meter is EnumeratedWorkingData)
                    {
                        record.SetMeterValue(meter, new EnumeratedValue { Representation = (EnumeratedRepresentation)meter.Representation, Value = new EnumerationMember { Value = text } });
                        continue;
                    }
                    double number = double.Parse(text, CultureInfo.InvariantCulture);
                    if (meter.Representation.Code == "vrProductIndex")
                        number = products[(int)number - 1].Id.ReferenceId;
                    record.SetMeterValue(meter, new NumericRepresentationValue((NumericRepresentation)meter.Representation, new NumericValue(meter.UnitOfMeasure, number)));
                }
                records.Add(record);
            }
            operation.GetSpatialRecords = () => records;
            operation.SpatialRecordCount = records.Count;

            LoggedData loggedData = new LoggedData
            {
                Description = file,
                GrowerId = grower.Id.ReferenceId,
                FarmId = farm.Id.ReferenceId,
                FieldId = field.Id.ReferenceId,
                OperationData = new List<OperationData> { operation }
            };
            loggedData.Id.UniqueIds.Add(new UniqueId { Id = (value("serial_number") ?? "") + "-" + Path.GetFileNameWithoutExtension(file), IdType = IdTypeEnum.String });
            if (records.Count > 0)
            {
                loggedData.TimeScopes.Add(new TimeScope { DateContext = DateContextEnum.StartTimeStamp, TimeStamp1 = records[0].Timestamp });
                loggedData.TimeScopes.Add(new TimeScope { DateContext = DateContextEnum.GrowingSeason, TimeStamp1 = records[0].Timestamp });
            }
            model.Documents.LoggedData = new List<LoggedData> { loggedData };
            return model;
        }

        private static NumericRepresentationValue Length(double inches)
        {
            return new NumericRepresentationValue(new NumericRepresentation { Code = "vrLength" }, new NumericValue(new UnitOfMeasure { Code = "in" }, inches));
        }

        private static DeviceElementUse Use(OperationData operation, DeviceElementConfiguration config, int depth, int order)
        {
            return new DeviceElementUse { OperationDataId = operation.Id.ReferenceId, DeviceConfigurationId = config.Id.ReferenceId, Depth = depth, Order = order };
        }

        private class Error : IError
        {
            public Error(string file, Exception ex)
            {
                Id = Path.GetFileName(file);
                Source = file;
                Description = ex.Message;
                StackTrace = ex.StackTrace;
            }

            public string Id { get; private set; }
            public string Source { get; private set; }
            public string Description { get; private set; }
            public string StackTrace { get; private set; }
        }
    }
}
