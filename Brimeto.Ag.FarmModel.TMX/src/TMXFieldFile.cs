/*
 * Turns one encrypted field archive into model objects in a shared Summary. Read opens the
 * manifest, finds or creates the owning client and farm, and builds the field. It then fills the
 * field through ReadBoundaries, ReadLandmarks and ReadGuidance before adding it. Boundaries and
 * landmarks both go into the field's Landmarks list, while guidance sets become patterns that
 * ReadGuidance groups. During the guidance loop ToHeadland records headland-to-infill links in an
 * instance dictionary, and ReadGuidance reads that dictionary only after every set has been
 * converted. Any failure is logged to the summary and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel.Extensions;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.TMX
{
    internal class TMXFieldFile : TMXFile
    {
        /// <summary>
        /// Maps a headland pattern uuid to the uuid of its infill pattern; ToHeadland fills it and
        /// ReadGuidance uses it after its loop. Because Add is used, a second headland with the
        /// same uuid throws, and Read logs and rethrows that.
        /// </summary>
        private readonly Dictionary<string, string> _headlandInfills = new Dictionary<string, string>();

        public TMXFieldFile(string fileName)
            : base(fileName)
        {
        }

        public string FarmName { get; set; }
        public string ClientName { get; set; }

        /// <summary>
        /// Runs from the base constructor, so these properties are set as soon as the object
        /// exists; unlike Read, it keeps the literal values without the NULL and UNKNOWN handling.
        /// </summary>
        protected override void LoadInfo(TMXManifest manifest)
        {
            ClientName = _xml.GetValue(manifest.DocumentRoot, "client");
            FarmName = _xml.GetValue(manifest.DocumentRoot, "farm");
        }

        public override void Read(Summary summary)
        {
            try
            {
                // Opens the archive a second time; the base constructor already opened and closed
                // it to read Name and UUID.
                using (TMXManifest manifest = OpenManifest())
                {
                    XElement root = manifest.DocumentRoot;

                    string clientName = _xml.GetValue(root, "client");
                    // The literal string NULL in the file means the value is absent.
                    if (clientName == "NULL")
                        clientName = null;
                    string farmName = _xml.GetValue(root, "farm");
                    if (farmName == "NULL")
                        farmName = null;

                    // If exactly one of the two names is present, the other becomes UNKNOWN so
                    // that both a client and a farm are created; when both are absent neither is
                    // created and the field gets a null Farm.
                    if (string.IsNullOrWhiteSpace(clientName) && !string.IsNullOrWhiteSpace(farmName))
                        clientName = "UNKNOWN";
                    else if (string.IsNullOrWhiteSpace(farmName) && !string.IsNullOrWhiteSpace(clientName))
                        farmName = "UNKNOWN";

                    Client client = null;
                    if (!string.IsNullOrEmpty(clientName))
                    {
                        // Clients are shared across every file read into the same summary, so an
                        // existing client with this key is reused rather than added again.
                        client = summary.Clients.FirstOrDefault(o => o.Key == clientName);
                        if (client == null)
                        {
                            client = new Client(clientName)
                            {
                                Name = clientName
                            };
                            summary.Clients.Add(client);
                        }
                    }

                    Farm farm = null;
                    if (!string.IsNullOrEmpty(farmName))
                    {
                        // Farms are keyed by client name plus farm name, e.g. client C1 and farm
                        // F1 give key C1F1, so the same farm name under clients C1 and C2 yields
                        // two farms.
                        string farmKey = $"{clientName}{farmName}";
                        farm = summary.Farms.FirstOrDefault(o => o.Key == farmKey);
                        if (farm == null)
                        {
                            farm = new Farm(farmKey)
                            {
                                Name = farmName,
                                Client = client
                            };
                            summary.Farms.Add(farm);
                        }
                    }

                    // Origin is cast directly to Point, so an origin that parses to another
                    // geometry type throws InvalidCastException, which the catch below logs and
                    // rethrows.
                    var field = new Field(UUID)
                    {
                        Name = Name,
                        Guid = UUID.ToGuid(),
                        IsDeleted = (root.Attribute("isDeleted")?.Value).ToBool(),
                        UpdatedUTC = _xml.GetValue(root, "modified")?.ToDateTime(),
                        Origin = (Point)Helper.ParseGeometry(_xml.GetValue(root, "origin")),
                        Farm = farm
                    };

                    ReadBoundaries(root, field);
                    ReadLandmarks(root, field);
                    ReadGuidance(root, field);

                    field.AddRawFileProperty(Name, manifest.Document);

                    // The field is added only after all three readers succeed, so a failure part
                    // way leaves no partial field in the summary, though a client or farm created
                    // above stays.
                    summary.Fields.Add(field);
                }
            }
            catch (Exception ex)
            {
                // Ensure log file names are relative to vendor code
                int index = FileName.IndexOf("AgData", 0, StringComparison.InvariantCultureIgnoreCase);

                // IndexOf returns -1 when AgData is absent and Math.Max turns that into 0, so the
                // full path is logged; e.g. /data/AgData/f.agf is logged as AgData/f.agf.
                summary.LogMessages.Add(new LogMessage
                {
                    StatusCode = StatusCode.Unknown,
                    Message = "There was an error processing the .agf file",
                    FileName = FileName.Substring(Math.Max(index, 0)),
                    Exception = ex
                });

                // Rethrowing lets the caller see the failure after it has been logged.
                throw;
            }
        }

        /// <summary>
        /// Reads the field extent and boundaries.
        /// </summary>
        /// <param name="root">The field XML root element.</param>
        /// <param name="field">The field to which to add the boundaries.</param>
        /// <remarks>
        /// For backwards compatibility, if <c>field_extent</c> doesn't exist or we couldn't create a valid geometry, the
        /// polygon boundaries are combined to create the extent. If a field extent exists and was successfully read, it's
        /// creation time is set to <see cref="DateTime.MinValue"/> to ensure that it's ignored when updating an existing
        /// field (which could have an updated boundary when the extent wasn't modified).
        /// </remarks>
        private static void ReadBoundaries(XElement root, Field field)
        {
            var extent = root.Element("field_extent");
            var extentGeometry = Helper.ParseGeometry(extent?.Value);

            // Only a MultiPolygon extent is accepted; a missing, unparsable or other-typed extent
            // leaves Boundary as it was for the fallback below.
            if (extentGeometry != null && extentGeometry is MultiPolygon multiPolygon)
            {
                field.Boundary = multiPolygon;
                field.BoundaryUpdatedUTC = extent.NullableDateTimeAttribute("modified");
            }

            // backwards compatibility
            var extentBasedOnPolygons = new MultiPolygon();

            IEnumerable<XElement> boundaries = root?.Element("boundaries")?.Elements("boundary");
            if (boundaries != null)
            {
                foreach (XElement boundary in boundaries)
                {
                    Guid uuid = boundary.GuidAttribute("uuid");
                    string name = boundary.StringElement("name");
                    DateTime? timestamp = boundary.NullableDateTimeElement("time");
                    DateTime? modified = boundary.NullableDateTimeElement("modified");
                    bool isDeleted = boundary.BoolElement("isDeleted");
                    IGeometry geometry = Helper.ParseGeometry(boundary.StringElement("geometry"));

                    // ReSharper disable once PossibleNullReferenceException
                    // ReSharper disable once AssignNullToNotNullAttribute
                    TMXBoundaryType boundaryType = boundary.EnumElement("type", TMXBoundaryType.GENERIC);

                    // Every boundary becomes a landmark, including deleted ones, whether or not
                    // the extent was read.
                    field.Landmarks.Add(new Landmark(uuid.ToString())
                    {
                        Guid = uuid,
                        Name = name,
                        IsDeleted = isDeleted,
                        UpdatedUTC = modified,
                        Type = GetBoundaryLandmarkType(boundaryType),
                        Geometry = geometry
                    });

                    // backwards compatibility
                    if (geometry is Polygon poly && boundaryType != TMXBoundaryType.HEADLANDS_INNER)
                        extentBasedOnPolygons.Add(poly);
                }
            }

            // The fallback applies only when no MultiPolygon extent was read; it is built from
            // polygon boundaries other than inner headlands, and non-polygon geometries are
            // ignored.
            if (field.Boundary == null && extentBasedOnPolygons.Any())
            {
                field.Boundary = extentBasedOnPolygons;
                //mark boundary as old so we don't abuse it for determining if boundary is updated
                field.BoundaryUpdatedUTC = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Reads every child of landmarks, whatever its element name, as a landmark; a missing
        /// landmarks element adds nothing.
        /// </summary>
        private static void ReadLandmarks(XElement root, Field field)
        {
            IEnumerable<XElement> landmarkItems = root.Element("landmarks")?.Elements();
            if (landmarkItems == null)
                return;

            foreach (XElement landmarkItem in landmarkItems)
            {
                string uuid = landmarkItem.StringAttribute("uuid");

                // UpdatedUTC prefers modified and falls back to time; isDeleted defaults to false
                // when absent.
                field.Landmarks.Add(new Landmark(uuid)
                {
                    Name = landmarkItem.StringElement("name"),
                    Guid = uuid.ToGuid(),
                    IsDeleted = landmarkItem.BoolAttribute("isDeleted", false),
                    UpdatedUTC = landmarkItem.NullableDateTimeElement("modified") ?? landmarkItem.NullableDateTimeElement("time"),
                    Type = GetLandmarkType(landmarkItem.StringElement("category")),
                    Geometry = Helper.ParseGeometry(landmarkItem.StringElement("geometry"))
                });
            }
        }

        /// <summary>
        /// Matches the category text exactly and case-sensitively; any other value, including null,
        /// maps to Unknown.
        /// </summary>
        private static LandmarkType GetLandmarkType(string p)
        {
            switch (p)
            {
                case "ROCK":
                    return LandmarkType.Rock;
                case "PEST":
                    return LandmarkType.Pest;
                case "OBSTACLE":
                    return LandmarkType.Obstacle;
                default:
                    return LandmarkType.Unknown;
            }
        }

        /// <summary>
        /// Boundary types not listed here fall through the default branch to Generic.
        /// </summary>
        private static LandmarkType GetBoundaryLandmarkType(TMXBoundaryType type)
        {
            switch (type)
            {
                case TMXBoundaryType.HEADLANDS_OUTER:
                    return LandmarkType.HeadlandOuter;
                case TMXBoundaryType.HEADLANDS_INNER:
                    return LandmarkType.HeadlandInner;
                case TMXBoundaryType.PIVOT:
                    return LandmarkType.Pivot;
                case TMXBoundaryType.GENERIC:
                default:
                    return LandmarkType.Generic;
            }
        }

        /// <summary>
        /// Builds patterns from guidance_set elements, then groups them: each headland whose
        /// recorded infill was also built is paired with it in one group, and every other pattern
        /// gets a group of its own.
        /// </summary>
        private void ReadGuidance(XElement root, Field field)
        {
            IEnumerable<XElement> guidanceItems = root.Element("guidance")?.Elements("guidance_set");
            if (guidanceItems == null)
                return;

            List<Pattern> lines = new List<Pattern>();
            foreach (XElement guidanceItem in guidanceItems)
            {
                Pattern pattern = null;

                string uuid = guidanceItem.Attribute("uuid")?.Value;
                TMXGuidanceType guidanceType;
                // Parsing ignores case; if it fails, guidanceType holds the enum's zero value and
                // the switch treats it like any parsed value.
                Enum.TryParse(_xml.GetValue(guidanceItem, "type"), true, out guidanceType);

                // Sets without a line element, or whose geometry is not a line of at least two
                // points, are skipped.
                XElement line = guidanceItem.Element("line");
                if (line != null)
                {
                    IGeometry geometry = Helper.ParseGeometry(_xml.GetValue(line, "geometry"));
                    // ReSharper disable once PatternAlwaysMatches
                    if (geometry != null && geometry is Spatial.Line curve && curve.Count >= 2)
                    {
                        // Types outside these four leave pattern null, as do pivots without a
                        // centre or radius; all such sets are skipped.
                        switch (guidanceType)
                        {
                            case TMXGuidanceType.STRAIGHT_AB:
                                pattern = ToABLine(uuid, curve);
                                break;
                            case TMXGuidanceType.CURVE:
                                pattern = ToCurve(uuid, curve);
                                break;
                            case TMXGuidanceType.PIVOT:
                                pattern = ToPivot(uuid, curve, guidanceItem);
                                break;
                            case TMXGuidanceType.HEADLAND:
                                pattern = ToHeadland(uuid, curve, guidanceItem);
                                break;
                        }

                        if (pattern == null)
                            continue;

                        // Common metadata is set after the type-specific builder so all four
                        // pattern kinds share it.
                        pattern.Guid = uuid.ToGuid();
                        pattern.Name = guidanceItem.StringElement("name");
                        pattern.IsDeleted = guidanceItem.BoolAttribute("isDeleted", false);
                        pattern.UpdatedUTC = guidanceItem.NullableDateTimeElement("modified") ??
                                             guidanceItem.NullableDateTimeElement("time");

                        // The raw uuid, origin, width, operation and shift distance are kept as
                        // properties under Tmx-prefixed names.
                        pattern.Properties.Add("TmxUuid", uuid);

                        pattern.Properties.Add("TmxGuidanceOrigin", guidanceItem.StringElement("origin"));
                        pattern.AddProperty<double>(guidanceItem, "TmxGuidanceWidth", "width");
                        pattern.AddProperty<int>(guidanceItem, "TmxGuidanceOperation", "operation");
                        pattern.AddProperty<double>(guidanceItem, "TmxGuidanceShiftDistance", "shift_distance");

                        lines.Add(pattern);
                    }
                }
            }

            // This loop runs only after every set is built, because a headland's infill may appear
            // later in the file. A pair is grouped only when both patterns were built, and the
            // group takes the headland's key and name.
            foreach (var pair in _headlandInfills)
            {
                var headland = lines.FirstOrDefault(o => o.Key == pair.Key);
                var infill = lines.FirstOrDefault(o => o.Key == pair.Value);

                if (headland != null && infill != null)
                {
                    field.GuidanceGroups.Add(new PatternGroup(headland.Key, null)
                    {
                        Name = headland.Name,
                        Patterns = { headland, infill }
                    });

                    // Removing both keeps them out of the single-pattern groups below. If two
                    // headlands name the same infill, only the first pairing reached succeeds and
                    // the other headland gets its own group.
                    lines.Remove(headland);
                    lines.Remove(infill);
                }
            }

            //add whatever is left ungropped
            foreach (var line in lines)
            {
                field.GuidanceGroups.Add(new PatternGroup(line.Key, null)
                {
                    Name = line.Name,
                    Patterns = { line }
                });
            }
        }

        /// <summary>
        /// Uses only the first and last points; any points in between are dropped.
        /// </summary>
        private static Pattern ToABLine(string uuid, Spatial.Line line)
        {
            return new ABLine(uuid)
            {
                A = line.First(),
                B = line.Last()
            };
        }

        /// <summary>
        /// Copies every point in order.
        /// </summary>
        private static Pattern ToCurve(string uuid, Spatial.Line line)
        {
            Curve curve = new Curve(uuid);
            curve.Points.AddRange(line);
            return curve;
        }

        /// <summary>
        /// Returns null, and so drops the set, when no centre can be calculated from the points or
        /// when pivot_radius cannot be read. The original points are kept as a property.
        /// </summary>
        private static Pattern ToPivot(string uuid, Spatial.Line line, XElement guidanceSet)
        {
            Point center = SpatialUtilities.CalculateCenter(line, out double accuracy);
            if (center == null)
                return null;

            if (!guidanceSet.TryGetPropertyValue("pivot_radius", out double radius))
                return null;

            var pivot = new Pivot(uuid) { Center = center, Radius = radius };
            pivot.Properties.Add("TmxPivotOriginalPoints", line);
            return pivot;
        }

        /// <summary>
        /// The swath count defaults to 0. An infill link is recorded only when infill_id has a
        /// non-blank uuid attribute, for ReadGuidance to pair after its loop, which is why this
        /// method is not static.
        /// </summary>
        private Pattern ToHeadland(string uuid, Spatial.Line line,  XElement guidanceSet)
        {
            Headland headland = new Headland(uuid);
            headland.Points.AddRange(line);
            headland.NumberOfSwaths = guidanceSet.GetPropertyValue("num_headlands", 0);

            XElement idElement = guidanceSet.Element("infill_id");
            if (idElement == null)
                return headland;

            string infillPatternUuid = idElement.Attribute("uuid")?.Value;
            if (!string.IsNullOrWhiteSpace(infillPatternUuid))
                _headlandInfills.Add(uuid, infillPatternUuid);

            return headland;
        }
    }
}
