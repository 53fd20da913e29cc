/*
 * Exports a farm model Summary as a TMX folder tree under an AgData directory: an optional
 * top-level manifest, then one file per field, implement, vehicle, material and operator, and a
 * Prescriptions folder filled by RxUtilities. Every per-object file goes through WriteFile. When
 * Context is "TAM", WriteFile writes plain UTF-8 XML. Otherwise it builds a zip holding a
 * manifest.xml plus one "<uuid>.xml.gz.enc" entry made by AddGzEncXmlEntry, using a key from
 * Helper.GetKey(uuid) and a random 16-byte IV. Fields, implements and vehicles start from XML kept
 * in the object's "tmx_xml_rawFile" property when it parses with the expected root, and the known
 * elements are then set on top of it. Unit labels and rate scaling for materials follow
 * UserSettings.UnitSystem, which the constructor fills with a TMXWriterSettings instance.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel.Spatial;
using Brimeto.Ag.FarmModel.Extensions;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Shared.Prescriptions;

namespace Brimeto.Ag.FarmModel.TMX
{
    /// <summary>
    /// Writes a FarmModel summary out as a TMX package.
    /// </summary>
    public class TMXWriter : IWriter
    {
        /// <summary>
        /// Starting factor for every material rate in UnitToString; some unit cases then multiply
        /// it further.
        /// </summary>
        private const double M2perHA = 10000;
        /// <summary>
        /// Extra factor applied to nitrogen rates in UnitToString; with it the conversion becomes
        /// 10000 × 1.2195122 = 12195.122.
        /// </summary>
        private const double AnhydrousConversion = 1.2195122;
        /// <summary>
        /// Unix epoch in UTC, passed to SetElementValueIfNotExists as the "time" value of fields,
        /// boundaries, landmarks and guidance sets.
        /// </summary>
        private readonly DateTime DefaultTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// 应用程序名
        /// </summary>
        public string Application { get; set; }
        /// <summary>
        /// 应用程序版本
        /// </summary>
        public string ApplicationVersion { get; set; }
        /// <summary>
        /// TAM/TFE
        /// </summary>
        public string Context { get; set; }
        /// <summary>
        /// 设置
        /// </summary>
        public Settings UserSettings { get; private set; }
        /// <summary>
        /// 使用公制
        /// </summary>
        public bool UseMetric => UserSettings != null && UserSettings.UnitSystem == UnitSystem.Metric;

        /// <summary>
        /// Instantiates a TMX writer.
        /// </summary>
        public TMXWriter()
        {
            // UserSettings has a private setter and is never reassigned elsewhere in this class,
            // so UseMetric and WriteMaterials read this instance.
            UserSettings = new TMXWriterSettings();
        }

        /// <summary>
        /// Writes the <paramref name="summary" /> out to disk via the <paramref name="folder" />.
        /// </summary>
        /// <param name="summary">The summary to write as a FarmModel object.</param>
        /// <param name="folder">The directory to write to.</param>
        public void WriteFiles(Summary summary, string folder)
        {
            // All output goes under "<folder>/AgData"; each Write* method below creates its own
            // subfolder inside this path.
            var path = Path.Combine(folder, "AgData");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            var manefestPath = Path.Combine(path, "manifest.xml");
            // The top-level manifest is written only when the summary has a Source; without one,
            // no manifest.xml is created, but the per-object files below are still written.
            if (summary.Source != null)
            {
                var uuid = summary.Source.Guid;
                // A fresh random 16-byte IV for each export, recorded as text through
                // Helper.ByteArrayToString inside the key element.
                var iv = new byte[16];
                using (var rng = RandomNumberGenerator.Create())
                {
                    rng.GetBytes(iv);
                }

                using (var xwriter = XmlWriter.Create(manefestPath))
                {
                    xwriter.WriteStartDocument();
                    xwriter.WriteStartElement("manifest");
                    xwriter.WriteElementString("name", summary.Source.FileName);
                    xwriter.WriteElementString("uuid", uuid.ToString());
                    xwriter.WriteStartElement("source");
                    xwriter.WriteElementString("product", summary.Source.DisplayType);
                    xwriter.WriteElementString("serial", summary.Source.SerialNumber);
                    xwriter.WriteEndElement();
                    xwriter.WriteStartElement("key");
                    xwriter.WriteElementString("version", "0");
                    xwriter.WriteElementString("iv", Helper.ByteArrayToString(iv));
                    xwriter.WriteEndElement();
                    xwriter.WriteStartElement("entries");
                    // The single entry is named after the source Guid, with the same ".xml.gz.enc"
                    // suffix that WriteFile uses for per-object packages.
                    xwriter.WriteElementString("entry", $"{uuid}.xml.gz.enc");
                    xwriter.WriteEndElement();
                    xwriter.WriteEndElement();
                    xwriter.WriteEndDocument();
                }
            }

            // Sections are written in this order with no exception handling, so an exception in
            // one section stops every section after it.
            WriteFields(summary, path);
            WriteImplements(summary, path);
            WriteVehicles(summary, path);
            WriteMaterials(summary, path);
            WriteOperators(summary, path);
            WritePrescriptions(summary, path);
        }

        /// <summary>
        /// 写处方
        /// </summary>
        public string WritePrescriptions(Summary summary, string path)
        {
            var rx = CreateRxFolder(path);
            // Only work orders carrying an RxMap are passed on; UseMetric picks the unit system,
            // and the method returns whatever string ExportPrescriptions produces.
            return RxUtilities.ExportPrescriptions(summary.WorkOrders.Where(o => o.RxMap != null), rx, UseMetric, null);
        }

        private void WriteMaterials(Summary summary, string folder)
        {
            // Falls back to Metric if UserSettings is null; the chosen system drives both the unit
            // label and the conversion factor from UnitToString.
            var unitSystem = UserSettings?.UnitSystem ?? UnitSystem.Metric;

            var path = Path.Combine(folder, "Materials");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // Iterates WithDeleted(), and each file records the product's IsDeleted flag;
            // ShouldExport drops commodities and fuels.
            foreach (var prod in summary.Products.WithDeleted())
            {
                if (!ShouldExport(prod))
                {
                    continue;
                }

                var uuid = prod.GetUuid();
                // Material files are named by uuid, so two products with the same name still get
                // separate files.
                var filename = Path.Combine(path, $"{uuid}.agm");

                WriteFile(filename, uuid, prod.Name, summary.Source, xwriter =>
                {
                    xwriter.WriteStartDocument();
                    xwriter.WriteStartElement("material");
                    xwriter.WriteAttributeString("uuid", uuid.ToString());
                    xwriter.WriteAttributeBoolean("isDeleted", prod.IsDeleted);
                    // A product without UpdatedUTC is stamped with DateTime.MinValue in the same
                    // millisecond format used throughout.
                    xwriter.WriteElementString("modified", (prod.UpdatedUTC ?? DateTime.MinValue).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                    xwriter.WriteElementString("name", prod.Name);

                    // The conversion returned here scales every target rate below; SeedsPerArea,
                    // for example, gives 10000 × 0.001 = 10.
                    var units = UnitToString(prod.Units, prod.Form, unitSystem, out double conversion);
                    xwriter.WriteElementString("units", units);
                    xwriter.WriteElementString("type", GetProductType(prod));
                    xwriter.WriteElementString("class", GetProductClass(prod));
                    xwriter.WriteElementString("manufacturer", prod.Manufacturer);
                    xwriter.WriteElementString("notes", prod.Notes);

                    // Only chemicals get the EPA, restriction and posting elements, and only
                    // fertilizers get density; optional values that are null are left out instead
                    // of written empty.
                    if (prod is Chemical chem)
                    {
                        xwriter.WriteElementString("epa_number", chem.EPANumber);
                        xwriter.WriteElementString("restricted", chem.RestrictedEntry.ToString());
                        xwriter.WriteElementString("posting_required", chem.PostingRequired.ToString());

                        if (chem.MaximumWindSpeed != null)
                        {
                            xwriter.WriteElementString("max_wind_speed", chem.MaximumWindSpeed.ToString());
                        }

                        if (chem.BufferDistance != null)
                        {
                            xwriter.WriteElementString("buffer_dist", chem.BufferDistance.ToString());
                        }
                    }
                    else if (prod is Fertilizer fert)
                    {
                        if (fert.Density != null)
                        {
                            xwriter.WriteElementString("density", fert.Density.ToString());
                        }
                    }

                    // Worked example: DefaultRate 3.5 with a conversion of 10 writes rate_1 = 35;
                    // missing optional rates become 0 before scaling.
                    var defaultRate = prod.DefaultRate * conversion;
                    var alternateTargetRate = (prod.AlternateTargetRate ?? 0) * conversion;
                    var rateIncrement = (prod.RateIncrement ?? 0) * conversion;
                    var minimumRate = (prod.MinRate ?? 0) * conversion;
                    // GetMaxRate supplies a substitute when MaxRate is unset or not positive, and
                    // that substitute is scaled like the other rates.
                    var maximumRate = GetMaxRate(prod) * conversion;

                    xwriter.WriteStartElement("target_rate");
                    xwriter.WriteElementDouble("rate_1", defaultRate);
                    xwriter.WriteElementDouble("rate_2", alternateTargetRate);
                    xwriter.WriteElementDouble("increment", rateIncrement);
                    xwriter.WriteElementDouble("minimum", minimumRate);
                    xwriter.WriteElementDouble("maximum", maximumRate);
                    xwriter.WriteEndElement();

                    xwriter.WriteEndElement();
                    xwriter.WriteEndDocument();
                });
            }
        }

        /// <summary>
        /// Returns MaxRate when it is positive; otherwise returns the larger of DefaultRate and
        /// AlternateTargetRate, with null counted as 0. Example: MaxRate null, DefaultRate 40,
        /// AlternateTargetRate 55 gives 55; MaxRate 0, DefaultRate 40 and no alternate gives 40.
        /// </summary>
        private double GetMaxRate(Product prod)
        {
            if (prod.MaxRate == null || prod.MaxRate <= 0)
            {
                return Math.Max(prod.DefaultRate, prod.AlternateTargetRate ?? 0);
            }

            return (double)prod.MaxRate;
        }

        /// <summary>
        /// Commodity and Fuel products are never exported as materials; every other product type
        /// is.
        /// </summary>
        private bool ShouldExport(Product prod)
        {
            if (prod is Commodity || prod is Fuel)
            {
                return false;
            }

            return true;
        }

        private void WriteVehicles(Summary summary, string folder)
        {
            // Unlike the other sections, vehicles create no folder at all when the collection is
            // empty.
            if (summary.Vehicles.TotalCount == 0)
            {
                return;
            }

            var path = Path.Combine(folder, "Vehicles");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            foreach (var equip in summary.Vehicles.WithDeleted())
            {
                var uuid = equip.GetUuid();
                // Vehicle, implement and operator files are named after the sanitized display
                // name. Two objects whose names sanitize to the same string write to the same
                // path, and the later file replaces the earlier one.
                var name = RemoveIllegalCharacters(equip.Name);
                var filename = Path.Combine(path, name + ".agv");

                // The empty callback adds nothing beyond the uuid, isDeleted, name and modified
                // values that WriteRawResource sets for every object.
                WriteRawResource(filename, "vehicle", uuid, equip, summary.Source, root => { });
            }
        }

        private void WriteImplements(Summary summary, string folder)
        {
            var path = Path.Combine(folder, "Implements");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            foreach (var equip in summary.Implements.WithDeleted())
            {
                var name = RemoveIllegalCharacters(equip.Name);
                // Implements use the ".vallelor" extension with the same name-based file naming as
                // vehicles.
                var filename = Path.Combine(path, name + ".vallelor");

                var uuid = equip.GetUuid();

                WriteRawResource(filename, "implement", uuid, equip, summary.Source, root => { });
            }
        }

        private void WriteOperators(Summary summary, string folder)
        {
            var path = Path.Combine(folder, "Users");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            foreach (var fmOperator in summary.Operators.WithDeleted())
            {
                var name = RemoveIllegalCharacters(fmOperator.Name);
                var filename = Path.Combine(path, name + ".agu");
                var uuid = fmOperator.GetUuid();

                // Operators are built from a new LINQ to XML document rather than from a stored
                // raw file, so each export writes only the elements set here.
                WriteFile(filename, uuid, fmOperator.Name, summary.Source, xwriter =>
                {
                    var root = new XElement("user_profile");
                    var xdoc = new XDocument(root);
                    root.SetAttributeValue("uuid", uuid.ToString());
                    root.SetAttributeValue("isDeleted", fmOperator.IsDeleted);

                    root.SetElementValue("name", fmOperator.Name);
                    // Uses UpdatedUTC when present and otherwise the current UTC time; unlike the
                    // other timestamps, it keeps only two fractional-second digits.
                    root.SetElementValue("created", (fmOperator.UpdatedUTC ?? DateTime.UtcNow).ToString("yyyy-MM-ddTHH:mm:ss.ffZ"));

                    // The XDocument goes into the writer supplied by WriteFile, so the same
                    // content becomes either plain XML or the zip payload.
                    xdoc.WriteTo(xwriter);
                });
            }
        }

        private void WriteFields(Summary summary, string folder)
        {
            var path = Path.Combine(folder, "Fields");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            foreach (var field in summary.Fields.WithDeleted())
            {
                var uuid = field.GetUuid();
                // The origin is fetched once per field and reused both as the field's origin
                // element and as the default origin of every guidance set below.
                var fieldOrigin = field.GetOrCreateOrigin(true);
                // Field files are named by uuid rather than by name, unlike implements, vehicles
                // and operators.
                var filename = Path.Combine(path, $"{uuid}.agf");

                WriteRawResource(filename, "field", uuid, field, summary.Source, root =>
                {
                    // The epoch default goes through SetElementValueIfNotExists, while origin,
                    // client and farm below are always set.
                    root.SetElementValueIfNotExists("time", DefaultTime.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));

                    root.SetElementValue("origin", fieldOrigin.ToBase64String());
                    // XElement.SetElementValue removes the child when the value is null, so a
                    // field with no farm or client gets no client or farm element at all.
                    root.SetElementValue("client", field.Farm?.Client?.Name);
                    root.SetElementValue("farm", field.Farm?.Name);

                    // write out the boundary
                    if (field.Boundary != null && field.Boundary.Any())
                    {
                        // remove donought field holes with only the exterior rings
                        var donoughtUnion = new MultiPolygon(field.Boundary
                            .Select(o => new Polygon(o.Take(1))));

                        // The extent's modified attribute falls back to DateTime.MinValue when
                        // BoundaryUpdatedUTC is null; the element text is the exterior-only
                        // multipolygon encoded by ToBase64String.
                        var boundaryElement = root.GetElement("field_extent");
                        boundaryElement.SetAttributeValue("modified",
                            (field.BoundaryUpdatedUTC ?? DateTime.MinValue).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                        boundaryElement.SetValue(donoughtUnion.ToBase64String());
                    }

                    // there is a specific way to write out boundary landmarks
                    var outerLandmarks = field.Landmarks.WithDeleted().Where(o => o.IsBoundary()).ToList();
                    // Landmarks for which IsBoundary is true go under "boundaries" via
                    // WriteFieldBoundary, and the rest go under "landmarks" below, so each
                    // landmark is written to exactly one of the two.
                    if (outerLandmarks.Any())
                    {
                        var boundaries = root.GetElement("boundaries");
                        foreach (var outer in outerLandmarks)
                        {
                            WriteFieldBoundary(boundaries, outer);
                        }
                    }

                    var landmarks = field.Landmarks.WithDeleted().Where(o => !o.IsBoundary()).ToList();
                    if (landmarks.Any())
                    {
                        var mroot = root.GetElement("landmarks");

                        foreach (var mark in landmarks)
                        {
                            WriteLandmarkInfo(mroot, mark);
                        }
                    }

                    // Groups with no patterns are skipped, but the guidance element is still
                    // requested whenever at least one group exists.
                    if (field.GuidanceGroups.Any())
                    {
                        var guidance = root.GetElement("guidance");

                        foreach (var guidanceGroup in field.GuidanceGroups.Where(o => o.Patterns.TotalCount > 0))
                        {
                            WriteFieldGuidance(guidance, guidanceGroup, fieldOrigin.ToBase64String());
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Each boundary entry is fetched through GetElementByUuid using the landmark's uuid; its
        /// type text comes from GetBoundaryType.
        /// </summary>
        private void WriteFieldBoundary(XElement root, Landmark landmark)
        {
            var ele = root.GetElementByUuid("boundary", landmark.GetUuid());
            ele.SetElementValue("name", landmark.Name);
            ele.SetElementValue("type", GetBoundaryType(landmark.Type).ToString());
            ele.SetElementValue("geometry", landmark.Geometry.ToBase64String());
            ele.SetElementValue("modified", (landmark.UpdatedUTC ?? DateTime.MinValue).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
            ele.SetElementValueIfNotExists("time", DefaultTime.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
        }

        /// <summary>
        /// Only inner headland, outer headland and pivot map to their own TMX types; every other
        /// landmark type is written as GENERIC.
        /// </summary>
        private static TMXBoundaryType GetBoundaryType(LandmarkType type)
        {
            switch (type)
            {
                case LandmarkType.HeadlandInner:
                    return TMXBoundaryType.HEADLANDS_INNER;
                case LandmarkType.HeadlandOuter:
                    return TMXBoundaryType.HEADLANDS_OUTER;
                case LandmarkType.Pivot:
                    return TMXBoundaryType.PIVOT;
                default:
                    return TMXBoundaryType.GENERIC;
            }
        }

        private void WriteFieldGuidance(XElement guidance, Brimeto.Ag.FarmModel.Guidance.PatternGroup guidanceGroup, string fieldOrigin)
        {
            // The list comes from WithDeleted(), and its count decides which branch below is
            // taken.
            var patterns = guidanceGroup.Patterns.WithDeleted().ToList();

            var headland = patterns.FirstOrDefault(o => o is Headland);
            var pattern = patterns.FirstOrDefault(o => !(o is Headland));

            // A group of exactly two patterns, one headland and one other, is written as a linked
            // pair: the plain pattern first, then the headland with that pattern as its infill.
            // Any other mix, such as two headlands or three patterns, writes each pattern on its
            // own with no infill.
            if (patterns.Count == 2 && headland != null && pattern != null)
            {
                WriteFieldGuidanceSet(guidance, pattern, null, fieldOrigin);
                WriteFieldGuidanceSet(guidance, headland, pattern, fieldOrigin);
            }
            else
            {
                foreach (var pat in patterns)
                {
                    WriteFieldGuidanceSet(guidance, pat, null, fieldOrigin);
                }
            }
        }

        /// <summary>
        /// infill is null except for the headland in the paired case from WriteFieldGuidance.
        /// </summary>
        private void WriteFieldGuidanceSet(XElement guidance, Brimeto.Ag.FarmModel.Guidance.Pattern pattern,
            Brimeto.Ag.FarmModel.Guidance.Pattern infill, string fieldOrigin)
        {
            var tmxType = GetGuidanceType(pattern);
            // Patterns that are not an AB line, headland, curve or pivot map to UNKNOWN and
            // produce no guidance_set at all.
            if (tmxType == TMXGuidanceType.UNKNOWN)
            {
                // not exported
                return;
            }

            var guid = pattern.GetUuid();

            var ele = guidance.GetElementByUuid("guidance_set", guid);
            ele.SetAttributeValue("isDeleted", pattern.IsDeleted);
            ele.SetElementValue("name", pattern.Name);
            ele.SetElementValue("type", tmxType.ToString());
            ele.SetElementValue("modified", (pattern.UpdatedUTC ?? DateTime.MinValue).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
            ele.SetElementValueIfNotExists("time", DefaultTime.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
            // Per-pattern overrides come from the pattern's Properties under Tmx* keys. Each key
            // has a default: the field origin, width 0.0, operation 0 and shift distance 0.0.
            ele.SetElementValue("origin", pattern.Properties.GetValue("TmxGuidanceOrigin", fieldOrigin));

            var props = ele.GetElement("properties");
            props.SetPropertyValue("width", pattern.Properties.GetValue("TmxGuidanceWidth", 0.0));
            props.SetPropertyValue("operation",
                pattern.Properties.GetValue("TmxGuidanceOperation", 0));
            props.SetPropertyValue("shift_distance", pattern.Properties.GetValue("TmxGuidanceShiftDistance", 0.0));
            // num_headlands is the headland's NumberOfSwaths, or 0 when that is null, and 0 for
            // every other type. The cast is reached only for HEADLAND, which GetGuidanceType
            // returns only for a Headland.
            props.SetPropertyValue("num_headlands", tmxType == TMXGuidanceType.HEADLAND ? ((Headland)pattern).NumberOfSwaths ?? 0 : 0);

            if (tmxType == TMXGuidanceType.PIVOT)
            {
                // GetGuidanceType returns PIVOT only for a Pivot instance, so the cast matches the
                // pattern's type.
                props.SetPropertyValue("pivot_radius", ((Pivot)pattern).Radius);
            }

            if (infill != null)
            {
                // The infill link is an infill_id child fetched by the infill pattern's uuid;
                // nothing else is set on it.
                ele.GetElementByUuid("infill_id", infill.GetUuid());
            }

            var line = ele.GetElement("line");
            // The line's uuid and time go through the IfNotExists helpers, using a new Guid and
            // the local clock, while type and geometry below are always rewritten.
            line.SetAttributeValueIfNotExists("uuid", Guid.NewGuid().ToString());
            line.SetElementValueIfNotExists("time", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));

            // lineType is chosen together with the geometry, so the two always agree; the switch
            // cases match GetGuidanceType's, so the null default is never reached from here.
            var geometry = GetGuidanceGeometry(pattern, out TMXGuidanceLineType lineType);
            line.SetElementValue("type", lineType.ToString());
            line.SetElementValue("geometry", geometry.ToBase64String());
        }

        /// <summary>
        /// Maps the four exportable pattern classes to TMX guidance types; anything else returns
        /// UNKNOWN, which WriteFieldGuidanceSet skips.
        /// </summary>
        private static TMXGuidanceType GetGuidanceType(Brimeto.Ag.FarmModel.Guidance.Pattern pattern)
        {
            switch (pattern)
            {
                case ABLine ab:
                    return TMXGuidanceType.STRAIGHT_AB;

                case Headland h:
                    return TMXGuidanceType.HEADLAND;

                case Curve c:
                    return TMXGuidanceType.CURVE;

                case Pivot p:
                    return TMXGuidanceType.PIVOT;

                default:
                    return TMXGuidanceType.UNKNOWN;
            }
        }

        /// <summary>
        /// AB lines become STRAIGHT, headlands POLYGON, and curves and pivots POLYLINE; a pivot's
        /// line is built by passing the "TmxPivotOriginalPoints" key to ToLine.
        /// </summary>
        private static IGeometry GetGuidanceGeometry(Brimeto.Ag.FarmModel.Guidance.Pattern pattern, out TMXGuidanceLineType lineType)
        {
            switch (pattern)
            {
                case ABLine ab:
                    lineType = TMXGuidanceLineType.STRAIGHT;
                    return ab.ToLine();

                case Headland h:
                    lineType = TMXGuidanceLineType.POLYGON;
                    return h.ToLine();

                case Curve c:
                    lineType = TMXGuidanceLineType.POLYLINE;
                    return c.ToLine();

                case Pivot p:
                    lineType = TMXGuidanceLineType.POLYLINE;
                    return p.ToLine("TmxPivotOriginalPoints");

                default:
                    lineType = TMXGuidanceLineType.UNDEFINED;
                    return null;
            }
        }

        private void WriteLandmarkInfo(XElement landmarks, Landmark mark)
        {
            // Landmarks whose geometry is not a polygon, multipolygon, line or point are skipped
            // without writing anything.
            var elementName = GetElementName(mark.Geometry);
            if (elementName == null)
            {
                return;
            }

            // A landmark with no Guid gets a new one each time this runs.
            var guid = mark.Guid ?? Guid.NewGuid();
            var point = landmarks.GetElementByUuid(elementName, guid);
            point.SetAttributeValue("isDeleted", mark.IsDeleted);
            point.SetElementValue("modified", (mark.UpdatedUTC ?? DateTime.MinValue).ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
            point.SetElementValueIfNotExists("time", DefaultTime.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));

            point.SetElementValue("name", mark.Name);
            // The category comes from TypeToString, which folds several landmark types into
            // OBSTACLE.
            point.SetElementValue("category", TypeToString(mark.Type));
            point.SetElementValue("geometry", mark.Geometry.ToBase64String());
        }

        /// <summary>
        /// Polygons and multipolygons are both written as "area"; null for any other geometry tells
        /// WriteLandmarkInfo to skip the landmark.
        /// </summary>
        private static string GetElementName(IGeometry geometry)
        {
            switch (geometry)
            {
                case Polygon p:
                case MultiPolygon mp:
                    return "area";

                case Line l:
                    return "line";

                case Point p:
                    return "point";
            }

            return null;
        }

        /// <summary>
        /// Generic, Hedge, Rut, Ditch, Fence and Poles all become OBSTACLE; any type without a case
        /// here is written as GENERIC.
        /// </summary>
        private string TypeToString(LandmarkType type)
        {
            switch (type)
            {
                case LandmarkType.Generic:
                case LandmarkType.Hedge:
                case LandmarkType.Rut:
                case LandmarkType.Ditch:
                case LandmarkType.Fence:
                case LandmarkType.Poles:
                    return "OBSTACLE";

                case LandmarkType.Pest:
                    return "PEST";

                case LandmarkType.Weed:
                    return "WEED";

                case LandmarkType.Hole:
                    return "HOLE";

                case LandmarkType.Gate:
                    return "GATE";

                case LandmarkType.Riser:
                    return "RISER";

                case LandmarkType.Well:
                    return "WELL";

                case LandmarkType.Insect:
                    return "INSECT";

                case LandmarkType.Rock:
                    return "ROCK";
            }

            return "GENERIC";
        }

        private static string RemoveIllegalCharacters(string fileName)
        {
            // Replaces each character that the platform forbids in file names with an underscore;
            // for example, "North/South" becomes "North_South".
            return Path.GetInvalidFileNameChars()
                .Aggregate(fileName, (current, c) => current.Replace(c.ToString(), "_"));
        }

        private static string CreateRxFolder(string path)
        {
            // Creates "<path>/Prescriptions" if it is missing and returns that path for
            // RxUtilities.
            string rx = Path.Combine(path, "Prescriptions");
            if (!Directory.Exists(rx))
                Directory.CreateDirectory(rx);

            return rx;
        }

        private static string UnitToString(Units units, ProductForm productForm, UnitSystem unitSystem, out double conversion)
        {
            // Every result starts from a factor of 10000, and only the seed and nitrogen cases
            // change it. Example: KgNitrogenPerArea under Metric returns
            // NITROGEN_KILOGRAMS_PER_HECTARE with a factor of 10000 × 1.2195122 = 12195.122.
            conversion = M2perHA;
            switch (units)
            {
                case Units.BagsPerArea:
                case Units.SeedsPerArea:
                    // Both unit systems scale seeds by 0.001, giving a factor of 10; only the
                    // label differs.
                    if (unitSystem == UnitSystem.US)
                    {
                        conversion *= 0.001;
                        return "KILOSEEDS_PER_ACRE";
                    }

                    conversion *= 0.001;
                    return "KILOSEEDS_PER_HECTARE";

                case Units.BushelsPerArea:
                    if (unitSystem == UnitSystem.US)
                    {
                        return "BUSHELS_PER_ACRE";
                    }
                    return "BUSHELS_PER_HECTARE";

                // Explicit per-acre and gallon units keep their acre label whatever the unit
                // system.
                case Units.BushelsPerAcre:
                    return "BUSHELS_PER_ACRE";

                case Units.LbsPerAcre:
                    if (productForm == ProductForm.Anhydrous) return "ANHYDROUS_POUNDS_PER_ACRE";
                    return "POUNDS_PER_ACRE";

                case Units.LbsPerArea:
                case Units.KgPerArea:
                    if (unitSystem == UnitSystem.US)
                    {
                        return productForm == ProductForm.Anhydrous ? "ANHYDROUS_POUNDS_PER_ACRE" : "POUNDS_PER_ACRE";
                    }

                    return productForm == ProductForm.Anhydrous ? "ANHYDROUS_KILOGRAMS_PER_HECTARE" : "KILOGRAMS_PER_HECTARE";

                case Units.GallonsPerArea:
                    return "GALLONS_PER_ACRE";

                case Units.LitersPerArea:
                case Units.MilliliterPerArea:
                    if (unitSystem == UnitSystem.US)
                    {
                        return "GALLONS_PER_ACRE";
                    }

                    return "LITERS_PER_HECTARE";

                case Units.LbsNitrogenPerArea:
                case Units.KgNitrogenPerArea:
                    if (unitSystem == UnitSystem.US)
                    {
                        conversion *= AnhydrousConversion;
                        return "NITROGEN_POUNDS_PER_ACRE";
                    }

                    conversion *= AnhydrousConversion;
                    return "NITROGEN_KILOGRAMS_PER_HECTARE";

                // Units without a case are labelled from the product form and unit system and keep
                // the base factor of 10000; a form without a case breaks out and ends with an
                // empty label.
                default:
                    switch (productForm)
                    {
                        case ProductForm.Anhydrous:
                            return unitSystem != UnitSystem.US ? "ANHYDROUS_KILOGRAMS_PER_HECTARE" : "ANHYDROUS_POUNDS_PER_ACRE";

                        case ProductForm.GranularSeed:
                            return unitSystem != UnitSystem.US ? "KILOGRAMS_PER_HECTARE" : "POUNDS_PER_ACRE";

                        case ProductForm.Liquid:
                            return unitSystem != UnitSystem.US ? "LITERS_PER_HECTARE" : "GALLONS_PER_ACRE";

                        case ProductForm.RowCropSeed:
                            return unitSystem != UnitSystem.US ? "KILOSEEDS_PER_HECTARE" : "KILOSEEDS_PER_ACRE";

                        case ProductForm.Solid:
                            return unitSystem != UnitSystem.US ? "KILOGRAMS_PER_HECTARE" : "POUNDS_PER_ACRE";
                    }
                    break;
            }

            return "";
        }

        private static string GetProductClass(Product product)
        {
            // The anhydrous form is checked first, so an anhydrous chemical or fertilizer is still
            // classed ANHYDROUS.
            if (product.Form == ProductForm.Anhydrous)
            {
                return "ANHYDROUS";
            }

            var chemical = product as Chemical;
            if (chemical != null)
            {
                // A chemical whose Type has no case here falls through to the checks below and
                // ends as OTHER unless one of them matches.
                switch (chemical.Type)
                {
                    case ChemicalType.Adjuvant:
                        return "ADJUVANT";

                    case ChemicalType.Fungicide:
                        return "FUNGICIDE";

                    case ChemicalType.GrowthRegulator:
                        return "GROWTH_REGULATOR";

                    case ChemicalType.Herbicide:
                        return "HERBICIDE";

                    case ChemicalType.Insecticide:
                        return "INSECTICIDE";

                    case ChemicalType.Nematicide:
                        return "NEMATICIDE";

                    case ChemicalType.Rodenticide:
                        return "RODENTICIDE";
                }
            }

            if (product is Fertilizer)
            {
                // Every Fertilizer maps to the single FERTILIZER_LIME class.
                return "FERTILIZER_LIME";
            }

            if (product is Manure)
            {
                return "MANURE";
            }

            if (product is Water)
            {
                return "WATER";
            }

            return "OTHER";
        }

        private static string GetProductType(Product product)
        {
            switch (product.Form)
            {
                case ProductForm.Anhydrous:
                    return "ANHYDROUS";

                case ProductForm.GranularSeed:
                    return "GRANULAR_SEED";

                case ProductForm.Liquid:
                    return "LIQUID";

                case ProductForm.RowCropSeed:
                    return "ROW_CROP_SEED";

                case ProductForm.Solid:
                    // Solid seeds are reported as GRANULAR_SEED and other solids as
                    // GRANULAR_FERTILIZER; forms without a case give an empty string.
                    if (product is Seed)
                    {
                        return "GRANULAR_SEED";
                    }
                    return "GRANULAR_FERTILIZER";
            }

            return "";
        }

        private void WriteRawResource(string path, string rootName, Guid uuid, BaseObject obj, Source source, Action<XElement> writeContents)
        {
            // Looks up stored raw TMX content in the object's Properties under "tmx_xml_rawFile";
            // a value that is not a byte[] leaves bytes null, and a new document is built instead.
            byte[] bytes = obj.Properties.FirstOrDefault(o => o.Key == "tmx_xml_rawFile").Value as byte[];
            // The uuid, isDeleted, name and modified values are set first and writeContents runs
            // afterwards, so a caller's callback can overwrite any of them.
            WriteFile(path, uuid, obj.Name, source, WriteRawXml(rootName, bytes, root =>
            {
                root.SetAttributeValue("uuid", uuid.ToString());
                root.SetAttributeValue("isDeleted", obj.IsDeleted);
                root.SetElementValue("name", obj.Name);
                root.SetElementValue("modified", (obj.UpdatedUTC ?? DateTime.MinValue)
                    .ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
                writeContents(root);
            }));
        }

        /// <summary>
        /// Returns a deferred action; the raw bytes are parsed only when WriteFile invokes it with
        /// its XmlWriter.
        /// </summary>
        private static Action<XmlWriter> WriteRawXml(string rootName, byte[] bytes, Action<XElement> writeContents)
        {
            return xwriter =>
            {
                XDocument doc = null;
                if (bytes != null)
                {
                    try
                    {
                        using (var stream = GetRawStream(bytes))
                        {
                            doc = XDocument.Load(stream);
                            // A document whose root is not the expected element, for example a
                            // "field" payload given to the implement writer, is dropped in favour
                            // of a new empty root.
                            if (doc.Root?.Name != rootName)
                            {
                                doc = null;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // unable to load for some reason
                    }
                }

                // Missing, unparseable and mismatched raw data all end here with a bare root
                // element, so writeContents always receives a non-null root.
                if (doc == null)
                {
                    doc = new XDocument(new XElement(rootName));
                }

                // Values from writeContents are applied on top of the loaded document, and
                // whatever else that document holds is written out as loaded.
                writeContents(doc.Root);
                doc.WriteTo(xwriter);
            };
        }

        private void WriteFile(string path, Guid uuid, string name, Source source, Action<XmlWriter> writeContents)
        {
            // Context "TAM" writes plain XML as UTF-8 with no byte-order mark; any other value,
            // including null, produces the zip package.
            if (Context == "TAM")
            {
                using (var xwriter = XmlWriter.Create(path, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    writeContents(xwriter);
                }
            }
            else
            {
                using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
                {
                    // generate the information needed to create the file
                    var key = Helper.GetKey(uuid);
                    // Each package gets its own random 16-byte IV, written into its manifest and
                    // passed along with the key to the payload entry.
                    var iv = new byte[16];
                    RandomNumberGenerator.Create().GetBytes(iv);

                    // manifest.xml records the name, the uuid, the source device (an empty source
                    // element when source is null), key version 0, the IV and the one entry name.
                    zip.AddXmlEntry("manifest.xml", xwriter =>
                    {
                        xwriter.WriteStartDocument();

                        xwriter.WriteStartElement("manifest");
                        xwriter.WriteElementString("name", name);
                        xwriter.WriteElementString("uuid", uuid.ToString());

                        xwriter.WriteStartElement("source");
                        if (source != null)
                        {
                            xwriter.WriteElementString("product", source.DisplayType);
                            xwriter.WriteElementString("serial", source.SerialNumber);
                        }
                        xwriter.WriteEndElement();

                        xwriter.WriteStartElement("key");
                        xwriter.WriteElementString("version", "0");
                        xwriter.WriteElementString("iv", Helper.ByteArrayToString(iv));
                        xwriter.WriteEndElement();

                        xwriter.WriteStartElement("entries");
                        xwriter.WriteElementString("entry", uuid.ToString() + ".xml.gz.enc");
                        xwriter.WriteEndElement();

                        xwriter.WriteEndElement();

                        xwriter.WriteEndDocument();
                    });

                    // The payload entry gets the same key and IV and the caller's writeContents;
                    // its name matches the one listed in the manifest.
                    zip.AddGzEncXmlEntry($"{uuid}.xml.gz.enc", key, iv, writeContents);
                }
            }
        }

        /// <summary>
        /// The caller disposes the returned stream; disposing a GZipStream also disposes the
        /// MemoryStream it wraps.
        /// </summary>
        private static Stream GetRawStream(byte[] bytes)
        {
            var memoryStream = new MemoryStream(bytes);

            // check to see if the bytes are GZIP'd
            if (bytes.Length > 2 && bytes[0] == 0x1F && bytes[1] == 0x8B)
            {
                // 0x1F 0x8B is the GZIP header, so compressed raw files are decompressed as they
                // are read; any other input, including two bytes or fewer, is read as plain bytes.
                return new System.IO.Compression.GZipStream(memoryStream,
                    System.IO.Compression.CompressionMode.Decompress);
            }
            else
            {
                return memoryStream;
            }
        }
    }
}
