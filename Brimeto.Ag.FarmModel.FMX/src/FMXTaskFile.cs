/*
 * Imports one task folder of a field into the shared Summary model. Read builds the field key from
 * the folder path and takes a local-to-UTC offset from a Track3D table. It then builds the task's
 * sessions from the matching rows of the field's EventHistory table. Last, it reads each non-empty
 * coverage shapefile in two passes: the first finds which sensor columns carry data, the second
 * turns each shape into a sample under the session it falls in. Crops, operators, implements,
 * vehicles and products are registered on the Summary. Errors inside the table and shapefile
 * readers are caught and logged there as warnings.
 */
using Brimeto.Ag.FarmModel.Shared;
using Brimeto.Ag.FarmModel.Shared.ShapeFile;
using Brimeto.Ag.FarmModel.Spatial;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Brimeto.Ag.FarmModel.FMX
{
	public class FMXTaskFile : FMXFile
	{
		/// <summary>
		/// Captures a trailing parenthesised number, with any spaces before it, so "Operator (42)"
		/// yields the number "42" and the match starts at the space.
		/// </summary>
		static readonly Regex OperatorXRefMatch = new Regex(" *\\((\\d+)\\)$");
		// What Windows matches for "coverage?.shp" (any case, zero or one character), on any system.
		static readonly Regex CoverageFileMatch = new Regex(@"^coverage.?\.shp$", RegexOptions.IgnoreCase);

		string _folderPath;
		/// <summary>
		/// Set from the first valid crop in the event history; CreateNewMaterial later gives it to
		/// new seed products, so it stays null when no row names a crop.
		/// </summary>
		Crop _crop;

		public FMXTaskFile(string folderPath)
		{
			_folderPath = folderPath;
			// The task name is the last path segment; a path ending in a separator would give an
			// empty name.
			this.Name = Path.GetFileName(folderPath);
		}

		bool IsValidName(string name)
		{
			// Rejects blank text and placeholder values, ignoring case, so that placeholders never
			// become crops, operators, implements, vehicles or material names.
			return !string.IsNullOrWhiteSpace(name) &&
				!string.Equals(name, "unidentified", StringComparison.InvariantCultureIgnoreCase) &&
				!string.Equals(name, "n/a", StringComparison.InvariantCultureIgnoreCase) &&
				!string.Equals(name, "???", StringComparison.InvariantCultureIgnoreCase) &&
				!name.StartsWith("Default_", StringComparison.InvariantCultureIgnoreCase);
		}

		public override void Read(Summary summary)
		{
			// get the field from the foldername
			var folders = _folderPath.Split(Path.DirectorySeparatorChar);
			int len = folders.Length;
			// The three folders above the task folder form the key, e.g.
			// ".../S1/FarmA/North/Plant" gives "S1\FarmA\North"; the path needs at least four
			// segments. fld stays null when no field has that key.
			var fieldKey = folders[len - 4] + "\\" + folders[len - 3] + "\\" + folders[len - 2]; // seasonname\farmname\fieldname
			var fld = summary.Fields.FirstOrDefault(f => f.Key == fieldKey);

			// initialize the task
			var task = new Task(fieldKey + "\\" + this.Name)
			{
				Name = this.Name,
				Field = fld
			};

			// read the sessions
			string eventHist = Path.Combine(Path.GetDirectoryName(_folderPath), "EventHistory.dbf");
			// The offset must be known before ReadSessions, because each session start and end has
			// it subtracted to reach UTC.
			task.TimeOffset = GetTrack3doffset(eventHist, task);
			// ReadSessions also sets _crop, which seeds created during coverage reading depend on,
			// so it must run before the coverage passes.
			var sessionMaterialLookup = ReadSessions(eventHist, summary, task);

			// read the coverage data
			var allColumns = new FMXColumnSet();
			// The first pass merges every shapefile's useful columns into allColumns and tags each
			// with the shapefile's index; the second pass picks columns by that index. The indices
			// line up only because both loops enumerate the same folder with the same filters.
			int shpIndex = 0;
			foreach (string shp in Directory.EnumerateFiles(_folderPath).Where(f => CoverageFileMatch.IsMatch(Path.GetFileName(f)))
				.Where(f => new FileInfo(f).Length != 0))
			{
				VerifyAttributes(summary, allColumns, shp, shpIndex++);
			}
			shpIndex = 0;
			foreach (string shp in Directory.EnumerateFiles(_folderPath).Where(f => CoverageFileMatch.IsMatch(Path.GetFileName(f)))
				.Where(f => new FileInfo(f).Length != 0))
			{
				ReadCoverageData(task, shp, shpIndex++, allColumns, summary, sessionMaterialLookup);
			}

			// read the implement xml files and add to the task as properties
			foreach (string implementFile in Directory.GetFiles(_folderPath, "implements_*.xml")
				.Where(f => new FileInfo(f).Length != 0))
			{
				Helper.AddFileToObjectsProperties(task, implementFile, Path.GetFileName(implementFile));
			}

			// remove any sessions that don't have samples
			task.Sessions.RemoveAll(s => s.AreaHectares.Reported != null && !s.DataSets.Any(d => d.Samples.Any()));

			summary.Tasks.Add(task);
		}

		Dictionary<Session, string> ReadSessions(string eventHist, Summary summary, Task task)
		{
			// we can't read the eventHist file directly, because we don't know which "track3d" values should be used to convert to UTC
			int start = eventHist.IndexOf("AgGps", 0, StringComparison.InvariantCultureIgnoreCase);
			// Logged name starts at "AgGps" when present; IndexOf returns -1 otherwise, and
			// Math.Max turns that into the whole path.
			string fileName = eventHist.Substring(Math.Max(start, 0));
			var sessionMaterialLookup = new Dictionary<Session, string>();
			if (!File.Exists(eventHist))
			{
				// A missing EventHistory file yields no sessions and no log entry, unlike an empty
				// one.
				return sessionMaterialLookup;
			}
			if (new FileInfo(eventHist).Length == 0)
			{
				summary.LogMessages.Add(new LogMessage()
				{
					StatusCode = StatusCode.Warning,
					Message = "No session were imported. The eventHistory file does not exist, or doesn't contain any data.",
					FileName = fileName
				});
				return sessionMaterialLookup;
			}
			try
			{
				using (var r = new DBaseReader(File.Open(eventHist, FileMode.Open), true))
				{
					// Counts every row, matching or not, so each session key is the task name plus
					// its row position, e.g. "Spray3" for the fourth row.
					int index = 0;
					while (r.Read())
					{
						var values = r.GetValues();

						// Rows belong to this task when the event text, lowercased and without
						// trailing dots, equals the task name cut to 30 characters and lowercased.
						if (values["event"].ToString().ToLowerInvariant().TrimEnd('.') != Name.Truncate(30).ToLowerInvariant())
						{
							++index;
							continue;
						}

						var session = new Session(Name + index)
						{
							Name = Name
						};

						// Both times are parsed as UTC-kind but hold local clock time; subtracting
						// the offset gives true UTC, e.g. local 14:00 with a +2h offset becomes
						// 12:00.
						session.StartUTC = Helper.ParseDateTime(values, "date_open", "time_open", DateTimeKind.Utc).Subtract(task.TimeOffset);
						session.EndUTC = Helper.ParseDateTime(values, "date_close", "time_close", DateTimeKind.Utc).Subtract(task.TimeOffset);
						var duration = (double)values["duration"];
						// A zero duration leaves session.Duration at its default, which is then
						// copied into the operator, implement and vehicle time totals.
						if (duration != 0.0)
						{
							session.Duration = TimeSpan.FromSeconds(duration);
						}
						if (values.ContainsKey("cover_dist"))
						{
							session.Properties.Add(new KeyValuePair<string, object>("cover_dist", values["cover_dist"]));
						}
						if (values.ContainsKey("cover_time"))
						{
							session.Properties.Add(new KeyValuePair<string, object>("cover_time", values["cover_time"]));
						}
						if (values.ContainsKey("engagetime"))
						{
							session.Properties.Add(new KeyValuePair<string, object>("engagetime", values["engagetime"]));
						}
						// Scaled by 0.0001, so a cover_area of 25000 becomes 2.5; a zero result
						// leaves Reported unset, which keeps the session out of the pruning in
						// Read.
						var app = Helper.ToDouble(values["cover_area"]) * 0.0001;
						if (app != 0.0)
						{
							session.AreaHectares.Reported = app;
						}

						//Session condition fields
						if (values.ContainsKey("windspeed"))
						{
							session.Conditions.WindSpeedKPH = Helper.ToDouble(values["windspeed"]);
						}
						if(values.ContainsKey("wgspeed"))
						{
							session.Conditions.WindGustSpeedKPH = Helper.ToDouble(values["wgspeed"]);
						}
						if (values.ContainsKey("wdirection"))
						{
							session.Conditions.WindDirectionDEG = ToHeading(values["wdirection"].ToString());
						}
						if (values.ContainsKey("soil"))
						{
							session.Conditions.SoilCondition = GetSoilCondition(values["soil"].ToString());
						}
						if (values.ContainsKey("skycond"))
						{
							session.Conditions.SkyCondition = GetSkyCondition(values["skycond"].ToString());
						}
						if (values.ContainsKey("temper"))
						{
							session.Conditions.Temperature = Helper.ToDouble(values["temper"]);
						}
						if (values.ContainsKey("soiltype"))
						{
							session.Conditions.SoilType = ToSoilType(values["soiltype"].ToString());
						}

						string s;
						// associate the task's crop with the session's crop
						if (values.ContainsKey("crop"))
						{
							object o = values["crop"];
							s = o.ToString();
							if (IsValidName(s))
							{
								var cr = summary.Crops.GetOrAdd(new Crop(s)
								{
									Name = s
								});
								// Only the first valid crop becomes the task's crop; later crops
								// are still registered on the summary but not linked.
								if (task.Crop == null)
								{
									task.Crop = cr;
                                    _crop = cr;
								}
							}
						}

						// add all the other objects to the session
						s = values["operator"].ToString();
						if (IsValidName(s))
						{
							// The operator is keyed by the full text, while its name drops the
							// trailing reference, e.g. "Operator (42)" gives name "Operator" and
							// XREF "42".
							var tupp = ParseOperatorNameXref(s);
							var op = summary.Operators.GetOrAdd(new Operator(s)
							{
								Name = tupp.Item1,
								XREF = tupp.Item2,
								XREFProvider = "TABS"
							});
							var opuse = new OperatorUse()
							{
								Operator = op
							};
							opuse.TimeTotals.Reported = session.Duration.TotalSeconds;
							session.Operators.Add(opuse);
						}

						if (values.ContainsKey("implement"))
						{
							s = values["implement"].ToString();
							if (IsValidName(s))
							{
								var im = summary.Implements.GetOrAdd(new Implement(s)
								{
									Name = s
								});
								var imuse = new ImplementUse()
								{
									Implement = im
								};
								imuse.AreaTotals.Reported = session.AreaHectares.Reported;
								imuse.TimeTotals.Reported = session.Duration.TotalSeconds;
								session.Implements.Add(imuse);
							}
						}

						if (values.ContainsKey("vehicle"))
						{
							s = values["vehicle"].ToString();
							if (IsValidName(s))
							{
								var v = summary.Vehicles.GetOrAdd(new Vehicle(s)
								{
									Name = s
								});
                                var vu = new VehicleUse()
                                {
                                    Vehicle = v,
                                };
								vu.AreaTotals.Reported = session.AreaHectares.Reported;
								vu.TimeTotals.Reported = session.Duration.TotalSeconds;
								session.Vehicles.Add(vu);
							}
						}

						if (values.ContainsKey("material") && !string.IsNullOrWhiteSpace(values["material"].ToString()))
						{
							// Remembers the session's material so coverage samples can fall back
							// to it when their own material name is a placeholder.
							sessionMaterialLookup.Add(session, values["material"].ToString());
						}

						task.Sessions.Add(session);

						++index;
					}

					return sessionMaterialLookup;
				}
			}
			catch (Exception ex)
			{
				summary.LogMessages.Add(new LogMessage()
				{
					StatusCode = StatusCode.Warning,
					Message = "There was an issue reading the EventHistory file.",
					FileName = fileName,
					Exception = ex
				});
				// Sessions already added to the task before the failure stay on it; only the
				// remaining rows are lost.
				return sessionMaterialLookup;
			}
		}

		static Tuple<string, string> ParseOperatorNameXref(string text)
		{
			var m = OperatorXRefMatch.Match(text);
			if (!m.Success)
			{
				return Tuple.Create(text, (string)null);
			}
			// The name is the text before the match, so the spaces before the parentheses are
			// dropped as well.
			return Tuple.Create(text.Substring(0, m.Index), m.Groups[1].Value);
		}

		TimeSpan GetTrack3doffset(string path, Task task)
		{
			// Looks under the folder named after the task, beside the EventHistory file, and
			// searches all its subfolders.
			string track3dPath = Path.Combine(Path.GetDirectoryName(path), task.Name);
			string track3dSearchPattern = "Track3D_*.dbf";
			foreach (var track3dFile in Directory.GetFiles(track3dPath, track3dSearchPattern,
				SearchOption.AllDirectories))
			{
				try
				{
					var ts = ReadTrack3d(track3dFile);
					if (ts != null)
					{
						// The first file that yields an offset wins; files that throw are written
						// to the console and the next one is tried.
						return (TimeSpan)ts;
					}
				}
				catch (Exception ex)
				{
					Console.Write(ex);
				}
			}
			// No usable Track3D file means the session and sample times are treated as already in
			// UTC.
			return TimeSpan.Zero;
		}

		TimeSpan? ReadTrack3d(string track3dFile)
		{
			// Only the first record is read; an empty table returns null so the caller tries the
			// next file.
			using (var r = new DBaseReader(File.Open(track3dFile, FileMode.Open), true))
			{
				if (!r.Read())
				{
					return null;
				}

				var values = r.GetValues();
				var utc = Helper.ParseDateTime(values, "UTC_Date", "UTC_Time", DateTimeKind.Unspecified);
				// Both times use the UTC date, so when local time has crossed midnight the
				// difference is off by a day; the ±12 hour checks below correct it. For example,
				// UTC 23:00 and local 01:00 give -22h, which becomes +2h.
				var local = Helper.ParseDateTime(values, "UTC_Date", "Local_Time", DateTimeKind.Unspecified);

				var diff = (local - utc).RoundTo(15);
				if (diff.TotalHours < -12)
				{
					return diff.Add(TimeSpan.FromHours(24));
				}
				if (diff.TotalHours > 12)
				{
					return diff.Subtract(TimeSpan.FromHours(24));
				}

				return diff;
			}
		}

		SoilType ToSoilType(string p)
		{
			// Matching is exact and case-sensitive; any other text maps to Unknown.
			switch (p)
			{
				case "clay": return SoilType.Clay;
				case "clay loam": return SoilType.ClayLoam;
				case "sandy": return SoilType.Sandy;
				case "sandy loam": return SoilType.SandyLoam;
				case "silt": return SoilType.Silt;
				case "loam": return SoilType.Loam;
				default:
				case "unknown": return SoilType.Unknown;

			}
		}

		SkyCondition GetSkyCondition(string p)
		{
			// Exact, case-sensitive match; anything not listed maps to Unknown.
			switch(p)
			{
				case "sunny": return SkyCondition.Clear;
				case "cloudy": return SkyCondition.Cloudy;
				case "mostly cloudy": return SkyCondition.PartlyCloudy;
				default:
				case "unknown": return SkyCondition.Unknown;
			}
		}

		SoilCondition GetSoilCondition(string p)
		{
			// Exact, case-sensitive match; anything not listed maps to Unknown.
			switch (p)
			{
				case "wet": return SoilCondition.Wet;
				case "dry": return SoilCondition.Dry;
				default:
				case "unknown": return SoilCondition.Unknown;
			}
		}

		double ToHeading(string p)
		{
			// Maps the sixteen compass points to degrees in 22.5 degree steps clockwise from
			// north; unknown text returns -1.
			switch (p)
			{
				case "north": return 0;
				case "north-northeast": return 22.5;
				case "northeast": return 45;
				case "east-northeast": return 67.5;
				case "east": return 90;
				case "east-southeast": return 112.5;
				case "southeast": return 135;
				case "south-southeast": return 157.5;
				case "south": return 180;
				case "south-southwest": return 202.5;
				case "southwest": return 225;
				case "west-southwest": return 247.5;
				case "west": return 270;
				case "west-northwest": return 292.5;
				case "northwest": return 315;
				case "north-northwest": return 337.5;
				default: return -1;
			}
		}

		void ReadCoverageData(Task task, string shp, int shpIndex, FMXColumnSet allColumns, Summary summary, Dictionary<Session, string> materialLookup)
		{
			//resolve the file name for logging
			int start = shp.IndexOf("AgGPS", 0, StringComparison.InvariantCultureIgnoreCase);
			string fileName = shp.Substring(Math.Max(start, 0));
			if (!File.Exists(shp))
			{
				return;
			}
			if (new FileInfo(shp).Length == 0)
			{
				summary.LogMessages.Add(new LogMessage()
				{
					StatusCode = StatusCode.Warning,
					Message = "No coverage imported, The coverage file does not contain any data. ",
					FileName = fileName
				});
				return;
			}
			try
			{
				using (var reader = new ShapeFileReader(shp))
				{
					// select the columns for this shp
					var shpColumns = allColumns.Where(col => col.CoverageSHPs.Contains(shpIndex)).ToList();
					// Each column chosen for this shapefile needs a distinct Sensor, since
					// ToDictionary throws on a duplicate key and the whole file is then logged as
					// a warning.
					var sensorColumnLookup = shpColumns.ToDictionary(col => col.Sensor);

					// Keyed by session key, so each session gets one DataSet per shapefile, paired
					// with the builder opened on its Samples. The dictionary is built with a
					// selector for that builder and disposed with the using block.
					using (var sessionSampleLists = new DisposableDictionary<string, Tuple<DataSet, SampleListBuilder>>(o => o.Value.Item2))
					{
						int sampleCount = 0;
						IGeometry g;
						while ((g = (reader.Read())) != null)
						{
							var values = reader.GetValues();
							var dtClosed = Helper.ParseDateTime(values, "dateclosed", "timeclosed", DateTimeKind.Unspecified);

							// support for planter downforce in Windows software - TaskType.HasPlanterDownforce
							var action = Helper.Lookup<double>(values, "AppType", 0);
							if (action == 8)
							{
								// One such shape in any coverage file is enough to flag the whole
								// task.
								task.Type |= TaskType.HasPlanterDownforce;
							}

							// A sample without a close time keeps the default value, which matches
							// only a session whose start is not later than default(DateTime).
							DateTime closedUTC = default(DateTime);
							if (dtClosed != DateTime.MinValue)
							{
								closedUTC = new DateTime(dtClosed.Subtract(task.TimeOffset).Ticks, DateTimeKind.Utc);
							}
							// find the first session that started BEFORE the sample
							var session = task.Sessions.OrderByDescending(o => o.StartUTC).FirstOrDefault(o => o.StartUTC <= closedUTC);
							// Shapes that fall before every session start are skipped without a
							// log entry.
							if (session != null)
							{
								// The DataSet and its sensor uses are created the first time a
								// session gets a sample from this shapefile, with one SensorUse
								// per selected column.
								var sessionDataSet = sessionSampleLists.GetOrAdd(session.Key, delegate(string sessionKey)
								{
									var ds = new DataSet(sessionKey + shpIndex);
									foreach (var col in shpColumns)
									{
										ds.SensorUses.Add(new SensorUse()
										{
											Sensor = col.Sensor
										});
									}
									session.DataSets.Add(ds);
									return Tuple.Create(ds, ds.Samples.Open());
								});

								var s = new SampleBuilder() { CreatedUTC = closedUTC, Geometry = g };

								Product product;
								string materialName = materialLookup.ContainsKey(session) ? materialLookup[session] : string.Empty;
								// The product is resolved per shape; the Any check keeps the
								// session's product list to one entry per product.
								if (HasUsefulProduct(summary, values, materialName, out product)
									// guard against duplicate products in sessions
									&& !session.Products.Any(use => use.Product == product))
								{
									session.Products.Add(new ProductUse()
									{
										Product = product
									});
								}
								foreach (var ssuVsv in sessionDataSet.Item1.SensorUses)
								{
									// The lookup always hits, because the DataSet's sensor uses
									// were built from the same shpColumns.
									FMXColumn col = sensorColumnLookup[ssuVsv.Sensor];
									var v = col.GetValue(values);
									if (col.Key == "GPS_Status")
									{
										// GPS status codes are replaced by the GPSQuality value
										// stored as an int, so all sources share one scale.
										v = (int)MapGpsStatus(v);
									}
									s.SampleValues.Add(new SampleValueBuilder()
									{
										Product = col.IsAppliedRate ? product : null,
										SensorUseValue = new SensorUseValueBuilder() { SensorUse = ssuVsv, Value = v },
									});
								}
								sessionDataSet.Item2.Add(s);

								++sampleCount;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				summary.LogMessages.Add(new LogMessage()
				{
					StatusCode = StatusCode.Warning,
					Message = "There was an issue reading the coverage file.",
					FileName = fileName,
					Exception = ex
				});
			}
		}

		GPSQuality MapGpsStatus(double value)
		{
			// The value is truncated to int before matching, and any code not listed maps to
			// NoInfo.
			switch ((int)value)
			{
				case 12: // Raven RTK
					return GPSQuality.RTK;
				case 0: //  NMEA_GPS_FIX_NOFIX
				case 11: // Raven No Stat
					return GPSQuality.NoInfo;
				case 5: // Demo/Simulated
					return GPSQuality.Simulated;
				case 2: // NMEA_GPS_FIX_DGPS
				case 13: // Raven DGPS
				case 14: // Raven DGPS BDS
				case 15: // Raven DGPS GLONASS
					return GPSQuality.DGPS;
				case 6: // NMEA_GPS_FIX_FRTK
					return GPSQuality.FloatRTK;
				case 1: // NMEA_GPS_FIX_GPS
					return GPSQuality.PseudoRange;
				case 3: // Raven SBAS
					return GPSQuality.SBAS;
				case 4: // Raven OmniStar VBS
					return GPSQuality.OmniSTAR_VBS;
				case 7: // Raven OmniSTAR HP
					return GPSQuality.OmniSTAR_HP;
				case 8: // Raven OmniSTAR XP
					return GPSQuality.OmniSTAR_XP;
				case 9: // Raven CDGPS
					return GPSQuality.CDGPS;
				case 10: // Raven GREF
					return GPSQuality.GREF;
				default:
					return GPSQuality.NoInfo;
			}
		}

		void VerifyAttributes(Summary summary, FMXColumnSet allColumns, string shpPath, int shpIndex)
		{
			// Candidate columns; each one is removed once a row shows a useful value, so it is
			// registered at most once for this shapefile.
			var columns = new FMXColumnSet()
			{
				new FMXColumn("Height", SensorType.CropMaximumHeight, 1),
				new FMXColumn("Speed", SensorType.SpeedGround, 1),
				new FMXColumn("Singulatn", SensorType.SeedSingulation, 1),
				new FMXColumn("Population", SensorType.Population, 0.0001),
				new FMXColumn("Duration", SensorType.Duration, 1),
				new FMXColumn("NDVI", SensorType.NDVI, 1),
				new FMXColumn("XTE", SensorType.XtrackError, 1),
				new FMXColumn("Skips_Perc", SensorType.SkipsPercent, 1),
				new FMXColumn("Mults_Perc", SensorType.MultsPercent, 1),
				new FMXColumn("Moisture", SensorType.MoistureContent, 1),
				new FMXColumn("AppldRate", SensorType.ApplicationRate, 1),
				new FMXColumn("GPS_Status", SensorType.GPSStatus, 1),
			};
			string dbfPath = Path.ChangeExtension(shpPath, ".dbf");
			try
			{
				using (var dbf = new DBaseReader(dbfPath))
				{
					// Stops early once every candidate has been found, otherwise runs to the end
					// of the table.
					while (columns.Any() && dbf.Read())
					{
						var values = dbf.GetValues();

						var usefulValues = new List<FMXColumn>();
						foreach (var c in columns)
						{
							if (c.IsUsefulValue(values))
							{
								usefulValues.Add(c);
								Units u = Units.None;
								double m = 1;
								string name = "Rate";

								// The AppType of the first row where the rate is useful decides
								// the name, unit and multiplier for the whole shapefile, e.g. type
								// 2 gives "Granular Seed Rate" in kg/ha with multiplier 0.0001.
								if (c.IsAppliedRate && values.ContainsKey("AppType"))
								{
									// for applied rates, the column header is generic, so we need to look at the AppType to refine the meaning
									int i = Convert.ToInt32(values["AppType"]);
									var sensor = SensorType.ApplicationRate;
									switch (i)
									{
										case 0:
											name = "Seed Rate";
											m = 0.1;
											u = Units.SeedsPerSquareMeter;
											sensor = SensorType.SeedRate;
											break;
										case 1:
											name = "Liquid Rate";
											m = 0.1 / 1000.0; //the data in the shp is in l/ha
											u = Units.CubicMeterPerHectare;
											break;
										case 2:
											name = "Granular Seed Rate";
											m = 0.0001;
											u = Units.KilogramPerHectare;
											break;
										case 3: //	Solid Rate
											name = "Solid Rate";
											m = 0.0001;
											u = Units.KilogramPerHectare;
											break;
										case 4:
											name = "Anhydrous Rate";
											m = 0.0001;
											u = Units.KilogramNH3PerHectare;
											break;
										default:
											name = "Unknown Rate";
											m = 0.0001;
											u = Units.None;
											break;
									}

									// GetOrAdd lets shapefiles that yield the same column share
									// one entry, which then collects each of their indices.
									var column = allColumns.GetOrAdd(new FMXColumn(name, u, m, sensor));
									column.CoverageSHPs.Add(shpIndex);
								}
								else
								{
									// Without an AppType the generic rate column is kept with
									// multiplier 1.
									var column = allColumns.GetOrAdd(c);
									column.CoverageSHPs.Add(shpIndex);
								}
							}
						}
						foreach (var c in usefulValues)
						{
							columns.Remove(c);
						}
					}
				}
			}
			catch (Exception ex)
			{
				int start = dbfPath.IndexOf("AgGps", 0, StringComparison.InvariantCultureIgnoreCase);
				string fileName = dbfPath.Substring(Math.Max(start, 0));
				summary.LogMessages.Add(new LogMessage()
				{
					StatusCode = StatusCode.Warning,
					Message = "There was an error reading the coverage file.",
					FileName = fileName,
					Exception = ex
				});
			}
		}

		bool HasUsefulProduct(Summary summary, IDictionary<string, object> values, string sessionMaterialName, out Product product)
		{
			product = null;
			// Without an apptype value no product can be chosen, so the sample's applied rate
			// stays without one.
			if (!values.ContainsKey("apptype"))
			{
				return false;
			}
			int apptype = Convert.ToInt32(values["apptype"]);
			if (apptype == 8)
			{
				//Sprayer downforce
				return false;
			}

			// The material column is read without a ContainsKey check; a missing column throws and
			// ReadCoverageData logs it.
			string materialName = GetMaterialName(values["material"].ToString(), sessionMaterialName, apptype);

			if (string.IsNullOrEmpty(materialName))
			{
				return false;
			}

			// Products are keyed by the lowercased name, so "Urea 46" and "UREA 46" resolve to the
			// same entry.
			var p = summary.Products.FirstOrDefault(o => o.Key == materialName.ToLower());
			if (p != null)
			{
				product = p;
				return true;
			}

			// New products are added to the summary right away, so later samples with the same
			// name find them above.
			product = CreateNewMaterial(apptype, materialName);
			summary.Products.Add(product);
			return true;
		}

		private string GetMaterialName(string coverageName, string sessionMaterialName, int apptype)
		{
			// Order of preference: the sample's own material, then the session's, then a generic
			// name by application type. For example, apptype 1 with both names "n/a" gives
			// "Generic Liquid", and an unlisted type gives null, so no product is used.
			if (IsValidName(coverageName))
			{
				return coverageName;
			}

			if (IsValidName(sessionMaterialName))
			{
				return sessionMaterialName;
			}

			switch(apptype)
			{
				case 0: return "Generic Seed";
				case 1: return "Generic Liquid";
				case 2: return "Generic Granular Seed";
				case 3: return "Generic Solid";
				case 4: return "Generic Anhydrous";
				default: return null;
			}
		}

		Product CreateNewMaterial(int apptype, string materialName)
		{
			Product p = null;

			// The key is lowercased to match the lookup in HasUsefulProduct, while the display
			// name set below keeps the original case.
			var name = materialName.ToLower();

			switch (apptype)
			{
				case 0:
					p = new Seed(name)
					{
						Form = ProductForm.Seed,
						Units = Units.ThousandUnitsPerHectare,

						// associate the task's crop with the seed
						Crop = _crop
					};
					break;
				case 1:
					p = new Product(name)
					{
						Form = ProductForm.Liquid,
						Units = Units.LitersPerHectare
					};
					break;
				case 2:
					p = new Seed(name)
					{
						Form = ProductForm.Particulate,
						Units = Units.KilogramsPerHectare,

						// associate the task's crop with the seed
						Crop = _crop
					}; 
					break;
				case 3:
					p = new Product(name)
					{
						Form = ProductForm.Solid,
						Units = Units.KilogramsPerHectare,
					};
					break;
				case 4:
					p = new Product(name)
					{
						Form = ProductForm.Gas,
						Units = Units.KilogramsPerHectare,

					};
					break;
				default:
					p = new Product(name)
					{
						Form = ProductForm.Unspecified,
						Units = Units.None,
					};
					break;
			}
			p.Name = materialName;
			return p;
		}

		bool IsUsefulValue(object p)
		{
			// Null or empty text is not useful; anything else counts only when it converts to a
			// non-zero number.
			if (p == null || p.ToString() == string.Empty)
			{
				return false;
			}

			return Helper.ToDouble(p) != 0;
		}
	}
}
