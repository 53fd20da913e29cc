/*
 * Builds one Field in a Summary from a folder laid out as client, farm and field, taking the names
 * and reference keys from the last three path segments. The shapefiles inside become the field's
 * boundary, its landmarks and its guidance groups, and a single .pos file name supplies its
 * origin. Several XML files and every parsable Load_*.xml are attached as properties. Read must
 * run first: it stores the Summary in _summary, and every shapefile helper logs its Fail messages
 * there. Those helpers return null or empty results instead of throwing, and pivot swaths go
 * through a least-squares circle fit in a local tangent plane to find their centre.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Shared;
using Brimeto.Ag.FarmModel.Shared.ShapeFile;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.FMX
{
    /// <summary>
    /// Wraps one field folder; Name is the folder's last path segment, and all the parsing is
    /// started by Read.
    /// </summary>
    public class FMXFieldFile : FMXFile
    {
        /// <summary>
        /// Joins the client, farm and field names into reference keys with a backslash whatever the
        /// platform separator is, so a key such as "Acme\Home\North" has the same form on every OS.
        /// </summary>
        private const char Separator = '\\';
        private const String Unknown = "UNKNOWN";

        /// <summary>
        /// Assigned at the start of Read and used by every reader helper to log failures; it is
        /// null until Read runs.
        /// </summary>
        private Summary _summary;

        private readonly String _folderPath;

        /// <summary>
        /// Path.GetFileName returns the last segment, so ".../Acme/Home/North" gives Name "North";
        /// a path ending in a separator gives an empty Name.
        /// </summary>
        public FMXFieldFile(String folderPath)
        {
            _folderPath = folderPath;
            Name = Path.GetFileName(folderPath);
        }

        /// <summary>
        /// Needs at least three path segments, or the index into folders throws. For
        /// ".../Acme/Home/North" the keys are "Acme", "Acme\Home" and "Acme\Home\North", and the
        /// farm and field keys always contain the client name, even when no Client object is made.
        /// </summary>
        public override void Read(Summary summary)
        {
            _summary = summary;
            var folders = _folderPath.Split(Path.DirectorySeparatorChar);
            var length = folders.Length;
            var name = folders[length - 1];
            var farmName = folders[length - 2];
            var clientName = folders[length - 3];
            var clientRef = clientName;
            var farmRef = clientRef + Separator + farmName;
            var fieldRef = farmRef + Separator + name;

            // A client is made only when the name is neither the default nor "Unknown"; the object
            // that GetOrAdd returns is the one the farm links to, not necessarily the new
            // instance.
            var client = IsValidClientName(clientName)
                ? summary.Clients.GetOrAdd(new Client(clientRef) {Name = clientName})
                : null;

            // Client may be null here when the client name was rejected above, leaving the farm
            // unattached to a client.
            var farm = IsValidFarmName(farmName)
                ? summary.Farms.GetOrAdd(new Farm(farmRef) {Client = client, Name = farmName})
                : null;

            var field = new Field(fieldRef) {Name = name, Farm = farm};
            // Null when the folder holds no .pos file or more than one; a badly formed .pos name
            // throws out of Read before the field is added.
            field.Origin = GetOrigin(_folderPath);

            field.Boundary = ReadBoundary(Path.Combine(_folderPath, "Boundary.shp"));
            // ReadFeatures never returns null, so the point, line and area results can be
            // concatenated without checks. Its record counter restarts at 1 for each file, so a
            // key such as Feature1 can occur once per file.
            var landmarks = ReadFeatures(Path.Combine(_folderPath, "PointFeature.shp"));
            var lineMarkers = ReadFeatures(Path.Combine(_folderPath, "LineFeature.shp"));
            landmarks.AddRange(lineMarkers);
            var areaMarkers = ReadFeatures(Path.Combine(_folderPath, "AreaFeature.shp"));
            landmarks.AddRange(areaMarkers);
            field.Landmarks = new IsDeleteSet<Landmark>(landmarks);
            field.GuidanceGroups = ReadSwaths(Path.Combine(_folderPath, "Swaths.shp"));
            // FirstOrDefault yields null when the file is absent, and that null is passed to the
            // helper as is.
            var varietyMapFile = Directory.GetFiles(_folderPath, "VarietyMap.xml").FirstOrDefault();
            Helper.AddFileToObjectsProperties(field, varietyMapFile, "VARIETYMAP_XML");

            var wmAppliedXml = Directory.GetFiles(_folderPath, "WM_Applied.xml").FirstOrDefault();
            Helper.AddFileToObjectsProperties(field, wmAppliedXml, "WMAPPLIED_XML");

            var fieldXml = Directory.GetFiles(_folderPath, "field.xml").FirstOrDefault();
            Helper.AddFileToObjectsProperties(field, fieldXml, "FIELD_XML");

            var fieldLevelXml = Directory.GetFiles(_folderPath, "FieldLevel.xml").FirstOrDefault();
            Helper.AddFileToObjectsProperties(field, fieldLevelXml, "FIELDLEVEL_XML");

            // Load
            var loadFiles = new List<FMXLoadFile>();
            // Unlike the fixed XML names above, load files are searched for in every subfolder;
            // Create returning null drops that file from the list.
            foreach (var loadFile in Directory.GetFiles(_folderPath, "Load_*.xml", SearchOption.AllDirectories))
            {
                var file = FMXLoadFile.Create(loadFile);
                if (file != null)
                {
                    loadFiles.Add(file);
                }
            }

            // The LOAD_XML property is added only when at least one load file was parsed, so its
            // absence means none were found or accepted.
            if (loadFiles.Count > 0)
            {
                field.Properties.Add(new KeyValuePair<String, Object>("LOAD_XML", loadFiles));
            }

            // The field is registered only at the very end, so an exception anywhere above leaves
            // the Summary without this field, although clients and farms may already have been
            // added.
            summary.Fields.Add(field);
        }

        /// <summary>
        /// Plain string equality is case-sensitive, so "unknown" or "UNKNOWN" still count as valid
        /// client names.
        /// </summary>
        private bool IsValidClientName(string name)
        {
            return name != Helper.DefaultClient && name != "Unknown";
        }

        private bool IsValidFarmName(string name)
        {
            return name != Helper.DefaultFarm && name != "Unknown";
        }

        /// <summary>
        /// Returns null for a missing file, an empty file or any read error, and otherwise one
        /// MultiPolygon holding the polygons of every record not named "deleted". The logged path
        /// starts at the first "AgGps" found in any case, e.g. "D:\x\AgGps\Data\...\Boundary.shp"
        /// is logged as "AgGps\Data\...\Boundary.shp"; when it is absent, IndexOf gives -1,
        /// Math.Max turns that into 0 and the full path is logged.
        /// </summary>
        private MultiPolygon ReadBoundary(String boundaryfilepath)
        {
            //Getting local paths to log shp file path.
            int index = boundaryfilepath.IndexOf("AgGps", 0,
                System.StringComparison.InvariantCultureIgnoreCase);
            string localfilepath = boundaryfilepath.Substring(Math.Max(index, 0));

            // A missing file is not an error and is not logged, while a zero-length file below is.
            if (!File.Exists(boundaryfilepath))
            {
                return null;
            }

            if (new FileInfo(boundaryfilepath).Length == 0)
            {
                _summary.LogMessages.Add(new LogMessage()
                {
                    StatusCode = StatusCode.Fail,
                    Message = "No boundary was imported. The File does not exist, or doesn't contain any data.",
                    FileName = localfilepath
                });

                return null;
            }

            var boundary = new MultiPolygon();
            try
            {
                using (var shpfile = new ShapeFileReader(boundaryfilepath))
                {
                    MultiPolygon value;
                    // The loop ends at end of file or at the first record that is not a
                    // MultiPolygon, because the as-cast then yields null; records after such a
                    // record are not read.
                    while ((value = shpfile.Read() as MultiPolygon) != null)
                    {
                        // Ignore any boundary that has the name 'Deleted'
                        if (!shpfile.GetValues().GetName().Equals("deleted", System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Polygons from all kept records are merged into one MultiPolygon, so
                            // record boundaries are not kept.
                            boundary.AddRange(value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception discards the polygons gathered so far and returns null rather than
                // a partial boundary.
                _summary.LogMessages.Add(new LogMessage()
                {
                    StatusCode = StatusCode.Fail,
                    Message = "No boundary was imported. The File does not exist, or doesn't contain any data.",
                    FileName = localfilepath,
                    Exception = ex
                });

                return null;
            }

            return boundary;
        }

        /// <summary>
        /// Turns each valid, non-deleted record into a Landmark. A missing file, an empty file or a
        /// read error gives an empty list, and the error case drops landmarks already read from
        /// that file.
        /// </summary>
        private List<Landmark> ReadFeatures(String featurepath)
        {
            var landmarks = new List<Landmark>();
            //Getting local paths to log shp file path.
            int index = featurepath.IndexOf("AgGps", 0,
                System.StringComparison.InvariantCultureIgnoreCase);
            string localfilepath = featurepath.Substring(Math.Max(index, 0));

            if (!File.Exists(featurepath))
            {
                return landmarks;
            }

            if (new FileInfo(featurepath).Length == 0)
            {
                _summary.LogMessages.Add(new LogMessage()
                {
                    StatusCode = StatusCode.Fail,
                    Message = "No boundary was imported. The File does not exist, or doesn't contain any data.",
                    FileName = localfilepath
                });

                return landmarks;
            }

            try
            {
                using (var shpfile = new ShapeFileReader(featurepath))
                {
                    // Counts every record, invalid and deleted ones included, so the Feature{n}
                    // key and the Record={n} in log messages both give the record's 1-based
                    // position in the file.
                    var index2 = 0;
                    IGeometry item;
                    while ((item = shpfile.Read()) != null)
                    {
                        // Multi containers come back unwrapped to their single member, and
                        // out-of-range or unsupported shapes come back as null.
                        var geometry = GetValidGeometry(item);
                        index2++;
                        if (geometry != null)
                        {
                            var values = shpfile.GetValues();
                            var name = values.GetColumnValue("NAME", "");
                            // Deleted records are skipped silently after the counter has moved on,
                            // which leaves gaps in the Feature keys.
                            if (name.Equals("deleted", System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            // A missing ID column gives 0, which reaches the default branch of
                            // GetLandmarkType and becomes Undefined; .Value cannot fail because
                            // every branch returns a value.
                            var typeId = values.GetColumnValue("ID", 0);
                            var landmark = new Landmark("Feature" + index2)
                            {
                                Name = name,
                                Type = GetLandmarkType(typeId).Value,
                                UpdatedUTC = Helper.ParseDateTime(values, "date", "time", DateTimeKind.Utc),
                                Geometry = geometry
                            };

                            landmarks.Add(landmark);
                        }
                        else
                        {
                            // Doubled braces are escapes in string.Format, so record 3 gives
                            // "...invalid. {Record=3}".
                            var message = string.Format("Feature was not imported because it was invalid. {{Record={0}}}", index2);
                            _summary.LogMessages.Add(new LogMessage()
                            {
                                StatusCode = StatusCode.Fail,
                                Message = message,
                                FileName = localfilepath
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _summary.LogMessages.Add(new LogMessage()
                {
                    StatusCode = StatusCode.Fail,
                    Message = "There was an error while reading feature file.",
                    FileName = localfilepath,
                    Exception = ex
                });

                return new List<Landmark>();
            }

            return landmarks;
        }

        /// <summary>
        /// Accepts a point, a MultiLine with exactly one line, a polygon, or a MultiPolygon with
        /// exactly one polygon, each with all coordinates in lat/lon range. The single members are
        /// returned in place of their containers, and anything else gives null, which the caller
        /// logs as an invalid record.
        /// </summary>
        private IGeometry GetValidGeometry(IGeometry geometry)
        {
            if (geometry is Point && IsValidLatLonPoint((Point)geometry))
            {
                return geometry;
            }

            if (geometry is MultiLine && IsValidLatLonMultiLine((MultiLine)geometry))
            {
                return ((MultiLine) geometry)[0];
            }

            if (geometry is Polygon && IsValidLatLonPolygon((Polygon)geometry))
            {
                return geometry;
            }

            if (geometry is MultiPolygon && IsValidLatLonMultiPolygon((MultiPolygon)geometry))
            {
                return ((MultiPolygon) geometry)[0];
            }

            return null;
        }

        /// <summary>
        /// A MultiPolygon with zero or several polygons is rejected outright, since only one
        /// landmark geometry is kept per record.
        /// </summary>
        private bool IsValidLatLonMultiPolygon(MultiPolygon geometry)
        {
            if (geometry.Count != 1)
            {
                return false;
            }

            return IsValidLatLonPolygon(geometry[0]);
        }

        /// <summary>
        /// Each ring needs at least four points and in-range coordinates. The closure test rejects
        /// a ring only when both latitude and longitude differ between its first and last points,
        /// so ends at (10, 20) and (10, 21) pass. A polygon with no rings returns true.
        /// </summary>
        private bool IsValidLatLonPolygon(Polygon geometry)
        {
            foreach (var ring in geometry)
            {
                if (ring.Count < 4)
                {
                    return false;
                }

                if (ring.First().Latitude != ring.Last().Latitude &&
                    ring.First().Longitude != ring.Last().Longitude)
                {
                    return false;
                }

                if (!IsValidLatLonLine(ring))
                {
                    return false;
                }
            }

            return true;
        }

        private bool IsValidLatLonMultiLine(MultiLine geometry)
        {
            if (geometry.Count != 1)
            {
                return false;
            }

            return IsValidLatLonLine(geometry[0]);
        }

        /// <summary>
        /// An empty line has no points to reject and returns true.
        /// </summary>
        private bool IsValidLatLonLine(Line geometry)
        {
            foreach (var point in geometry)
            {
                if (!IsValidLatLonPoint(point))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Bounds are inclusive, so exactly ±90 and ±180 pass; NaN fails because every comparison
        /// with it is false.
        /// </summary>
        private bool IsValidLatLonPoint(Point geometry)
        {
            return geometry.Latitude <= 90 && geometry.Latitude >= -90 &&
                   geometry.Longitude <= 180 && geometry.Longitude >= -180;
        }

        /// <summary>
        /// Maps the ID column codes, which fall in three numbered ranges, to landmark types;
        /// several codes share one type, e.g. 1506, 2508 and 3502 all give Chemical. Codes not
        /// listed, 0 among them, become Undefined, so the method never returns null despite its
        /// nullable type.
        /// </summary>
        private LandmarkType? GetLandmarkType(int typeId)
        {
            switch (typeId)
            {
                case 1000: return LandmarkType.ClientMarker;
                case 1001: return LandmarkType.FarmMarker;
                case 1002: return LandmarkType.FieldMarker;
                case 1503: return LandmarkType.Weeds;
                case 1504: return LandmarkType.Insects;
                case 1505: return LandmarkType.Diseases;
                case 1506: return LandmarkType.Chemical;
                case 1507: return LandmarkType.Mix;
                case 1508: return LandmarkType.Fertilizer;
                case 1509: return LandmarkType.WetSpot;
                case 1510: return LandmarkType.Drainage;
                case 1511: return LandmarkType.Track;
                case 1512: return LandmarkType.Grass;
                case 1513: return LandmarkType.TreeLine;
                case 1514: return LandmarkType.Brushy;
                case 1515: return LandmarkType.Rocky;
                case 1516: return LandmarkType.VarietyChange;
                case 1517: return LandmarkType.Undefined;

                case 2000: return LandmarkType.Undefined;
                case 2501: return LandmarkType.FenceLine;
                case 2502: return LandmarkType.Notes;
                case 2503: return LandmarkType.Photo;
                case 2504: return LandmarkType.Fence;
                case 2505: return LandmarkType.NoSprayZone;
                case 2506: return LandmarkType.WetSpot;
                case 2507: return LandmarkType.Scouting;
                case 2508: return LandmarkType.Chemical;
                case 2509: return LandmarkType.Stream;
                case 2510: return LandmarkType.WheelTrack;
                case 2511: return LandmarkType.Wetland;
                case 2512: return LandmarkType.Miscellaneous;
                case 2513: return LandmarkType.Lane;

                case 3000: return LandmarkType.Notes;
                case 3001: return LandmarkType.Scouting;
                case 3502: return LandmarkType.Chemical;
                case 3503: return LandmarkType.Fence;
                case 3504: return LandmarkType.Fertilizer;
                case 3505: return LandmarkType.NoSpray;
                case 3506: return LandmarkType.PondDitch;
                case 3507: return LandmarkType.Road;
                case 3508: return LandmarkType.Trees;
                case 3509: return LandmarkType.TramLine;
                case 3510: return LandmarkType.Variety;
                case 3511: return LandmarkType.WaterWay;
                case 3512: return LandmarkType.WetArea;
                case 3513: return LandmarkType.Other;
                default:   return LandmarkType.Undefined;
            }
        }

        /// <summary>
        /// Makes one PatternGroup per accepted pattern, except that a headland coming straight
        /// after an AB line joins that AB line's group. Per-record exceptions are logged and
        /// reading goes on; a file-level exception logs and returns an empty list, dropping groups
        /// already built. Missing and empty files give an empty list, and only the empty one is
        /// logged.
        /// </summary>
        private List<PatternGroup> ReadSwaths(String swathfilepath)
        {
            var guidance = new List<PatternGroup>();
            var index = swathfilepath.IndexOf("AgGPS", 0, System.StringComparison.InvariantCultureIgnoreCase);
            var localfilepath = swathfilepath.Substring(Math.Max(index, 0));
            if (!File.Exists(swathfilepath))
            {
                return guidance;
            }

            if (new FileInfo(swathfilepath).Length == 0)
            {
                _summary.LogMessages.Add(new LogMessage()
                {
                    StatusCode = StatusCode.Fail,
                    Message = "There was an issue while reading the guidance file",
                    FileName = localfilepath
                });

                return guidance;
            }

            try
            {
                using (var shpfile = new ShapeFileReader(swathfilepath))
                {
                    // Counts the records that pass the geometry check and provides the fallback
                    // keys Pattern{n} and Group{n}; skipped geometry does not advance it, while
                    // deleted records do.
                    int index1 = 0;
                    PatternGroup currentGroup = null;
                    Pattern previousPattern = null;
                    IGeometry geometry = null;
                    while ((geometry = shpfile.Read()) != null)
                    {
                        // Only the first line of a MultiLine is used; records that are not
                        // MultiLines or hold fewer than two points are skipped before the counter
                        // advances.
                        var line = (geometry as MultiLine)?.FirstOrDefault();
                        if (line == null || line.Count < 2)
                        {
                            continue;
                        }

                        try
                        {
                            PatternGroup group = null;
                            index1++;
                            var values = shpfile.GetValues();
                            var name = values.GetColumnValue("NAME", "");
                            var guid = values.GetColumnValue("UNIQUEID", "");
                            // A missing ID column gives int.MaxValue, which matches no case below,
                            // so such a record produces no pattern.
                            var type = values.GetColumnValue("ID", int.MaxValue);
                            var date = Helper.ParseDateTime(values, "DATE", "TIME", DateTimeKind.Utc);
                            var version = values.GetColumnValue("VERSION", "");
                            var length = values.GetColumnValue("LENGTH", 0d);
                            // The DIST1 column ends up as the pivot radius; it is 0 when the
                            // column is missing.
                            var radius = values.GetColumnValue("DIST1", 0d);
                            var curvecenter = values.GetColumnValue("DIST2", 0d);

                            if (name.Equals("deleted", System.StringComparison.InvariantCultureIgnoreCase))
                            {
                                continue;
                            }

                            // This all-F UNIQUEID is treated as no id, so the key falls back to
                            // Pattern{n} and XREF is left null.
                            if (guid == "FFFFFFFFFFFFFFFF")
                            {
                                guid = null;
                            }

                            Pattern pattern = null;
                            // For example, with no usable guid on the third accepted record the
                            // key is "Pattern3".
                            var key = !string.IsNullOrEmpty(guid) ? guid : "Pattern" + index1;
                            // Islands become Curves like type 1; any other type leaves pattern
                            // null, so no group is created for that record.
                            switch (type)
                            {
                                case 0: // AB Line
                                    {
                                        pattern = ToABLine(key, line);
                                        break;
                                    }
                                case 1: // Curve
                                    {
                                        pattern = ToCurve(key, line);
                                        break;
                                    }
                                case 2: // Pivot
                                    {
                                        pattern = ToPivot(key, line, radius);
                                        break;
                                    }
                                case 7: // Headland
                                    {
                                        pattern = ToHeadland(key, line);
                                        // The headland joins the group of the record just before
                                        // it only when that record produced an ABLine; e.g. an AB
                                        // line at record 1 and a headland at record 2 share record
                                        // 1's group.
                                        if (previousPattern is ABLine)
                                        {
                                            group = currentGroup;
                                        }

                                        break;
                                    }
                                case 8: // Island
                                    {
                                        pattern = ToCurve(key, line);
                                        break;
                                    }
                            }

                            if (pattern != null)
                            {
                                pattern.Name = name;
                                pattern.UpdatedUTC = date;
                                pattern.XREF = guid;
                                if (group == null)
                                {
                                    // The group reuses the pattern's guid as its key when there is
                                    // one, otherwise Group{n} with the same n as the pattern's
                                    // fallback key, and it takes the pattern's name.
                                    group = new PatternGroup((!string.IsNullOrEmpty(guid)) ? guid : "Group" + index1);
                                    group.Name = name;
                                    guidance.Add(group);
                                }


                                group.Patterns.Add(pattern);
                            }

                            // Both are updated even when pattern is null, so an unrecognised
                            // record between an AB line and a headland breaks their pairing.
                            // Deleted records continue before this point and so leave the pairing
                            // intact.
                            previousPattern = pattern;
                            currentGroup = group;
                          }
                        catch (Exception ex)
                        {
                            // After a failed record, previousPattern and currentGroup still hold
                            // the values from the last record that finished.
                            _summary.LogMessages.Add(new LogMessage()
                            {
                                StatusCode = StatusCode.Fail,
                                Message = "There was an issue while processing guidance.",
                                FileName = localfilepath,
                                Exception = ex
                            });

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _summary.LogMessages.Add(new LogMessage()
                {
                    StatusCode = StatusCode.Fail,
                    Message = "There was an issue while reading the guidance file",
                    FileName = localfilepath,
                    Exception = ex
                });

                return new List<PatternGroup>();
            }

            return guidance;
        }

        private Pattern ToABLine(String key, Line line)
        {
            // Only the first two points become A and B; any further points are ignored.
            return new ABLine(key) { A = line[0], B = line[1] };
        }

        private Pattern ToCurve(String key, Line line)
        {
            var curve = new Curve(key);
            foreach (var point in line)
            {
                curve.Points.Add(point);
            }

            return curve;
        }

        private Pattern ToHeadland(String key, Line line)
        {
            var headland = new Headland(key);
            foreach (var point in line)
            {
                headland.Points.Add(point);
            }

            return headland;
        }

        /// <summary>
        /// Keeps the raw points, then fits a centre. A null centre makes the pattern null, and the
        /// record then gets no group. On success the radius fitted by CalculateCenter is replaced
        /// by the DIST1 value passed in.
        /// </summary>
        private Pattern ToPivot(String key, Line line, double radius)
        {
            var pivot = new FMXPivot(key);

            foreach (var point in line)
            {
                pivot.OriginalPoints.Add(point);
            }

            CalculateCenter(line, pivot);
            if (pivot.Center == null)
            {
                return null;
            }

            pivot.Radius = radius;
            return pivot;
        }

        /// <summary>
        /// Least-squares circle fit: the points are projected into a flat ENU plane anchored at the
        /// first point, and the fit starts from their centroid and runs at most nine passes. Each
        /// pass solves a·d² + b·dE + c·dN ≈ 1 over all points, with offsets taken from the current
        /// centre, so the circle's centre moves by (-b/2a, -c/2a) and its radius is
        /// √(4a+b²+c²)/(2|a|). Center and Radius are set only when the last pass succeeded, and are
        /// otherwise left untouched.
        /// </summary>
        private void CalculateCenter(Line line, FMXPivot pivot)
        {
            // Make a temporary converter to a flat local plane.
            var ltp = new LocalTangentPlane(line[0]);

            var ptcount = line.Count;
            // Fewer than four points return before Center is set, which ToPivot takes as failure.
            if (ptcount < 4)
            {
                return;
            }

            var lencoords = new List<LtpENU>();

            foreach (var pt in line)
            {
                lencoords.Add(ltp.Project(pt));
            }

            double[] ptdistsqd = null;
            var abc = new double[3, 3];
            var abcinv = new double[3, 3];
            var gtag = new double[3];
            var sumgtag = new double[3];

            double sume = 0, sumn = 0;
            var count = 0;
            double olddist = 0;
            var newdist = double.MaxValue;
            // A fitted radius above this value sets no Flag, which ends the fit without a centre.
            double mindist = 1609.34;
            double delm = 0, deln = 0;
            double e, n, u = 0;
            short Flag = 0;
            // Flag is the radius divided by Divmag and truncated to short, so a radius below 1
            // gives Flag 0 and no centre, e.g. 0.7 gives 0. Because the radius is first held to
            // mindist, the cast cannot overflow.
            const double Divmag = 1.0;

            if (line.Count >= 4)
            {
                ptdistsqd = new double[ptcount + 1];

                if (ptdistsqd != null)
                {
                    sume = 0;
                    sumn = 0;

                    foreach (var pt in lencoords)
                    {
                        sume = sume + pt.E;
                        sumn = sumn + pt.N;
                    }

                    // The centroid of the projected points is the first centre estimate.
                    sume = sume / ptcount;
                    sumn = sumn / ptcount;

                    do
                    {
                        count++;
                        olddist = newdist;
                        Flag = 0;
                        newdist = double.MaxValue;
                        double sumdjsd, sumej, sumnj, det;

                        for (int k = 0; k < ptcount; k++)
                        {
                            // Squared distance of each point from the current centre estimate,
                            // recomputed every pass as the centre moves.
                            ptdistsqd[k] = Math.Pow(lencoords[k].E - sume, 2) + Math.Pow(lencoords[k].N - sumn, 2);
                        }

                        double sn;
                        // Create 3x3 matrix abc
                        for (var j = 0; j < 3; j++)
                        {
                            // abc[j,k] sums v_j·v_k over all points, with v = (d², dE, dN); this
                            // is the symmetric normal matrix of the least-squares system.
                            for (var k = 0; k < 3; k++)
                            {
                                sn = 0;

                                for (var i = 0; i < ptcount; i++)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            sumdjsd = ptdistsqd[i];
                                            break;
                                        case 1:
                                            sumdjsd = lencoords[i].E - sume;
                                            break;
                                        default:
                                            sumdjsd = lencoords[i].N - sumn;
                                            break;
                                    }

                                    switch (k)
                                    {
                                        case 0:
                                            sumej = ptdistsqd[i];
                                            break;
                                        case 1:
                                            sumej = lencoords[i].E - sume;
                                            break;
                                        default:
                                            sumej = lencoords[i].N - sumn;
                                            break;
                                    }

                                    sn = sn + sumdjsd * sumej;
                                }

                                abc[j, k] = sn;
                            }
                        }

                        // Invert abc
                        double detabc1 = abc[1, 1] * abc[2, 2] - abc[1, 2] * abc[2, 1];
                        // The detabc values are 2x2 cofactors; the determinant is the expansion
                        // along the first row, and the inverse is the transposed cofactor matrix
                        // times 1/det.
                        double detabc2 = abc[1, 2] * abc[2, 0] - abc[1, 0] * abc[2, 2];
                        double detabc3 = abc[1, 0] * abc[2, 1] - abc[1, 1] * abc[2, 0];
                        double detabc4 = abc[0, 2] * abc[2, 1] - abc[0, 1] * abc[2, 2];
                        double detabc5 = abc[0, 0] * abc[2, 2] - abc[0, 2] * abc[2, 0];
                        double detabc6 = abc[0, 1] * abc[2, 0] - abc[0, 0] * abc[2, 1];
                        double detabc7 = abc[0, 1] * abc[1, 2] - abc[0, 2] * abc[1, 1];
                        double detabc8 = abc[0, 2] * abc[1, 0] - abc[0, 0] * abc[1, 2];
                        double detabc9 = abc[0, 0] * abc[1, 1] - abc[0, 1] * abc[1, 0];

                        det = abc[0, 0] * detabc1 + abc[0, 1] * detabc2 + abc[0, 2] * detabc3;

                        // A singular matrix updates nothing, Flag stays 0 and the loop stops, so
                        // no centre is set.
                        if (det != 0)
                        {
                            det = 1 / det;
                            abcinv[0, 0] = detabc1 * det;
                            abcinv[0, 1] = detabc4 * det;
                            abcinv[0, 2] = detabc7 * det;
                            abcinv[1, 0] = detabc2 * det;
                            abcinv[1, 1] = detabc5 * det;
                            abcinv[1, 2] = detabc8 * det;
                            abcinv[2, 0] = detabc3 * det;
                            abcinv[2, 1] = detabc6 * det;
                            abcinv[2, 2] = detabc9 * det;

                            // Add condition check to overcome the problem of having weird delm and deln due to singularity points from input
                            // This is to overcome the scenario when abcinv is presented with a straight line.
                            if (abcinv[0, 0] == 1E100 && abcinv[1, 1] == 1E100)
                            {
                                newdist = double.MaxValue;
                            }
                            else
                            {
                                // sumgtag is the sum of v over all points, the right-hand side for
                                // fitting every point to 1.
                                sumgtag[0] = 0;
                                for (var i = 0; i < ptcount; i++)
                                {
                                    sumgtag[0] = sumgtag[0] + ptdistsqd[i];
                                }

                                sumgtag[1] = 0;
                                for (var i = 0; i < ptcount; i++)
                                {
                                    sumgtag[1] = sumgtag[1] + (lencoords[i].E - sume);
                                }

                                sumgtag[2] = 0;
                                for (var i = 0; i < ptcount; i++)
                                {
                                    sumgtag[2] = sumgtag[2] + (lencoords[i].N - sumn);
                                }

                                // gtag = (a, b, c), the inverse applied to sumgtag.
                                gtag[0] = abcinv[0, 0] * sumgtag[0] + abcinv[0, 1] * sumgtag[1] + abcinv[0, 2] * sumgtag[2];
                                gtag[1] = abcinv[1, 0] * sumgtag[0] + abcinv[1, 1] * sumgtag[1] + abcinv[1, 2] * sumgtag[2];
                                gtag[2] = abcinv[2, 0] * sumgtag[0] + abcinv[2, 1] * sumgtag[1] + abcinv[2, 2] * sumgtag[2];

                                // With a = 0 the radius stays at double.MaxValue, fails the
                                // mindist test, and the fit ends with no centre.
                                if (gtag[0] != 0)
                                {
                                    newdist = Math.Abs(Math.Sqrt(Math.Abs(4 * gtag[0] + gtag[1] * gtag[1] + gtag[2] * gtag[2])) / (2 * gtag[0]));
                                }

                                if (newdist <= mindist)
                                {
                                    Flag = (short)((newdist / Divmag));

                                    if (Flag > 0)
                                    {
                                        // Moves the centre estimate by (-b/2a, -c/2a); the next
                                        // pass measures distances from the new centre.
                                        delm = (-gtag[1] / (2 * gtag[0]));
                                        deln = (-gtag[2] / (2 * gtag[0]));
                                        sume = sume + delm;
                                        sumn = sumn + deln;
                                    }
                                }
                            }
                        }
                    } while ((Flag > 0) & (count < 9) && Math.Abs(newdist - olddist) > 0.0001);

                    // At this point sume and sumn already include the last shift, and adding delm
                    // and deln applies it once more; e.g. sume 10.5 after a shift of 0.5 gives E =
                    // 11.
                    if (Flag > 0)
                    {
                        delm = delm + sume;
                        deln = deln + sumn;
                        e = delm;
                        n = deln;
                        u = 0;

                        var ENUPointToReturn = new LtpENU() { E = e, N = n, U = u };

                        var point = ltp.Unproject(ENUPointToReturn);

                        // Point takes longitude first; the U of 0 means no height is carried into
                        // the centre.
                        pivot.Center = new Point(point.Longitude, point.Latitude);
                        // The fitted radius is in the units of the local plane; ToPivot later
                        // overwrites it with the DIST1 value.
                        pivot.Radius = newdist;
                    }
                }
            }
        }

        /// <summary>
        /// Takes a folder or a .shp path and reads the origin from the name of the only .pos file
        /// in that folder; it returns null when there is none or more than one.
        /// </summary>
        private Point GetOrigin(string filepath)
        {
            string[] positionFiles;

            //If the filepath points at a shape file, look in the folder that holds it; if not, use the given folder.
            if (Path.GetExtension(filepath) == ".shp")
            {
                // TrimEnd strips trailing characters found in the file name and stops at the
                // directory separator, which a file name never holds, leaving the folder path with
                // its trailing separator.
                var folderToUse = Path.GetFileName(filepath);
                positionFiles = Directory.GetFiles(filepath.TrimEnd(folderToUse.ToArray()), "*.pos", SearchOption.TopDirectoryOnly);
            }
            else
            {
                positionFiles = Directory.GetFiles(filepath, "*.pos", SearchOption.TopDirectoryOnly);
            }

            if (positionFiles.Length != 1)
            {
                return null;
            }

            // The name is read as lon "E" lat "N" height "H"; e.g. "-93.5E41.2N300H.pos" gives lon
            // -93.5, lat 41.2, height 300. Without an H, the split leaves ".pos" alone and height
            // is 0. A missing E or N throws IndexOutOfRangeException, a bad number throws
            // FormatException, and both propagate out of Read.
            var data = Path.GetFileName(positionFiles[0]).Split('E');
            var lon = Convert.ToDouble(data[0], CultureInfo.InvariantCulture);

            var data2 = data[1].Split('N');
            var lat = Convert.ToDouble(data2[0], CultureInfo.InvariantCulture);

            var data3 = data2[1].Split('H');
            var height = data3.Length == 1 ? 0 : Convert.ToDouble(data3[0], CultureInfo.InvariantCulture);

            var origin = new Point() { Longitude = lon, Latitude = lat, Altitude = height };
            return origin;
        }
    }
}
