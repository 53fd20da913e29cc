/*
 * Exports a farm-data summary as a folder tree of text, dBase and shapefiles under an AgGPS
 * folder. WriteFiles is the only entry point that drives the whole export: it creates AgGPS and
 * AgGPS/Data, writes prescriptions and a data dictionary at the AgGPS level, then writes each
 * field's boundary, features, guidance and origin marker, and finally the task event history and
 * coverage files. Fields and tasks both resolve the same Client/Farm/Field folder through
 * CreateFolderStructure, which only creates missing folders, so the two passes share one directory
 * per field. The unit choice flows only into the prescription export.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel.Shared.ShapeFile;
using Brimeto.Ag.FarmModel.Spatial;
using Brimeto.Ag.FarmModel.Shared;
using Brimeto.Ag.FarmModel.Shared.Prescriptions;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Extensions;
using Brimeto.Ag.FarmModel;

namespace Brimeto.Ag.FarmModel.FMX
{
	/// <summary>
	/// Writer for the folder layout above; the only state it keeps is the settings object and three
	/// descriptive strings, so one instance can export several summaries one after another.
	/// </summary>
	public class FMXWriter : IWriter
	{
		public string Application { get; set; }

		public string ApplicationVersion { get; set; }

		public string Context { get; set; }

		public Settings UserSettings { get; private set; }
			
		/// <summary>
		/// False both when no settings are set and when the unit system is anything other than
		/// Metric, so imperial is the fallback.
		/// </summary>
		public bool UseMetric { get { return UserSettings != null && UserSettings.UnitSystem == UnitSystem.Metric; } }

		/// <summary>
		/// Starts with FMX-specific settings; the private setter means callers change the settings
		/// object's contents rather than replacing it.
		/// </summary>
		public FMXWriter()
		{
			UserSettings = new FMXWriterSettings();
		}

		/// <summary>
		/// The AgGPS and Data folders must exist before anything is written into them, so they are
		/// created first; the later steps reuse the paths these calls return.
		/// </summary>
		public void WriteFiles(Summary summary, string folder)
		{
			var agGpsFolder = CreateAgGPSFolder(folder);
			var dataFolder = CreateDataFolder(agGpsFolder);
			WritePrescriptions(summary.WorkOrders, agGpsFolder);
			WriteDataDictionary(summary, agGpsFolder);
			WriteFields(summary, dataFolder);
			WriteTasks(summary, dataFolder);
		}

		/// <summary>
		/// Only work orders that carry a prescription map are exported; the rest are dropped by the
		/// filter before the export call, and the Prescriptions folder is created even when none
		/// remain.
		/// </summary>
		public void WritePrescriptions(IEnumerable<WorkOrder> workOrders, string path)
		{
			var rxFolder = CreateRxFolder(path);
			RxUtilities.ExportPrescriptions(workOrders.Where(o => o.RxMap != null), rxFolder, UseMetric, null);
		}

		#region Private Methods

		// Write Columns
		private List<DBaseColumn> CreateBoundaryCols()
		{
			// ExportBoundary fills its values under these same column names.
			var columns = new List<DBaseColumn>();
			columns.AddDate("Date");
			columns.AddText("Time", 10);
			columns.AddText("Version", 8);
			columns.AddNumber("Id", 0);
			columns.AddText("Name", 32);
			columns.AddNumber("Area", 4);
			columns.AddNumber("Perimeter");
			columns.AddNumber("SwathsIn", 0);
			columns.AddNumber("Dist1");
			columns.AddNumber("Dist2");
			columns.AddNumber("PrefWeight");
			return columns;
		}

		private List<DBaseColumn> CreateSwathCols()
		{
			// WritePattern fills these columns through a case-insensitive dictionary, so its
			// upper-case keys such as NAME and UNIQUEID still match the names here.
			var columns = new List<DBaseColumn>();
			columns.AddDate("Date");
			columns.AddText("Time", 10);
			columns.AddText("Version", 8);
			columns.AddNumber("Id", 0);
			columns.AddText("Name", 32);
			columns.AddNumber("Length");
			columns.AddNumber("Dist1");
			columns.AddNumber("Dist2");
			columns.AddNumber("PrefWeight");
			columns.AddText("UniqueID", 16);
			return columns;
		}

		private List<DBaseColumn> CreateLfeatureCols()
		{
			// ExportLineFeature fills these columns; UniqueID is defined here but no value is
			// supplied for it.
			var columns = new List<DBaseColumn>();
			columns.AddDate("Date");
			columns.AddText("Time", 10);
			columns.AddText("Version", 8);
			columns.AddNumber("Id", 0);
			columns.AddText("Name", 32);
			columns.AddNumber("Length");
			columns.AddNumber("Dist1");
			columns.AddNumber("Dist2");
			columns.AddText("UniqueID", 16);
			return columns;
		}

		private List<DBaseColumn> CreateAfeatureCols()
		{
			// ExportAreaFeature fills these columns, giving Area and Perimeter as sums over all
			// polygons of a feature.
			var columns = new List<DBaseColumn>();
			columns.AddDate("Date");
			columns.AddText("Time", 10);
			columns.AddText("Version", 8);
			columns.AddNumber("Id", 0);
			columns.AddText("Name", 32);
			columns.AddNumber("Area");
			columns.AddNumber("Perimeter");
			columns.AddText("SwathsIn", 8);
			columns.AddNumber("Dist1");
			columns.AddNumber("Dist2");
			columns.AddText("UniqueID", 16);
			return columns;
		}

		private List<DBaseColumn> CreatePfeatureCols()
		{
			// ExportPointFeature fills these columns; the values it builds do not include
			// Latitude, Longitude, Status_Txt or UniqueID.
			var columns = new List<DBaseColumn>();
			columns.AddDate("Date");
			columns.AddText("Time", 10);
			columns.AddText("Version", 8);
			columns.AddNumber("Id", 0);
			columns.AddText("Name", 32);
			columns.AddNumber("Latitude", 8);
			columns.AddNumber("Longitude", 8);
			columns.AddNumber("Height");
			columns.AddNumber("AlarmRad", 4);
			columns.AddNumber("WarningRad", 4);
			columns.AddText("Status_Txt", 8);
			columns.AddNumber("Visible", 0);
			columns.AddText("UniqueID", 16);
			return columns;
		}

		private List<DBaseColumn> CreateEventHistoryCol()
		{
			// One row per session is written against these columns by
			// ExportSessionsToEventHistoryFile; columns it never sets, such as PRIMARYAB or CROP,
			// get no value from this writer.
			var columns = new List<DBaseColumn>();
			columns.AddText("VERSION", 8);
			columns.AddText("CLIENT", 32);
			columns.AddText("FARM", 32);
			columns.AddText("FIELD", 32);
			columns.AddText("EVENT", 32);
			columns.AddText("OPERATOR", 32);
			columns.AddText("MATERIAL", 32);
			columns.AddDate("DATE_OPEN");
			columns.AddText("TIME_OPEN", 10);
			columns.AddDate("DATE_CLOSED");
			columns.AddText("TIME_CLOSED", 10);
			columns.AddNumber("DURATION");
			columns.AddText("PRIMARYAB", 32);
			columns.AddText("ABLINE", 32);
			columns.AddNumber("COVER_AREA");
			columns.AddNumber("COVER_DIST");
			columns.AddNumber("COVER_TIME");
			columns.AddNumber("COVER_VOL");
			columns.AddNumber("ENGAGETIME");
			columns.AddText("OPEPA", 10);
			columns.AddNumber("HARVESTYR", 0);
			columns.AddText("FARMLOC", 32);
			columns.AddText("VEHICLE", 32);
			columns.AddText("IMPLEMENT", 32);
			columns.AddText("APPMETHOD", 32);
			columns.AddNumber("WINDSPEED", 0);
			columns.AddNumber("WGSPEED", 0);
			columns.AddText("WDIRECTION", 15);
			columns.AddText("SKYCOND", 15);
			columns.AddText("SOILTYPE", 15);
			columns.AddText("SOIL", 3);
			columns.AddNumber("TEMPER");
			columns.AddNumber("HUMIDITY");
			columns.AddText("CROP", 32);
			columns.AddText("PEST", 32);
			columns.AddText("CUSTOM1", 32);
			columns.AddText("CUSTOM2", 32);
			columns.AddText("CUSTOM3", 32);
			columns.AddText("CUSTOM4", 32);
			columns.AddNumber("MANURERATE");
			columns.AddText("MANRUNITS", 32);
			columns.AddNumber("POPULATION");
			columns.AddNumber("SEEDSPACING");
			columns.AddNumber("SINGULATN");
			columns.AddNumber("SKIPSPERC");
			columns.AddNumber("MULTISPERC");
			columns.AddNumber("SEEDWEIGHT");
			columns.AddNumber("PLACEDPERC");
			return columns;
		}

		private List<DBaseColumn> CreateCoverageCols()
		{
			// ExportToCoverageFile fills a subset of these columns per sample, depending on which
			// sensors and product the sample has.
			var columns = new List<DBaseColumn>();
			columns.AddText("Version", 8);
			columns.AddNumber("GPS_Status",0);
			columns.AddText("Status_Txt", 8);
			columns.AddNumber("Swath", 0);
			columns.AddNumber("Height", 3);
			columns.AddDate("DateClosed");
			columns.AddText("TimeClosed", 10);
			columns.AddNumber("AppldRate");
			columns.AddNumber("Moisture");
			columns.AddText("Material", 32);
			columns.AddNumber("MaterialID", 0);
			columns.AddNumber("Speed");
			columns.AddNumber("XTE");
			columns.AddNumber("AppType", 0);
			columns.AddNumber("NDVI");
			columns.AddNumber("Population");
			columns.AddNumber("Singulatn");
			columns.AddNumber("Skips_Perc");
			columns.AddNumber("Mults_Perc");
			columns.AddNumber("Volume");
			columns.AddNumber("Grain_Flow");
			columns.AddNumber("Raw_moist");
			columns.AddNumber("Tmpr");
			return columns;
		}

		private string CreateAgGPSFolder(string folder)
		{
			// Creating only when the folder is missing lets repeated exports into the same target
			// folder reuse it.
			var agGpsFolder = Path.Combine(folder, "AgGPS");
			if (!Directory.Exists(agGpsFolder))
			{
				Directory.CreateDirectory(agGpsFolder);
			}
			return agGpsFolder;
		}

		private string CreateDataFolder(string agGPSpath)
		{
			var dataPath = Path.Combine(agGPSpath, "Data");
			if (!Directory.Exists(dataPath))
			{
				Directory.CreateDirectory(dataPath);
			}
			return dataPath;
		}

		/// <summary>
		/// Builds Data/Client/Farm/Field, sanitising each name so it can be used as a folder name;
		/// calling it again for the same field returns the same path without side effects.
		/// </summary>
		private string CreateFolderStructure(string dataFolderPath, Field field)
		{
			//ClientID
			var clientName = RemoveIllegalCharacters(field.GetClientName());
			var clientFolder = Path.Combine(dataFolderPath, clientName);
			if (!Directory.Exists(clientFolder))
			{
				Directory.CreateDirectory(clientFolder);
			}

			//FarmID
			var farmName = RemoveIllegalCharacters(field.GetFarmName());
			var farmFolder = Path.Combine(clientFolder, farmName);
			if (!Directory.Exists(farmFolder))
			{
				Directory.CreateDirectory(farmFolder);
			}

			//FieldID
			var fieldFolder = Path.Combine(farmFolder, RemoveIllegalCharacters(field.Name));
			if (!Directory.Exists(fieldFolder))
			{
				Directory.CreateDirectory(fieldFolder);
			}
			return fieldFolder;
		}

		/// <summary>
		/// Replaces every character the platform rejects in file names with an underscore, one
		/// character at a time; for example "North/South" becomes "North_South".
		/// </summary>
		private string RemoveIllegalCharacters(string fileName)
		{
			// remove invalid characters \ / : * ? " < > |
			return Path.GetInvalidFileNameChars().Aggregate(fileName, (current, c) => current.Replace(c.ToString(), "_"));
		}

		private static string CreateRxFolder(string path)
		{
			var rxFolder = Path.Combine(path, "Prescriptions");
			if (!Directory.Exists(rxFolder))
			{
				Directory.CreateDirectory(rxFolder);
			}
			return rxFolder;
		}

		/// <summary>
		/// Writes one section per lookup list, each headed by a bracketed name and closed by a
		/// blank line, in a fixed order from Client to Implement.
		/// </summary>
		private void WriteDataDictionary(Summary summary, string agGPSpath)
		{
			var dictionaryPath = Path.Combine(agGPSpath, "Data Dictionary");
			if (!Directory.Exists(dictionaryPath))
			{
				Directory.CreateDirectory(dictionaryPath);
			}

			// The false argument overwrites any earlier dictionary instead of appending to it.
			using (var sw = new StreamWriter(Path.Combine(dictionaryPath, "EZOffice_DataDictionary.txt"), false))
			{
				sw.WriteLine("[Client]");
				foreach (var client in summary.Clients)
				{
					sw.WriteLine(client.Name);
				}
				sw.WriteLine();

				sw.WriteLine("[Farm]");
				foreach (var farm in summary.Farms)
				{
					sw.WriteLine(farm.Name);
				}
				sw.WriteLine();

				sw.WriteLine("[Field]");
				foreach (var field in summary.Fields)
				{
					sw.WriteLine(field.Name);
				}
				sw.WriteLine();

				sw.WriteLine("[Event]");
				foreach (var option in summary.OperationTypes)
				{
					sw.WriteLine(option);
				}
				sw.WriteLine();

				sw.WriteLine("[Crop]");
				foreach (var crop in summary.Crops)
				{
					sw.WriteLine(crop.Name);
				}
				sw.WriteLine();

				sw.WriteLine("[Material]");
				foreach (var product in summary.Products)
				{
					sw.WriteLine(product.Name);
				}
				sw.WriteLine();

				sw.WriteLine("[Operator]");
				foreach (var op in summary.Operators)
				{
					sw.WriteLine(op.Name);
				}
				sw.WriteLine();

				// This section reuses the operator list but prints license numbers instead of
				// names.
				sw.WriteLine("[Operator EPA#]");
				foreach (var op in summary.Operators)
				{
					// Operators with an empty or whitespace license are skipped, so this section
					// can have fewer lines than the Operator section.
					if (!String.IsNullOrWhiteSpace(op.LicenseNumber))
						sw.WriteLine(op.LicenseNumber);
				}
				sw.WriteLine();

				sw.WriteLine("[Vehicle]");
				foreach (var vehicle in summary.Vehicles)
				{
					sw.WriteLine(vehicle.Name);
				}
				sw.WriteLine();

				sw.WriteLine("[Implement]");
				foreach (var implement in summary.Implements)
				{
					sw.WriteLine(implement.Name);
				}
				sw.WriteLine();
			}
		}

		/// <summary>
		/// Writes EventHistory.dbf per field plus a folder per task holding its coverage
		/// shapefiles; nothing is written when the summary has no tasks.
		/// </summary>
		private void WriteTasks(Summary summary, string datapath)
		{
			if (summary.Tasks.Count == 0) return;


			foreach (var field in summary.Fields)
			{
				// Same folder WriteFields already created, so this only resolves the path.
				var fieldFolder = CreateFolderStructure(datapath, field);
				//EventHistory.dbf
				using (var dbfbuilder = new DBFBuilder(Path.Combine(fieldFolder, "EventHistory.dbf"), this.CreateEventHistoryCol()))
				{
					// Tasks are grouped by the field they point to; a field with no tasks still
					// gets an EventHistory.dbf with no rows.
					foreach (var task in summary.Tasks.Where(o => o.Field == field))
					{
						var taskFolder = Path.Combine(fieldFolder, RemoveIllegalCharacters(task.Name));
						if (!Directory.Exists(taskFolder))
						{
							Directory.CreateDirectory(taskFolder);
						}

						//EventHistory.dbf
						this.ExportSessionsToEventHistoryFile(task, dbfbuilder);

						foreach (var session in task.Sessions)
						{
							// Numbering restarts for every session, so file names are counted
							// within a session: its first data set goes to Coverage.shp, the next
							// to Coverage1.shp.
							var count = 0;
							foreach (var dataset in session.DataSets)
							{
								//Coverage.shp
								this.ExportToCoverageFile(dataset, taskFolder, count, session.Products.FirstOrDefault()?.Product);
								count++;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes one polygon per sample with its time, optional product details, sensor readings
		/// and applied rate.
		/// </summary>
		private void ExportToCoverageFile(DataSet dataset, string taskpath, int count, Product product)
		{
			using (var coverageFileBuilder = new ShapeFileBuilder(this.GetCoverageFilename(taskpath, count), CreateCoverageCols(), ShapeType.Polygon))
			{
				foreach (var sample in dataset.Samples)
				{
					// Only the date and time columns are always filled; every other column is
					// added only when the sample or product supplies it.
					var values = new Dictionary<string, object>
					{
						{"DateClosed", sample.CreatedUTC.Date},
						{"TimeClosed", sample.CreatedUTC.TimeOfDay}
					};
					// With no product on the session, Material and AppType are left out entirely.
					if (product != null)
					{
						values.Add("Material", product.Name);
						values.Add("AppType", GetAppType(product.Form));
					}

					// Each call adds its column only when the sample has a reading from that
					// sensor type.
					AddValueBySensorType(values, "Height", sample, SensorType.OnBoardElevation);
					AddValueBySensorType(values, "NDVI", sample, SensorType.NDVI);
					AddValueBySensorType(values, "XTE", sample, SensorType.XTE);
					AddValueBySensorType(values, "Population", sample, SensorType.VirtualPopulation);
					AddValueBySensorType(values, "Singulatn", sample, SensorType.Singulation);
					AddValueBySensorType(values, "Moisture", sample, SensorType.Moisture);
					AddValueBySensorType(values, "Speed", sample, SensorType.Speed);
					AddValueBySensorType(values, "Skips_Perc", sample, SensorType.SkipPercent);
					AddValueBySensorType(values, "Mults_Perc", sample, SensorType.MultPercent);
					//data in fmx are recorded in square meters
					AddValueByFirstProduct(values, "AppldRate", sample);//appl_rate are in product density
					coverageFileBuilder.Write(sample.Geometry, values);
				}
			}
		}

		/// <summary>
		/// The AppType the task reader turns back into the product's form; a form it does not
		/// name gets -1, which it reads as an unspecified product.
		/// </summary>
		private int GetAppType(ProductForm form)
		{
			switch (form)
			{
				case ProductForm.Seed: return 0;
				case ProductForm.Liquid: return 1;
				// GranularSeed and Particulate share code 2, and Anhydrous and Gas share code 4.
				case ProductForm.GranularSeed:
				case ProductForm.Particulate: return 2;
				case ProductForm.Solid: return 3;
				case ProductForm.Anhydrous:
				case ProductForm.Gas: return 4;
				default: return -1;
			}
		}

		/// <summary>
		/// Looks up the sample value whose sensor matches the type and adds it under the column
		/// name.
		/// </summary>
		private void AddValueBySensorType(IDictionary<string, object> values, string columnName, Sample sample, SensorType attrToFind)
		{
			// Projecting to double? makes "no match" come back as null instead of 0, so a missing
			// sensor leaves the column out; more than one value of the same sensor type makes
			// SingleOrDefault throw.
			var value = sample.SampleValues.Where(sampleval => sampleval.SensorUseValue.SensorUse.Sensor.SensorType == attrToFind).Select(sampleval => (double?)sampleval.SensorUseValue.Value).SingleOrDefault();
			if (value.HasValue)
			{
				values.Add(columnName, value.Value);
			}
		}

		private void AddValueByFirstProduct(IDictionary<string, object> values, string columnName, Sample sample)
		{
			// Takes the first sample value tied to any product; a sample with none gets no
			// AppldRate.
			var value = sample.SampleValues.FirstOrDefault(sampleval => sampleval.Product != null);
			if (value != null)
			{
				// The value is taken per square meter and scaled to per hectare: 0.002 per square
				// meter becomes 20 per hectare; a seed rate is written in the tenths the reader
				// reads for AppType 0: 35 seeds per square meter become 350.
				values.Add(columnName, value.SensorUseValue.Value * (value.Product.Form == ProductForm.Seed ? 10.0 : 10000.0));
			}
		}

		/// <summary>
		/// Index 0 (or below) gives Coverage.shp, 1 gives Coverage1.shp, 2 gives Coverage2.shp.
		/// </summary>
		private string GetCoverageFilename(string taskpath, int count)
		{
			return count <= 0 ? Path.Combine(taskpath, "Coverage.shp") : Path.Combine(taskpath, "Coverage" + count + ".shp");
		}

		/// <summary>
		/// Appends one EventHistory row per session of the task to the field's shared builder.
		/// </summary>
		private void ExportSessionsToEventHistoryFile(Task task, DBFBuilder dbfbuilder)
		{

			foreach (var session in task.Sessions)
			{
				// Client, farm, field and event names come from the task, so every row of one task
				// repeats them.
				var values = new Dictionary<string, object>
					{
						{"CLIENT", task.Field.GetClientName()},
						{"FARM",task.Field.GetFarmName()},
						{"FIELD", task.Field.Name},
						{"EVENT", task.Name}
					};

				// Only the first operator, product, vehicle and implement of a session are
				// recorded, since each column holds a single name.
				if (session.Operators.Any())
				{
					values.Add("OPERATOR", session.Operators.First().Operator.Name);
				}

				if (session.Products.Any())
				{
					values.Add("MATERIAL", session.Products.First().Product.Name);
				}
				values.Add("DATE_OPEN", session.StartUTC.Date);
				values.Add("TIME_OPEN", session.StartUTC.TimeOfDay);
				values.Add("DATE_CLOSED", session.EndUTC.Date);
				values.Add("TIME_CLOSED", session.EndUTC.TimeOfDay);
				// Duration is stored in seconds; a 1 h 30 min session gives 5400.
				values.Add("DURATION", session.Duration.TotalSeconds);
				// The column holds square metres, as the task reader expects.
				values.Add("COVER_AREA", session.AreaHectares.Reported * 10000);
				// The three coverage columns are added only when the session has any properties; a
				// key that is absent gives null, and a key listed twice makes Single throw.
				if (session.Properties.Any())
				{
					values.Add("COVER_DIST", session.Properties.Any(val => val.Key == "cover_dist") ? session.Properties.Single(val => val.Key == "cover_dist").Value : null);
					values.Add("COVER_TIME", session.Properties.Any(val => val.Key == "cover_time") ? session.Properties.Single(val => val.Key == "cover_time").Value : null);
					values.Add("ENGAGETIME", session.Properties.Any(val => val.Key == "engagetime") ? session.Properties.Single(val => val.Key == "engagetime").Value : null);
				}
				if (session.Vehicles.Count > 0)
				{
					values.Add("VEHICLE", session.Vehicles.First().Vehicle.Name);
				}

				if (session.Implements.Any())
				{
					values.Add("IMPLEMENT", session.Implements.First().Implement.Name);
				}

				// The task type doubles as the application method.
				values.Add("APPMETHOD", task.Type);
				values.Add("WINDSPEED", session.Conditions.WindSpeedKPH);
				values.Add("WGSPEED", session.Conditions.WindGustSpeedKPH);
				values.Add("WDIRECTION", session.Conditions.WindDirectionDEG.ToDirection());
				values.Add("SKYCOND", Extensions.ToString(session.Conditions.SkyCondition));
				values.Add("SOILTYPE", Extensions.ToString(session.Conditions.SoilType));
				values.Add("SOIL", Extensions.ToString(session.Conditions.SoilCondition));
				values.Add("TEMPER", session.Conditions.Temperature);
				dbfbuilder.Write(values);
			}
		}

		/// <summary>
		/// Each field gets its folder and then its boundary, feature, guidance and origin files in
		/// turn.
		/// </summary>
		private void WriteFields(Summary summary, string datapath)
		{
			foreach (var field in summary.Fields)
			{
				var fieldFolder = this.CreateFolderStructure(datapath, field);
				this.ExportBoundary(field, fieldFolder);
				this.ExportFeatures(field, fieldFolder); //ezfeatures
				this.ExportGuidance(field, fieldFolder);
				this.ExportPOS(field, fieldFolder);
			}
		}

		/// <summary>
		/// Marks the field folder with an empty file whose name encodes the origin, or NewField.ok
		/// when there is no origin.
		/// </summary>
		private void ExportPOS(Field field, string fieldFolder)
		{
			var origin = field.GetOrCreateOrigin(false);
			if (origin != null)
			{
				// Invariant culture keeps a dot as the decimal separator; longitude -93.5,
				// latitude 41.2 and altitude 300 give "-93.5E41.2N300H.pos".
				var fileName = origin.Longitude.ToString(CultureInfo.InvariantCulture) + "E" + origin.Latitude.ToString(CultureInfo.InvariantCulture) + "N";
				if (origin.Altitude != null)
				{
					fileName += origin.Altitude.Value.ToString(CultureInfo.InvariantCulture) + "H";
				}

				fileName += ".pos";
				fileName = Path.Combine(fieldFolder, fileName);
				// Only the file name carries data, so the file is created and closed immediately.
				File.Create(fileName).Dispose();
			}
			else
			{
				File.Create(Path.Combine(fieldFolder, "NewField.ok")).Dispose();
			}
		}

		/// <summary>
		/// Writes Boundary.shp with one record per boundary entry; a field without boundary entries
		/// gets no file.
		/// </summary>
		private void ExportBoundary(Field field, string path)
		{
			if (field.Boundary == null || field.Boundary.Count == 0)
				return;

			using (var shpBuilder = new ShapeFileBuilder(Path.Combine(path, "Boundary.shp"), CreateBoundaryCols(), ShapeType.Polygon))
			{
				// Ids run 1, 2, 3 across the boundary entries in list order.
				var id = 1;
				foreach (var poly in field.Boundary)
				{
					var values = new Dictionary<string, object>
					{
						{"Date", DateTime.UtcNow.Date},
						{"Time", new DateTime(DateTime.UtcNow.TimeOfDay.Ticks).ToString("hh:mm:sstt", CultureInfo.InvariantCulture)},
						{"Id", id++},
						{"Name", field.Name},
						{"Area", poly.GetArea()},
						{"Perimeter", poly.GetPerimeter()},
						{"SwathsIn", 0},
						{"Dist1", 0.0},
						{"Dist2", 0.0},
						{"PrefWeight", 0.0}
					};

					if (poly.Count > 1)
					{
						var p = new Polygon();
						p.Add(poly[0]);
						shpBuilder.Write(p, values);
					}
					else
					{
						shpBuilder.Write(poly, values);
					}
				}
			}
		}

		/// <summary>
		/// Writes Swaths.shp only for fields with guidance groups; every group's patterns go into
		/// the one file.
		/// </summary>
		private void ExportGuidance(Field field, string path)
		{

			if (field.GuidanceGroups.Any())
			{
				using (var shpBuilder = new ShapeFileBuilder(Path.Combine(path, "Swaths.shp"), CreateSwathCols(), ShapeType.Polyline))
				{
					foreach (var patternGroup in field.GuidanceGroups)
					{
						Pattern infill;
						Pattern headland;
						// A headland group writes its AB line before its headland whatever their
						// order in the list.
						if (IsHeadlandGroup(patternGroup, out infill, out headland))
						{
							WritePattern(infill, shpBuilder);
							WritePattern(headland, shpBuilder);
						}
						else
						{
							foreach (var pattern in patternGroup.Patterns)
							{
								WritePattern(pattern, shpBuilder);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A group counts as a headland group only with exactly two patterns, one ABLine and one
		/// Headland; the out values are set even when it returns false.
		/// </summary>
		private bool IsHeadlandGroup(PatternGroup patternGroup, out Pattern infillAB, out Pattern headland)
		{
			infillAB = patternGroup.Patterns.FirstOrDefault(o => o is ABLine);
			headland = patternGroup.Patterns.FirstOrDefault(o => o is Headland);
			return patternGroup.Patterns.Count == 2 && infillAB != null && headland != null;
		}

		/// <summary>
		/// Writes one guidance record; a pattern whose geometry cannot be built, or whose type is
		/// not handled below, is skipped.
		/// </summary>
		private void WritePattern(Pattern pattern, ShapeFileBuilder shpBuilder)
		{
			// Case-insensitive keys let these upper-case names match the mixed-case swath columns.
			var values = new Dictionary<string, object>(StringComparer.InvariantCultureIgnoreCase);
			values.Add("NAME", pattern.Name);
			if (pattern.UpdatedUTC != null)
			{
				values.Add("DATE", pattern.UpdatedUTC.Value.Date);
				values.Add("TIME", pattern.UpdatedUTC.Value.TimeOfDay);
			}
			values.Add("VERSION", "");
			values.Add("LENGTH", 0.0);
			// For pivots the radius goes into DIST1; other patterns get 0.
			values.Add("DIST1", (pattern is Pivot) ? (pattern as Pivot).Radius : 0.0);
			values.Add("DIST2", 0.0);
			values.Add("UNIQUEID", pattern.XREF);
			short id = 0;

			Line line = null;
			if (pattern is ABLine)
			{
				line = FromABLine((ABLine)pattern);
				id = 0;
			}
			else if (pattern is Headland)
			{
				line = FromCurve((Curve)pattern);
				id = 7;
			}
			else if (pattern is Spiral)
			{
				line = FromCurve((Curve)pattern);
				id = 1;
			}
			else if (pattern is Curve)
			{
				line = FromCurve((Curve)pattern);
				id = 1;
			}
			else if (pattern is FMXPivot)
			{
				line = FromFmxPivot((FMXPivot)pattern);
				id = 2;
			}
			else if (pattern is Pivot)
			{
				line = FromPivot((Pivot)pattern);
				id = 2;
			}
			values.Add("ID", id);
			if (line != null)
			{
				shpBuilder.Write(line, values);
			}
		}

		/// <summary>
		/// Returns null unless both A and B are set, so an incomplete AB line is not written.
		/// </summary>
		private Line FromABLine(ABLine abLine)
		{
			Line line = null;
			if (abLine.A != null && abLine.B != null)
			{
				line = new Line();
				line.Add(abLine.A);
				line.Add(abLine.B);
			}
			return line;
		}

		/// <summary>
		/// Fewer than two points cannot form a line, so null is returned.
		/// </summary>
		private Line FromCurve(Curve curve)
		{
			Line line = null;
			if (curve.Points.Count >= 2)
			{
				line = new Line();
				foreach (var p in curve.Points)
				{
					line.Add(p);
				}
			}
			return line;
		}

		/// <summary>
		/// Points already stored on the pivot are used as they are; only without them is an arc
		/// generated from center and radius.
		/// </summary>
		private Line FromFmxPivot(FMXPivot fmxPivot)
		{
			Line line = null;
			if (fmxPivot.OriginalPoints.Any())
			{
				line = new Line();
				foreach (var p in fmxPivot.OriginalPoints)
				{
					line.Add(p);
				}
			}
			else
			{
				line = FromPivot(fmxPivot);
			}
			return line;
		}

		/// <summary>
		/// Returns null without a center; otherwise points at the radius around the center.
		/// </summary>
		private Line FromPivot(Pivot pivot)
		{
			Line line = null;
			if (pivot.Center != null)
			{
				// Create ENU from the pivot center point. The origin of the ENU becomes the same as the pivot center.
				var enu = new LocalTangentPlane(pivot.Center, (LtpENU)null);

				line = new Line();
				// Twenty points at 0, 5, 10 … 95 degrees, all at the pivot radius from the center.
				for (var i = 0; i < 20; i++)
				{
					// Angles at 5 degree increment
					var angle = i * 5.0;
					line.Add(enu.MoveAlong(pivot.Center, pivot.Radius, angle));
				}
			}
			return line;
		}
			
		/// <summary>
		/// Writes area, line and point features into three shapefiles; with any landmark present
		/// all three files are created, even if one has no records.
		/// </summary>
		private void ExportFeatures(Field field, string path)
		{
			if (field.Landmarks.Count == 0)
				return;

			using (var shpBuilder = new ShapeFileBuilder(Path.Combine(path, "AreaFeature.shp"), CreateAfeatureCols(), ShapeType.Polygon))
			{
				// Polygon and MultiPolygon landmarks both go to the area file; other geometries
				// are picked up by the filters below.
				foreach (var areaFeature in field.Landmarks.Where(landmark => landmark.Geometry is Polygon || landmark.Geometry is MultiPolygon))
				{
					ExportAreaFeature(areaFeature, shpBuilder);
				}
			}

			using (var shpBuilder = new ShapeFileBuilder(Path.Combine(path, "LineFeature.shp"), CreateLfeatureCols(), ShapeType.Polyline))
			{
				foreach (var lineFeature in field.Landmarks.Where(landmark => landmark.Geometry is Line || landmark.Geometry is MultiLine))
				{
					this.ExportLineFeature(lineFeature, shpBuilder);
				}
			}

			using (var shpBuilder = new ShapeFileBuilder(Path.Combine(path, "PointFeature.shp"), CreatePfeatureCols(), ShapeType.Point))
			{
				foreach (var pointFeature in field.Landmarks.Where(landmark => landmark.Geometry is Point))
				{
					ExportPointFeature(pointFeature, shpBuilder);
				}
			}
		}

		private void ExportLineFeature(Landmark lineFeature, ShapeFileBuilder shpbuilder)
		{
			// A MultiLine is flattened into one line so its overall first and last points can be
			// taken.
			var line = lineFeature.Geometry as Line ?? new Line(((MultiLine)lineFeature.Geometry).SelectMany(part => part));
			var start = line.FirstOrDefault();
			var end = line.LastOrDefault();
			double distance = 0.0;
			if (start != null && end != null)
			{
				// Length is the straight distance from first to last point, not the path length
				// along the vertices.
				distance = SpatialUtilities.GetDistance(line.First(), line.Last());
			}

			// Landmarks without an update time are stamped with the export time.
			var date = lineFeature.UpdatedUTC ?? DateTime.UtcNow;
			var values = new Dictionary<string, object>()
			{
				{ "Date", date.Date },
				{ "Time", date.TimeOfDay },
				{ "Name", lineFeature.Name },
				{ "Id", GetLineFeatureId(lineFeature.Type) },
				{ "Length", distance},
				{ "Dist1", 0.0 },
				{ "Dist2", 0.0 } 
			};

			// The original geometry is written, not the flattened line.
			shpbuilder.Write(lineFeature.Geometry, values);
		}

		/// <summary>
		/// Maps line landmark types to codes; any type not listed gets 1517.
		/// </summary>
		private int GetLineFeatureId(LandmarkType landmarkType)
		{
			switch (landmarkType)
			{
				case LandmarkType.WaterWay: return 1000;
				case LandmarkType.Hydrology: return 1001;
				case LandmarkType.Tile: return 1002;
				case LandmarkType.GovernmentBoundary: return 1503;
				case LandmarkType.PropertyBoundary: return 1504;
				case LandmarkType.StateBoundary: return 1505;
				case LandmarkType.MuncipalityBoundary: return 1506;
				case LandmarkType.CountyBoundary: return 1507;
				case LandmarkType.CityBoundary: return 1508;
				case LandmarkType.Boundary: return 1509;
				case LandmarkType.Levee: return 1510;
				case LandmarkType.PowerTransmissionLine: return 1511;
				case LandmarkType.Pipeline: return 1512;
				case LandmarkType.Diversion: return 1513;
				case LandmarkType.Contour: return 1514;
				case LandmarkType.Sprinkler: return 1515;
				case LandmarkType.PerforatedPipe: return 1516;
				default: return 1517;
			}
		}

		private void ExportAreaFeature(Landmark areaFeature, ShapeFileBuilder shpbuilder)
		{
			var date = areaFeature.UpdatedUTC ?? DateTime.UtcNow;
			// A single polygon is wrapped so area and perimeter can be summed the same way as for
			// a multipolygon.
			var polygons = areaFeature.Geometry as MultiPolygon ?? new MultiPolygon { (Polygon)areaFeature.Geometry };
			var values = new Dictionary<string, object>()
			{
				{ "Date", date.Date },
				{ "Time", date.TimeOfDay },
				{ "Name", areaFeature.Name },
				{ "Id", GetAreaFeatureId(areaFeature.Type) },
				{ "Area", polygons.Sum(polygon => polygon.GetArea()) },
				{ "Perimeter", polygons.Sum(polygon => polygon.GetPerimeter()) },
				{ "SwathsIn", 0},
				{ "Dist1", 0.0},
				{ "Dist2", 0.0},
			};

			shpbuilder.Write(areaFeature.Geometry, values);
		}

		/// <summary>
		/// Maps area landmark types to codes; any type not listed gets 2000.
		/// </summary>
		private int GetAreaFeatureId(LandmarkType landmarkType)
		{
			switch (landmarkType)
			{
				case LandmarkType.Bare: return 2501;
				case LandmarkType.COAN: return 2502;
				case LandmarkType.Cutout: return 2503;
				case LandmarkType.Diversions: return 2504;
				case LandmarkType.Drainage: return 2505;
				case LandmarkType.Boundary: return 2506;
				case LandmarkType.Inversions: return 2507;
				case LandmarkType.MuncipalityBoundary: return 2508;
				case LandmarkType.Plant_Stress: return 2509;
				case LandmarkType.Rutting: return 2510;
				case LandmarkType.Sodic_Soil: return 2511;
				case LandmarkType.Thin_Stand: return 2512;
				case LandmarkType.Wet: return 2513;
				default: return 2000;
			}
		}

		/// <summary>
		/// Point features always get Visible 1 and zero height and radii.
		/// </summary>
		private void ExportPointFeature(Landmark pointFeature, ShapeFileBuilder shpbuilder)
		{
			var date = pointFeature.UpdatedUTC ?? DateTime.UtcNow;
			var values = new Dictionary<string, object>()
			{
				{ "Date", date.Date },
				{ "Time", date.TimeOfDay },
				{ "Name", pointFeature.Name },
				{ "Id", GetPointFeatureId(pointFeature.Type)},
				{ "Height", 0.0 },
				{ "AlarmRad", 0.0 },
				{ "WarningRad", 0.0 },
				{ "Visible", 1}
			};

			shpbuilder.Write(pointFeature.Geometry, values);
		}

		/// <summary>
		/// Maps point landmark types to codes; the listed boundary and hydrology types fall through
		/// to 3514 together with every unlisted type.
		/// </summary>
		private object GetPointFeatureId(LandmarkType landmarkType)
		{
			switch (landmarkType)
			{
				case LandmarkType.Inversions: return 3001;
				case LandmarkType.MuncipalityBoundary: return 3502;   //cornerpost
				case LandmarkType.Diversions: return 3503;  //watermark
				case LandmarkType.CityBoundary: return 3504; //residence
				case LandmarkType.Bench: return 3505;    //bench
				case LandmarkType.Well: return 3506; //well
				case LandmarkType.Culvert: return 3507;        //culvert
				case LandmarkType.Monument: return 3508;        //monument
				case LandmarkType.Channel: return 3509;     //sampling pt
				case LandmarkType.Bridge: return 3510;      //sprinkler head
				case LandmarkType.Tree: return 3511;   //tree
				case LandmarkType.Gap: return 3512;      //gap
				case LandmarkType.Obstacle: return 3513;    //pier
				case LandmarkType.COAN: return 3000;
				case LandmarkType.Boundary:
				case LandmarkType.WaterWay:
				case LandmarkType.Hydrology:
				case LandmarkType.Tile:
				case LandmarkType.GovernmentBoundary:
				case LandmarkType.PropertyBoundary:
				case LandmarkType.StateBoundary:
				default:
					return 3514;    //taskNotes
			}
		}
		#endregion
	}
}
