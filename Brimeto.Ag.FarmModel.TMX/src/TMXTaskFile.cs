/*
 * Reads one task file into a Task, with one Session for each supplement entry in its manifest.
 * Each session links the operator, vehicle and implement found in the summary by Guid, then turns
 * the area, line and point layers of its data element into datasets of geometry samples. Each
 * property on a sample becomes a sensor value. Sensors are cached per task file, and applied-rate
 * sensors are keyed per dataset and rescaled. Read stores the summary in _summary, and the session
 * and layer helpers depend on it, so they only work inside Read. The resource files must already
 * have been read, because fields, products and equipment are all looked up in the summary.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Brimeto.Ag.FarmModel.TMX
{
    internal class TMXTaskFile : TMXFile
    {
        /// <summary>
        /// Caches sensors by key for the life of this file object, so sessions and datasets that
        /// share a key share one Sensor instance. Applied-rate keys include the dataset key, so
        /// each dataset gets its own applied-rate sensor.
        /// </summary>
        readonly Dictionary<string, Sensor> _sensors = new Dictionary<string, Sensor>();
        /// <summary>
        /// Set at the start of Read. ReadSession and ReadLayerProduct read from it, so calling them
        /// outside Read would find it null.
        /// </summary>
        Summary _summary;
        public TMXTaskFile(string fileName, IEnumerable<TMXFile> otherFiles) : base(fileName)
        {
            // This body uses FieldUUID and StartDate as they stand when it runs, which depends on
            // LoadInfo having set them. The first file with that UUID must be a TMXFieldFile or
            // the cast throws. When no file matches, the client, farm and field entries are added
            // as null.
            var field = (TMXFieldFile)otherFiles.FirstOrDefault(o => o.UUID == FieldUUID);
            Properties.Add("Client", field?.ClientName);
            Properties.Add("Farm", field?.FarmName);
            Properties.Add("Field", field?.Name);
            Properties.Add("StartTime", StartDate);
        }

        string FieldUUID { get; set; }
        DateTime StartDate { get; set; }

        /// <summary>
        /// Takes the field UUID from the fields/field element and the start time from the time
        /// element of the manifest root.
        /// </summary>
        protected override void LoadInfo(TMXManifest manifest)
        {
            FieldUUID = _xml.GetValue(manifest.DocumentRoot, "fields", "field");
            StartDate = _xml.GetValue(manifest.DocumentRoot, "time").ToDateTime();
        }

        public override void Read(Summary summary)
        {
            _summary = summary;

            try
            {
                using (var manifest = OpenManifest())
                {
                    var root = manifest.DocumentRoot;

                    // The field is found by key in the summary, so it is only set if the field
                    // files were read first. WorkOrderGuid stays null when there is no
                    // work_order_uuid property.
                    var task = new Task(UUID)
                    {
                        Name = Name,
                        Guid = UUID.ToGuid(),
                        UpdatedUTC = (root.Element("time")?.Value).ToDateTime(),
                        Field = summary.Fields.FirstOrDefault(f => f.Key == FieldUUID),
                        Type = GetOperationType(root.XPathSelectElement("properties/property[@name=\"operation\"]")?.Value),
                        WorkOrderGuid = root.XPathSelectElement("properties/property[@name=\"work_order_uuid\"]")?.Value.ToGuid()
                    };

                    // layers
                    foreach (var entry in manifest.GetSupplementEntries())
                    {
                        // The root of each supplement becomes one session of this task, in entry
                        // order.
                        var xml = manifest.OpenEntryXML(entry);
                        var supplement = xml.Root;

                        ReadSession(task, supplement);
                    }

                    summary.Tasks.Add(task);
                }
            }
            catch (Exception e)
            {
                var beginIndex = FileName.IndexOf("AgData", 0, StringComparison.InvariantCultureIgnoreCase);
                var message = new LogMessage
                {
                    StatusCode = StatusCode.Severe,
                    Message = "There was an error processing the .agt file",
                    FileName = beginIndex >= 0 ? FileName.Substring(beginIndex) : FileName,
                    Exception = e
                };

                // The log entry is recorded before rethrowing, so the summary keeps the message
                // even though the exception ends ReadFiles.
                summary.LogMessages.Add(message);
                throw;
            }
        }

        private void ReadSession(Task task, XElement root)
        {
            // The session's key and Guid both come from the uuid attribute. UpdatedUTC is set to
            // the end time, the same as EndUTC.
            var session = new Session(root.Attribute("uuid")?.Value)
            {
                Name = _xml.GetValue(root, "name"),
                Guid = root.Attribute("uuid")?.Value.ToGuid(),
                StartUTC = _xml.GetValue(root, "start").ToDateTime(),
                EndUTC = _xml.GetValue(root, "end").ToDateTime(),
                UpdatedUTC = _xml.GetValue(root, "end").ToDateTime(),
            };

            // Operator
            var operatorUuid = _xml.GetValue(root, "operator").ToGuid();
            // Only items with a Guid can match. When no operator matches, the session gets no
            // operator use rather than an empty one. The vehicle and implement lookups below
            // follow the same rule.
            var @operator = _summary.Operators.WithDeleted(true).FirstOrDefault(o => o.Guid.HasValue && o.Guid == operatorUuid);
            if (@operator != null)
                session.Operators.Add(new OperatorUse
                {
                    Operator = @operator
                });

            // Vehicle
            var vehicleUuid = _xml.GetValue(root, "vehicle").ToGuid();
            var vehicle = _summary.Vehicles.WithDeleted(true).FirstOrDefault(o => o.Guid.HasValue && o.Guid == vehicleUuid);
            if (vehicle != null)
                session.Vehicles.Add(new VehicleUse
                {
                    Vehicle = vehicle
                });

            // Implement
            var implementUuid = _xml.GetValue(root, "implement").ToGuid();
            var implement = _summary.Implements.WithDeleted(true).FirstOrDefault(o => o.Guid.HasValue && o.Guid == implementUuid);
            if (implement != null)
                session.Implements.Add(new ImplementUse
                {
                    Implement = implement
                });

            // The datasets are appended in a fixed order: areas, then lines, then points.
            var data = root.Element("data");

            // Areas
            session.DataSets.AddRange(ConvertLayerObject(data, session, "area"));


            // Lines
            session.DataSets.AddRange(ConvertLayerObject(data, session, "line"));

            // Points
            session.DataSets.AddRange(ConvertLayerObject(data, session, "point"));


            task.Sessions.Add(session);
        }

        /// <summary>
        /// Each layer of the given kind becomes one dataset named Coverage, and its product use is
        /// registered on the session. Datasets that end up with no samples are dropped. An unknown
        /// kind returns null.
        /// </summary>
        private IEnumerable<DataSet> ConvertLayerObject(XElement data, Session session, string type)
        {
            var areas = GetLayers(data, type);
            if (areas == null)
                return null;

            var datasets = new List<DataSet>();
            foreach (var layer in areas)
            {
                // This is null when the layer has no material_uuid property or the product is not
                // in the summary. The applied-rate units then fall back to the prescription column
                // units.
                var productUse = ReadLayerProduct(layer);

                session.Products.GetOrAdd(productUse);

                var dataset = new DataSet(layer.Attribute("uuid")?.Value)
                {
                    Guid = layer.Attribute("uuid")?.Value.ToGuid(),
                    Name = "Coverage",
                    Properties = ReadDataSetProperties(layer)
                };
                // Used only as the fallback unit for applied-rate sensors, when the layer has no
                // known product. It is NA when the property is absent.
                var rxColumnUnits = Units.NA;
                if (dataset.Properties.ContainsKey("prescription_column_units", out var rxColumnUnitsString))
                {
                    rxColumnUnits = Helper.GetProductUnits((string)rxColumnUnitsString, null);
                }
                // Samples are added through a builder that is opened here and disposed when the
                // block ends.
                using (var builder = dataset.Samples.Open())
                {
                    foreach (var area in layer.Elements(type))
                    {
                        // Each element named by the layer kind, such as area inside area_layer,
                        // becomes one sample. Every sample is stamped with the session's end time.
                        builder.Add(new SampleBuilder
                        {
                            CreatedUTC = session.EndUTC,
                            Guid = area.Attribute("uuid")?.Value.ToGuid(),
                            Geometry = Helper.ParseGeometry(_xml.GetValue(area, "geometry")),
                            SampleValues = ReadSampleValues(area, dataset, productUse?.Product, rxColumnUnits)
                        });
                    }
                }

                if (dataset.Samples.Count > 0)
                    datasets.Add(dataset);
            }

            return datasets;
        }

        private IEnumerable<XElement> GetLayers(XElement data, string type)
        {
            switch (type)
            {
                case "area":
                    return data.Elements("area_layer");
                case "line":
                    return data.Elements("line_layer");
                case "point":
                    return data.Elements("point_layer");
            }

            return null;
        }

        /// <summary>
        /// Finds the layer's material_uuid property and looks up a product in the summary whose key
        /// equals that value. It returns null at either missing step, and also for a null layer.
        /// </summary>
        private ProductUse ReadLayerProduct(XContainer layer)
        {
            var materialAttr = layer?.Element("properties")?.Elements("property")
                .FirstOrDefault(o => o.Attribute("name")?.Value == "material_uuid");
            if (materialAttr == null)
                return null;

            var product = _summary.Products.FirstOrDefault(p => p.Key == materialAttr.Value);
            if (product == null)
                return null;

            return new ProductUse {Product = product};
        }

        /// <summary>
        /// Each property of a sample names a sensor. A sensor use is created on the first sight of
        /// that name within the dataset, even when the value turns out not to be numeric. Only
        /// finite numeric values become sample values.
        /// </summary>
        private List<SampleValueBuilder> ReadSampleValues(XContainer area, DataSet dataset, Product product, Units rxUnit)
        {
            var builders = new List<SampleValueBuilder>();

            foreach (var attr in area.Element("properties")?.Elements("property") ?? Enumerable.Empty<XElement>())
            {
                var sensorKey = attr.Attribute("name")?.Value;
                var type = GetSensorType(sensorKey);
                if (type == SensorType.AppliedRates)
                {
                    // For example, applied_rate in a dataset whose key is abc becomes
                    // applied_rate_abc, keeping rate sensors separate for each dataset.
                    sensorKey += "_" + dataset.Key;
                }

                var sensorUse = dataset.SensorUses.FirstOrDefault(o => o.Sensor.Key == sensorKey);

                if (sensorUse == null)
                {
                    // A new sensor is created only when the cache has none for this key. Its units
                    // are fixed at that point, by the first product or prescription units seen.
                    if (!_sensors.TryGetValue(sensorKey, out var sensor))
                    {
                        // Only user-defined sensors get a name, which is the property name itself.
                        var sensorName = type == SensorType.UserDefined
                            ? sensorKey
                            : null;
                        Units? units = null;
                        if (type == SensorType.AppliedRates)
                            units = Helper.GetProductRateUnits(product?.Units ?? rxUnit);

                        sensor = Sensor.CreateSensor(sensorKey, type, units, sensorName);
                        _sensors.Add(sensorKey, sensor);
                    }

                    sensorUse = new SensorUse
                    {
                        Sensor = sensor
                    };

                    dataset.SensorUses.Add(sensorUse);
                }

                // NumberStyles.Any with the invariant culture accepts signs, thousands separators
                // and exponents. NaN and infinity can parse successfully, so they are rejected
                // explicitly.
                if (double.TryParse(attr.Value, NumberStyles.Any, CultureInfo.InvariantCulture,
                    out var numValue) &&
                    !double.IsNaN(numValue) && !double.IsInfinity(numValue))
                {
                    var value = new SampleValueBuilder
                    {
                        SensorUseValue = new SensorUseValueBuilder
                        {
                            Value = numValue,
                            SensorUse = sensorUse
                        }
                    };

                    // Applied-rate values also carry the product. They are rescaled: 2500 becomes
                    // 250 when the sensor units are GALLONS_PER_ACRE, and 0.25 for any other
                    // units.
                    if (type == SensorType.AppliedRates)
                    {
                        value.Product = product;

                        if (sensorUse.Sensor.Units == Units.GALLONS_PER_ACRE)
                            value.SensorUseValue.Value *= .1;
                        else
                            value.SensorUseValue.Value *= .0001;
                    }

                    builders.Add(value);
                }
            }

            return builders;
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so a key such as Speed becomes UserDefined.
        /// </summary>
        private static SensorType GetSensorType(string key)
        {
            switch (key)
            {
                case "applied_rate":
                    return SensorType.AppliedRates;
                case "moisture":
                    return SensorType.Moisture;
                case "hdop":
                    return SensorType.HDOP;
                case "vdop":
                    return SensorType.VDOP;
                case "pos_quality":
                    // Position quality is the GPS quality sensor. Any key not listed becomes a
                    // user-defined sensor named by that key.
                    return SensorType.GpsQuality;
                case "speed":
                    return SensorType.Speed;
                case "xte":
                    return SensorType.XTE;
                case "nvdi":
                    return SensorType.NVDI;
                case "population":
                    return SensorType.Population;
                case "singulation":
                    return SensorType.Singulation;
                case "skip_ratio":
                    return SensorType.SkipRatio;
                case "mult_ratio":
                    return SensorType.DoubleRatio;
                case "height":
                    return SensorType.Height;
                case "area":
                    return SensorType.Area;
                case "autosteer":
                    return SensorType.Steering;
            }

            return SensorType.UserDefined;
        }


        /// <summary>
        /// Properties without a name attribute are skipped, and duplicate names are kept in
        /// document order. Values are stored as strings. A layer with no properties element gives
        /// an empty list.
        /// </summary>
        private static List<KeyValuePair<string, object>> ReadDataSetProperties(XContainer areaLayer)
        {
            var result = new List<KeyValuePair<string, object>>();

            var prop = areaLayer.Element("properties");
            if (prop != null)
                result = prop.Elements("property").Select(prop1 => new
                {
                    prop = prop1,
                    name = prop1.Attribute("name")
                })
                .Where(c => c.name != null)
                .Select(c => new KeyValuePair<string, object>(c.name.Value, c.prop.Value)).ToList();

            return result;
        }

        /// <summary>
        /// Accepts either the operation name or its digit, so SEEDING and 3 both give Plant, as
        /// PLANTING and 2 do. Swathing, both drainage kinds, mapping, null and any unlisted string
        /// all give NA.
        /// </summary>
        private TaskType GetOperationType(string str)
        {
            TaskType result = TaskType.NA;

            if (str == "SPREADING" || str == "0")
            {
                result = TaskType.AppChemical;
            }
            else if (str == "SPRAYING" || str == "1")
            {
                result = TaskType.AppCrop;
            }
            else if (str == "PLANTING" || str == "2")
            {
                result = TaskType.Plant;
            }
            else if (str == "SEEDING" || str == "3")
            {
                result = TaskType.Plant;
            }
            else if (str == "TILLING" || str == "4")
            {
                result = TaskType.PrimaryTillage;
            }
            else if (str == "HARVESTING" || str == "5")
            {
                result = TaskType.Harvest;
            }
            else if (str == "SWATHING" || str == "6")
            {
                result = TaskType.NA;
            }
            else if (str == "SURFACE_DRAINAGE" || str == "7")
            {
                result = TaskType.NA;
            }
            else if (str == "SUBSURFACE_DRAINAGE" || str == "8")
            {
                result = TaskType.NA;
            }
            else if (str == "MAPPING" || str == "9")
            {
                result = TaskType.NA;
            }

            return result;
        }
    }
}
