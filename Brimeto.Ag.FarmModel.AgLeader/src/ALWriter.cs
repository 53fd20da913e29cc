/*
 * Converts a farm Summary into one setup file built with the AgLeader VersaComponent library.
 * Clients, farms, fields with boundaries and guidance, operators and products are added to a
 * single AgLVSetup, then each work order's prescription map and each field's variety map is
 * rasterized into grid files attached to its field. WriteFiles creates the per-run state (the
 * setup, an error list and a key-to-ObjectID lookup) and runs the export steps in a fixed order,
 * because later steps find earlier objects through the lookup: farms need their client, fields
 * their farm, and prescriptions their field and product. Most steps catch and log their own
 * exceptions, so one bad item does not stop the rest. The setup is written under a timestamped
 * name, library errors are logged, and the per-run state is cleared whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AgLeader.VersaComponent;
using AgLeader.VersaComponent.BaseTypes;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Rasterization;
using Brimeto.Ag.FarmModel.Spatial;
using Brimeto.Ag.FarmModel.Spatial.Utilities;

namespace Brimeto.Ag.FarmModel.AgLeader
{
    /// <summary>
    /// The private export helpers assume _setup, _errorList and _lookup are already set, which only
    /// holds inside WriteFiles, so they must be reached from there.
    /// </summary>
    public class ALWriter : IWriter
    {
        private const int MAX_GRID_CELLS = 125000;
        private const double CELL_DEFAULT_FEET = 30.0d;

        /// <summary>
        /// The setup under construction for the current WriteFiles call. Every exported object,
        /// boundary, guidance, prescription and reference file is added to it, and it is written to
        /// disk once at the end.
        /// </summary>
        private AgLVSetup _setup;
        /// <summary>
        /// Passed into every library call, which records its errors here. After the file is
        /// written, each entry is logged as an error.
        /// </summary>
        private List<AgLVErrorItem> _errorList;
        /// <summary>
        /// Maps a source object's Key to the ObjectID of the library object created for it. A key
        /// that is already present means the object was already exported. LookupAndGet uses this
        /// map to find the object again in _setup.
        /// </summary>
        private Dictionary<string, Guid> _lookup;
        private int _numResizedGrids = 0;
        /// <summary>
        /// Incremented whenever a field's boundary export throws. A non-zero count adds a message
        /// to the summary after all exports.
        /// </summary>
        private int _numInvalidBounds = 0;

        /// <summary>
        /// Cached settings instance, created on the first read of UserSettings and reused
        /// afterwards.
        /// </summary>
        private IALWriterSettings _writerSettings = null;

        #region Properties

        /// <summary>
        /// Stamped as the originating agent on the setup and on each guidance and headland file.
        /// </summary>
        public string Application { get; set; }
        public string ApplicationVersion { get; set; }
        /// <summary>
        /// Chooses the settings class on the first read of UserSettings, so it must be set before
        /// that read. Setting it later has no effect.
        /// </summary>
        public string Context { get; set; }
        
        /// <summary>
        /// Returns the same cached instance as UserSettings, cast to the interface that supplies
        /// MonitorCompatibility and RasterizationSetup. The cast yields null if the chosen class
        /// doesn't implement it.
        /// </summary>
        private IALWriterSettings ALWriterSettings { get => UserSettings as IALWriterSettings; }

        public Settings UserSettings {
            get {
                if (_writerSettings == null)
                {
                    // The keyword match ignores case, and the first keyword is checked first, so a
                    // context containing both keywords gets the first class. A null or empty
                    // context, which is the constructor's default, falls through to the general
                    // settings.
                    if (this.Context?.Contains("Integra", StringComparison.OrdinalIgnoreCase) == true)
                        _writerSettings = new ALWriterSettings_Integra();
                    else if(this.Context?.Contains("InCommand", StringComparison.OrdinalIgnoreCase) == true)
                        _writerSettings = new ALWriterSettings_InCommand();
                    else
                        _writerSettings = new ALWriterSettings();
                }

                // Only the first read constructs a settings object; later reads return the cached
                // one even if Context has changed.
                return _writerSettings as Settings;
            }
        }

        #endregion

        #region Constructors

        public ALWriter()
        {
            // The name and version of the assembly containing this writer are used as the default
            // agent identity.
            this.Application = Assembly.GetExecutingAssembly().GetName().Name;
            this.ApplicationVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // An empty context means the general settings class is used unless a caller changes
            // Context before settings are first read.
            this.Context = "";
        }

        #endregion

        #region Write

        /// <summary>
        /// Builds and writes one setup file into folder. Export failures are logged and skipped,
        /// but an exception from setup creation or file writing is logged and rethrown.
        /// </summary>
        public void WriteFiles(Summary summary, string folder)
        {
            try
            {
                DebugLog.Log("Publish.");
                // Creates the folder and any missing parent folders. An existing folder is left as
                // it is.
                Directory.CreateDirectory(folder);

                // start new item list
                _lookup = new Dictionary<string, Guid>();
                // A new lookup and error list are created for each call, so keys exported by an
                // earlier call are not treated as already present.
                _errorList = new List<AgLVErrorItem>();

                // create setup
                _setup = new AgLVSetup()
                {
                    OriginatingAgent = this.Application,
                    OriginatingAgentID = this.ApplicationVersion
                };

                // Resources must come first: work orders look up fields and products, and variety
                // maps look up planted products, all through _lookup.
                ExportResources(summary);
                ExportWorkOrders(summary.WorkOrders);
                ExportVarietyMaps(summary.Fields);

                if (_numResizedGrids > 0)
                {
                    Helper.LogMessage(summary,$"The specified grid size was too small for {_numResizedGrids} field(s). " +
                                     $"These fields were exported with the minimal allowed size.");
                }
                if (_numInvalidBounds > 0)
                {
                    Helper.LogMessage(summary,$"Invalid boundaries were detected on {_numInvalidBounds} field(s) and will not be written out.");
                }

                // Uses local time, so the name looks like yyyy-MM-dd_HH-mm-ss. The name contains
                // no dot, so ChangeExtension appends .agsetup instead of replacing anything.
                string timeStamp = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
                string outputFile = Path.ChangeExtension(timeStamp, "agsetup");
                string outputPath = Path.Combine(folder, outputFile);

                // The monitor compatibility setting is converted to the library's form and
                // controls how the setup file is written.
                _setup.WriteFile(outputPath, Helper.ToAgLeader(this.ALWriterSettings.MonitorCompatibility), _errorList);

                // Errors the library collected across all steps are logged only after the write,
                // so they never stop the export.
                foreach (AgLVErrorItem item in _errorList)
                {
                    AddResponseElement("Error", $"[{item.ErrorType.ToString()}]: {item.ErrorStr}","AgLeaderError");
                }
            }
            catch (Exception e)
            {
                // Logs the full exception text before rethrowing it. The finally block still
                // clears the state afterwards.
                AddResponseElement("Error", e.ToString(), "Exception");
                throw e;
            }
            finally
            {
                // Clearing these fields returns the writer to its idle state. Any helper called
                // outside WriteFiles would then hit null fields.
                _setup = null;
                _errorList = null;
                _lookup = null;

                // Collects, runs pending finalizers, then collects again, so memory released by
                // those finalizers is reclaimed in the second pass.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }

        /// <summary>
        /// A null summary exports nothing. Domains go first because products and operators have no
        /// dependencies on them but fields do; each of the three steps catches its own exception,
        /// so a failure in one does not skip the others.
        /// </summary>
        private void ExportResources(Summary summary)
        {
            if (summary == null)
            {
                return;
            }

            try
            {
                ExportDomains(summary);
                ExportOperators(summary);
                ExportProducts(summary);
            }
            catch (Exception resourceError)
            {
                AddResponseElement("Error", resourceError.ToString(), "Exception");
            }
        }

        /// <summary>
        /// Clients, then farms, then fields. Each level looks up its parent by key, so the order
        /// cannot change. Each field has its own try, so one failing field does not stop the
        /// others.
        /// </summary>
        private void ExportDomains(Summary summary)
        {
            try
            {
                foreach (Client client in summary.Clients)
                {
                    ExportBusiness(client);
                }

                foreach (Farm farm in summary.Farms)
                {
                    ExportFarm(farm);
                }

                foreach (Field field in summary.Fields)
                {
                    try
                    {
                        ExportField(field);
                    }
                    catch (Exception fieldError)
                    {
                        // The field path in the info text helps identify which field failed.
                        AddResponseElement("Error", fieldError.ToString(), $"Field Error: {GetFieldPath(field)}");
                    }
                }
            }
            catch (Exception resourceError)
            {
                AddResponseElement("Error", resourceError.ToString(), "Exception");
            }
        }

        private void ExportBusiness(Client client)
        {
            // A client whose key was already exported is skipped, so duplicate clients in the
            // summary produce a single business object.
            if (_lookup.Any(x => x.Key == client.Key))
            {
                return;
            }

            AgLVSetupObjMgmtBusiness business = new AgLVSetupObjMgmtBusiness()
            {
                Name = client.Name,
            };

            // ObjectID is read after AddObject and stored so that farms can find this business by
            // the client's key.
            _setup.AddObject(business, _errorList);

            _lookup.Add(client.Key, business.ObjectID);
        }

        private void ExportFarm(Farm farm)
        {
            // Farms without a client, and farms already exported, are skipped without any message.
            if (farm?.Client == null || _lookup.Any(x => x.Key == farm.Key))
            {
                return;
            }

            // This returns null if the client was never exported or if the stored object is not a
            // business. The farm is then dropped silently.
            AgLVObjMgmtBusiness alBusiness = LookupAndGet<AgLVObjMgmtBusiness>(farm.Client.Key);
            if (alBusiness == null)
            {
                return;
            }

            AgLVSetupObjMgmtFarm setupFarm = new AgLVSetupObjMgmtFarm(alBusiness)
            {
                Name = farm.Name
            };

            _setup.AddObject(setupFarm, _errorList);

            _lookup.Add(farm.Key, setupFarm.ObjectID);
        }

        private void ExportField(Field field)
        {
            // Fields without a farm, and fields already exported, are skipped.
            if (field?.Farm == null || _lookup.Any(x => x.Key == field.Key))
            {
                return;
            }

            // Null means the parent farm was not exported, for example because the farm had no
            // client, so the field is skipped as well.
            AgLVObjMgmtFarm alFarm = LookupAndGet<AgLVObjMgmtFarm>(field.Farm.Key);
            if (alFarm == null)
            {
                return;
            }

            AgLVSetupObjMgmtField setupField = new AgLVSetupObjMgmtField(alFarm)
            {
                Name = field.Name,
                CalculatedArea = field.MappableArea ?? 0,
                OfficialArea = field.LegalArea ?? 0,
                TotalArea = field.TillableArea ?? 0
            };

            _setup.AddObject(setupField, _errorList);

            _lookup.Add(field.Key, setupField.ObjectID);

            // The field is registered in _lookup before its boundary and guidance are exported. A
            // failing boundary therefore still leaves the field available to work orders.
            ExportBoundary(field, setupField);
            ExportGuidance(field, setupField);
        }

        /// <summary>
        /// Writes one boundary file per field, containing one outer region for each polygon. Any
        /// exception inside is logged as a warning and counted in _numInvalidBounds, and the
        /// boundary file is not added to the setup.
        /// </summary>
        private void ExportBoundary(Field field, AgLVSetupObjMgmtField setupField)
        {
            try
            {
                if (field?.Boundary != null)
                {
                    AgLVSetupBoundaryFile boundaryFile = new AgLVSetupBoundaryFile(setupField)
                    {
                        Area = field.MappableArea ?? field.TillableArea ?? field.LegalArea ?? 0,
                    };

                    foreach (Polygon polygon in field.Boundary)
                    {
                        AgLVSetupBoundaryOuterRegion outerRing = new AgLVSetupBoundaryOuterRegion();
                        // Ring 0 of each polygon is its outer edge; every further ring is added as
                        // a hole inside that outer region.
                        ExportBoundaryPoints(polygon[0], outerRing);

                        if (polygon.Count > 1)
                        {
                            for (int i = 1; i < polygon.Count; i++)
                            {
                                AgLVSetupBoundaryInnerRegion innerRing = new AgLVSetupBoundaryInnerRegion();
                                ExportBoundaryPoints(polygon[i], innerRing);
                                outerRing.AddInnerRegion(innerRing, _errorList);
                            }
                        }
                        boundaryFile.AddOuterRegion(outerRing, _errorList);
                    }

                    // The boundary file is added only after all polygons are built, so an
                    // exception partway through adds nothing for the field.
                    _setup.AddBoundaryFile(boundaryFile, _errorList);
                }
            }
            catch (Exception e)
            {
                AddResponseElement("Warning", e.ToString(), $"Boundary Error: {GetFieldPath(field)}");
                _numInvalidBounds++;
            }
        }

        private void ExportBoundaryPoints(Line ring, AgLVSetupBoundaryRegion setupRegion)
        {
            // Points are copied in ring order, each converted to a library geodetic point. Any
            // error is recorded by the library in _errorList.
            foreach (Point point in ring)
            {
                setupRegion.AddRegionPoint(Helper.ToAgLeader(point), _errorList);
            }
        }

        private void ExportGuidance(Field field, AgLVSetupObjMgmtField setupField)
        {
            // A group becomes a group file only if its key parses as a GUID. The patterns are
            // exported either way; ungrouped ones simply stand alone.
            foreach (PatternGroup group in field.GuidanceGroups)
            {
                // Guidance files will have a key of type GUID. But if someone imported other guidance files manually, they will not
                // have proper keys, so check first.
                Guid parsedKey = Guid.Empty;
                // TryParse leaves Guid.Empty when it fails, including on a null key, and that is
                // what the check below tests.
                Guid.TryParse(group.Key, out parsedKey);

                AgLVSetupPatternGroupFile setupGroup = null;
                if (parsedKey != Guid.Empty)
                {
                    setupGroup = new AgLVSetupPatternGroupFile(setupField)
                    {
                        FileGuid = parsedKey,
                        Description = group.Name ?? group.Key
                    };
                }

                foreach (Pattern brimetoPattern in group.Patterns)
                {
                    // Headlands are never attached to the group file; each one becomes its own
                    // headlands file.
                    if (brimetoPattern is Headland)
                    {
                        // Headlands always need a file no matter if they are in a group or not
                        ExportGuidanceHeadland(brimetoPattern, setupField);
                    }
                    else
                    {
                        AgLVPatternFile alPattern = ExportGuidancePattern(brimetoPattern, setupField);
                        // A pattern is attached to the group only if it produced a file and the
                        // group exists. Patterns that fail or have an unsupported type are left
                        // out of the group.
                        if (alPattern != null && setupGroup != null)
                        {
                            setupGroup.AddPatternFile(alPattern, _errorList);
                        }
                    }
                }

                // The group file is added after all of its patterns, so it carries every pattern
                // file that was successfully created.
                if (setupGroup != null)
                {
                    _setup.AddPatternGroupFile(setupGroup, _errorList);
                }
            }
        }

        /// <summary>
        /// Returns the pattern file added to the setup, or null when the pattern type is
        /// unsupported or its data could not be built.
        /// </summary>
        private AgLVPatternFile ExportGuidancePattern(Pattern pattern, AgLVSetupObjMgmtField setupField)
        {
            // Guidance files will have a key of type GUID. But if someone imported other guidance files manually, they will not
            // have proper keys, so check first.
            Guid parsedKey = Guid.Empty;
            Guid.TryParse(pattern.Key, out parsedKey);

            AgLVPatternFile alPattern = null;
            AgLVSetupPatternFile setupPattern = new AgLVSetupPatternFile(setupField)
            {
                Description = !string.IsNullOrWhiteSpace(pattern.Name) ? pattern.Name : "Unknown Guidance",
                OriginatingAgent = this.Application,
                OriginatingAgentID = this.ApplicationVersion,
                FileCreationDateTime = DateTime.Now,
                FileModificationDateTime = DateTime.Now
            };

            // A pattern without a parseable GUID key keeps whatever FileGuid the library assigns
            // by default.
            if (parsedKey != Guid.Empty)
            {
                setupPattern.FileGuid = parsedKey;
            }

            AgLVSetupPatternData setupData = null;
            // Only ABLine and Curve are turned into data here; any other pattern type leaves
            // setupData null and no file is added.
            if (pattern is ABLine)
            {
                setupData = ExportABPattern(pattern as ABLine);
            }
            else if (pattern is Curve)
            {
                setupData = ExportCurvePattern(pattern as Curve);
            }

            if (setupData != null)
            {
                setupPattern.SetPatternData(setupData, _errorList);
                // The data is set before the file is added, and the returned library object is
                // what the caller attaches to a group.
                alPattern = _setup.AddPatternFile(setupPattern, _errorList);
            }

            return alPattern;
        }

        /// <summary>
        /// Builds a headlands file from the pattern's points, treated as a curve, and adds it to
        /// the setup.
        /// </summary>
        private void ExportGuidanceHeadland(Pattern pattern, AgLVSetupObjMgmtField setupField)
        {
            // headland files will have a key of type GUID. But if someone imported other guidance files manually, they will not
            // have proper keys, so check first.
            Guid parsedKey = Guid.Empty;
            Guid.TryParse(pattern.Key, out parsedKey);

            AgLVSetupHeadlandsFile setupHeadlands = new AgLVSetupHeadlandsFile(setupField)
            {
                Description = !string.IsNullOrWhiteSpace(pattern.Name) ? pattern.Name : "Unknown Headland",
                OriginatingAgent = this.Application,
                OriginatingAgentID = this.ApplicationVersion,
                FileCreationDateTime = DateTime.Now,
                FileModificationDateTime = DateTime.Now
            };

            if (parsedKey != Guid.Empty)
            {
                setupHeadlands.FileGuid = parsedKey;
            }

            // The headland's point list becomes the outer region of the headlands file.
            AgLVSetupBoundaryOuterRegion setupRegion = ExportHeadlandOuterRegion(pattern as Curve);
            setupHeadlands.AddOuterRegion(setupRegion, _errorList);

            _setup.AddHeadlandsFile(setupHeadlands, _errorList);
        }

        /// <summary>
        /// Returns null when any point is rejected by the library.
        /// </summary>
        private AgLVSetupBoundaryOuterRegion ExportHeadlandOuterRegion(Curve pattern)
        {
            bool success = true;
            AgLVSetupBoundaryOuterRegion region = new AgLVSetupBoundaryOuterRegion()
            {
                Area = 0
            };

            foreach (Point point in pattern.Points)
            {
                // Because && short-circuits, after the first rejected point no further points are
                // added. For example, if point 3 of 10 fails, points 4 to 10 are skipped and null
                // is returned.
                success = success && region.AddRegionPoint(Helper.ToAgLeader(point), _errorList);
            }

            if (!success)
            {
                return null;
            }

            return region;
        }

        private AgLVSetupPatternDataABLine ExportABPattern(ABLine pattern)
        {
            AgLVSetupPatternDataABLine setupPattern = new AgLVSetupPatternDataABLine();

            // SetLineValues reports failure by returning false, for example when the library
            // rejects the two points. Null then tells the caller not to create a file.
            if (!setupPattern.SetLineValues(Helper.ToAgLeader(pattern.A), Helper.ToAgLeader(pattern.B), _errorList))
            {
                return null;
            }

            return setupPattern;
        }

        private AgLVSetupPatternDataCurve ExportCurvePattern(Curve pattern)
        {
            bool success = true;
            AgLVSetupPatternDataCurve setupCurve = new AgLVSetupPatternDataCurve()
            {
                CurveType = AgLVPatternCurveType.Curve
            };

            foreach (Point point in pattern.Points)
            {
                // Same short-circuit as for headlands: the first rejected point stops further
                // adds, and null is returned.
                success = success && setupCurve.AddCurvePoint(Helper.ToAgLeader(point), _errorList);
            }

            if (!success)
            {
                return null;
            }

            return setupCurve;
        }

        private AgLVSetupPatternData ExportPivotPattern(Pivot pattern)
        {
            AgLVSetupPatternDataPivot setupPattern = new AgLVSetupPatternDataPivot()
            {
                PivotDirection = AgLVPatternPivotDirection.Clockwise,
            };

            AgLVGeodeticPoint pointB = Helper.ToAgLeader(pattern.B);
            AgLVGeodeticPoint pivotPoint = Helper.ToAgLeader(pattern.Center);

            LocalTangentPlane ltp = new LocalTangentPlane(pattern.Center);
            LtpENU enuPointB = ltp.Project(pattern.B);
            double pointAxisDistance = Math.Sqrt(Math.Pow(enuPointB.E, 2) + Math.Pow(enuPointB.N, 2));

            AgLVGeodeticPoint leadSightPoint = Helper.ToAgLeader(ltp.Unproject(enuPointB));

            if (!setupPattern.SetPivotValues(leadSightPoint, pointB, pivotPoint, pointAxisDistance, _errorList))
            {
                return null;
            }

            return setupPattern;
        }

        private AgLVGuidanceObjectType GetGuidanceType(Pattern pattern)
        {
            if (pattern is ABLine)
            {
                return AgLVGuidanceObjectType.ABLine;
            }
            else if (pattern is Curve)
            {
                return AgLVGuidanceObjectType.Curve;
            }
            else if (pattern is Pivot)
            {
                return AgLVGuidanceObjectType.Pivot;
            }

            return AgLVGuidanceObjectType.Invalid;
        }

        private void ExportOperators(Summary summary)
        {
            int numOps = 0;
            try
            {
                foreach (Operator op in summary.Operators)
                {
                    ExportOperator(op);
                    numOps++;
                }
            }
            catch (Exception resourceError)
            {
                AddResponseElement("Error", resourceError.ToString(), "Exception");
            }
        }

        private void ExportOperator(Operator op)
        {
            // Operators already present in _lookup are skipped, so each key produces one person
            // object.
            if (!_lookup.Any(x => x.Key == op.Key))
            {
                AgLVSetupObjMgmtPerson operatorObject = new AgLVSetupObjMgmtPerson()
                {
                    Name = op.Name,

                    AddressCountry = String.Empty,
                    AddressExtendedAddress = String.Empty,
                    AddressLocality = String.Empty,
                    AddressMainAddress = String.Empty,
                    AddressPostalCode = String.Empty,
                    AddressRegion = String.Empty,
                    ApplicatorLicNumber = op.LicenseNumber,
                    BusinessEmailAddress = String.Empty,
                    BusinessPhoneNumber = String.Empty,
                    HomeEmailAddress = String.Empty,
                    HomePhoneNumber = String.Empty,
                    Memo = String.Empty,
                    MobilePhoneNumber = String.Empty,
                };

                // The object returned by AddObject supplies the ObjectID stored against the
                // operator's key.
                AgLVObjMgmtPerson alPerson = (AgLVObjMgmtPerson)_setup.AddObject(operatorObject, _errorList);

                _lookup.Add(op.Key, alPerson.ObjectID);
            }
        }

        private void ExportProducts(Summary summary)
        {
            int numProds = 0;
            try
            {
                foreach (Product rtProduct in summary.Products)
                {
                    // Commodities are not exported as products here.
                    if (!(rtProduct is Commodity))
                    {
                        ExportProduct(rtProduct);
                        numProds++;
                    }
                }
            }
            catch (Exception resourceError)
            {
                AddResponseElement("Error", resourceError.ToString(), "Exception");
            }
        }

        /// <summary>
        /// Returns the library product for this key, creating it on first use. For tank mixes it
        /// recurses into the ingredients. Non-distributed products and fuel return null and are
        /// never registered, so each later call tries again and returns null again.
        /// </summary>
        private AgLVObjMgmtProduct ExportProduct(Product product)
        {
            // An already-exported product is returned as is. This lets shared ingredients, and
            // products that are both on the list and in a prescription, be created only once.
            AgLVObjMgmtProduct objMgmtProduct = LookupAndGet<AgLVObjMgmtProduct>(product.Key);
            if (objMgmtProduct == null)
            {
                AgLVSetupObjMgmtProduct productToAdd = null;
                if (product is Seed)
                {
                    // Crop data is looked up by the seed's crop name, and its crop type is copied
                    // onto the planted product.
                    var crop = ALCropData.GetCropData(((Seed)product).Crop.Name);
                    productToAdd = new AgLVSetupObjMgmtProductPlanted()
                    {
                        Name = product.Name,
                        ManagementUnits = GetManagementUnits(product.Units),
                        GroupType = GetGroupType(product),
                        UsageType = GetUsageType(product),
                        CropType = crop.Type,
                    };
                }
                else if (product is TankMix)
                {
                    TankMix tankmix = (TankMix)product;

                    productToAdd = new AgLVSetupObjMgmtProductAppliedMix()
                    {
                        Name = product.Name,
                        ManagementUnits = GetManagementUnits(product.Units),
                        GroupType = GetGroupType(product),
                        UsageType = GetUsageType(product),
                        BaseAmount = tankmix?.RecipeQuantity ?? 0,
                    };

                    foreach (TankMixIngredient ingredient in tankmix.Ingredients)
                    {
                        // Each ingredient is exported, or found, before it is added as a mix
                        // entry. Nested mixes are therefore built depth-first.
                        AgLVObjMgmtProduct entry = ExportProduct(ingredient.MixComponent);
                        // Ingredients that return null, or whose library object cannot be a mix
                        // entry, are skipped without any message.
                        if (!(entry is AgLVIObjMgmtProductAppliedMixProductEntry alMixEntry))
                        {
                            continue;
                        }

                        // The carrier flag comes from the usage type already set on the
                        // ingredient's library product, which GetUsageType sets for carriers and
                        // water.
                        bool isCarrier = entry.UsageType == AgLVProductUsageType.UsageType_Carrier;
                        AgLVUnit units = GetManagementUnits(ingredient.MixComponent.Units);

                        (productToAdd as AgLVSetupObjMgmtProductAppliedMix)?.AddMixEntry(alMixEntry, ingredient.Quantity, isCarrier, units, _errorList);
                    }
                }
                else if (product is Chemical)
                {
                    Chemical chemical = (Chemical)product;
                    productToAdd = new AgLVSetupObjMgmtProductApplied()
                    {
                        Name = product.Name,
                        ManagementUnits = GetManagementUnits(product.Units),
                        GroupType = GetGroupType(product),
                        UsageType = GetUsageType(product),

                        IsRestrictedUseProduct = chemical?.RestrictedEntry ?? false,
                        GovernmentalNumber = chemical?.EPANumber ?? String.Empty,
                        Manufacturer = ((Product)chemical)?.Manufacturer ?? String.Empty,
                    };
                }
                else if (product is NonDistributedProduct || product is Fuel)
                {
                    // no op: do not add non-distributed product or fuel to the export
                }
                else
                {
                    productToAdd = new AgLVSetupObjMgmtProductApplied()
                    {
                        Name = product.Name,
                        GroupType = GetGroupType(product),
                        ManagementUnits = GetManagementUnits(product.Units),
                        UsageType = GetUsageType(product),
                    };
                }

                if (productToAdd != null)
                {
                    // The product is registered only if AddObject returns a product object.
                    // Otherwise it is not recorded and a later call will try again.
                    objMgmtProduct = _setup.AddObject(productToAdd, _errorList) as AgLVObjMgmtProduct;
                    if (objMgmtProduct != null)
                    {
                        _lookup.Add(product.Key, objMgmtProduct.ObjectID);
                    }
                }
            }

            return objMgmtProduct;
        }

        /// <summary>
        /// Each work order's prescription map is attached to the library field exported for that
        /// work order's field.
        /// </summary>
        private void ExportWorkOrders(IEnumerable<WorkOrder> workOrders)
        {
            foreach (WorkOrder workOrder in workOrders)
            {
                string fieldKey = workOrder.Field?.Key;

                // A work order without a field, or whose field was never exported, gets null here;
                // ExportRxMap then returns without doing anything.
                AgLVObjMgmtField alField = LookupAndGet<AgLVObjMgmtField>(fieldKey);

                ExportRxMap(workOrder.RxMap, alField);
            }
        }

        /// <summary>
        /// Rasterizes a prescription map once and writes one prescription file per channel whose
        /// product can carry a rate. Every file shares the same grid geometry and origin.
        /// </summary>
        private void ExportRxMap(RxMap rxMap, AgLVIObjMgmtField alField)
        {
            if (rxMap == null || alField == null)
            {
                return;
            }

            // The bounding rectangle spans all polygon geometries in the map; the grid origin and
            // the grid size are both taken from it.
            Rectangle boundingRect = PolygonUtilities.GetBoundingRect(rxMap.Polygons, p => p.Geometry);

            int numRows = 0, numColumns = 0;
            double rowSize = 0, columnSize = 0;
            // Row and column counts and cell sizes are derived from the bounding rectangle
            // together with the active settings' rasterization setup.
            PolygonUtilities.GetRasterSettings(boundingRect, this.ALWriterSettings.RasterizationSetup, out numRows, out numColumns, out rowSize, out columnSize);

            // The grid is rasterized once for all channels, with its origin at the rectangle's
            // Left/Bottom corner. Cells not covered by any polygon are null.
            double?[,,] rateGrid = PolygonUtilities.Rasterize(rxMap, boundingRect.Left, boundingRect.Bottom, numRows, numColumns, rowSize, columnSize);

            foreach (RxChannel channel in rxMap.Channels)
            {
                // The channel's product is exported here in case it was not in the summary's
                // product list.
                ExportProduct(channel.Product);
                // Products that cannot carry a prescription rate, or that were not exported (fuel,
                // for example), are skipped for this channel.
                AgLVIObjMgmtPrescriptionRateProduct productRate = LookupAndGet<AgLVObjBase>(channel.Product.Key) as AgLVIObjMgmtPrescriptionRateProduct;
                if (productRate == null)
                {
                    continue;
                }

                // The row and column counts are narrowed to ushort as the library constructor
                // requires, and must match the loops below.
                AgLVSetupPrescriptionDataProductRate data = new AgLVSetupPrescriptionDataProductRate((ushort)numRows, (ushort)numColumns)
                {
                    DefaultTargetRateValue = (float)channel.DefaultRate,
                    DimensionType = GetRxDimensionType(productRate),
                };

                data.SetProduct(productRate, _errorList);

                // The channel's position in Channels selects its layer in the rate grid.
                int channelIndex = rxMap.Channels.IndexOf(channel);
                for (ushort i = 0; i < numColumns; ++i)
                {
                    for (ushort j = 0; j < numRows; ++j)
                    {
                        // The rasterized grid is indexed [channel, row, column]; rows are j and
                        // columns are i here, so swapping the loop variables would transpose the map.
                        var rate = rateGrid[channelIndex, j, i];
                        // Null cells are left unset, so the file keeps its default for them;
                        // DefaultTargetRateValue above carries the channel's default rate.
                        if (rate != null)
                        {
                            data.SetRasterGridValue(j, i, (float)rate.Value, _errorList);
                        }
                    }
                }

                // Cell height is set from the row size and cell width from the column size;
                // both come from the same GetRasterSettings call, so they must stay paired with
                // numRows and numColumns from that call.
                AgLVSetupPrescriptionFile prescription = new AgLVSetupPrescriptionFile(alField)
                {
                    Description = rxMap.Name,
                    CellHeight = rowSize,
                    CellWidth = columnSize,
                    ReferenceLocation = new AgLVGeodeticPoint(boundingRect.Left, boundingRect.Bottom, 0),
                };

                prescription.SetPrescriptionData(data, _errorList);
                // Files are added per channel, so a map with three rate-capable channels produces
                // three prescription files for the same field.
                _setup.AddPrescriptionFile(prescription, _errorList);
            }
        }

        /// <summary>
        /// Runs after resources are exported, because it looks up fields and planted products
        /// through _lookup.
        /// </summary>
        private void ExportVarietyMaps(IEnumerable<Field> fields)
        {
            if (fields == null) { return; }

            foreach (Field field in fields)
            {
                // A null field produces a null map, which ExportVarietyMap ignores.
                ExportVarietyMap(field?.VarietyMap, field?.Key);
            }
        }

        /// <summary>
        /// Writes one reference file per field, where each grid cell names a planted product.
        /// Nothing is written if the field wasn't exported or none of the map's products was
        /// exported as a planted product.
        /// </summary>
        private void ExportVarietyMap(VarietyMap varietyMap, string fieldKey)
        {
            if (varietyMap == null) { return; }

            if (string.IsNullOrWhiteSpace(fieldKey))
            {
                return;
            }

            // Unlike prescriptions, the bounds here come from each variety polygon's Polygon
            // property.
            Rectangle boundingRect = PolygonUtilities.GetBoundingRect(varietyMap.Polygons, p => p.Polygon);

            int numRows = 0, numColumns = 0;
            double rowSize = 0, columnSize = 0;
            PolygonUtilities.GetRasterSettings(boundingRect, this.ALWriterSettings.RasterizationSetup, out numRows, out numColumns, out rowSize, out columnSize);

            // Each distinct product yields at most one planted-product entry; products not found
            // as planted products are left out.
            IEnumerable<Product> distinctProducts = varietyMap.Polygons.Select(vpoly => vpoly.Product).Distinct();
            var setupProducts = new List<AgLVSetupObjMgmtProductPlanted>(distinctProducts.Count());
            for (int i = 0; i < distinctProducts.Count(); ++i)
            {
                var rtProduct = distinctProducts.ElementAt(i);
                var objMgmtProduct = LookupAndGet<AgLVObjMgmtProductPlanted>(rtProduct.Key);
                if (objMgmtProduct != null)
                {
                    var setupProduct = new AgLVSetupObjMgmtProductPlanted(objMgmtProduct);
                    setupProducts.Add(setupProduct);
                    // Each planted product found is wrapped in a new setup object that is added to
                    // the setup and kept in setupProducts for matching cells.
                    _setup.AddObject(setupProduct, _errorList);
                }
            }

            AgLVObjMgmtField alField = LookupAndGet<AgLVObjMgmtField>(fieldKey);

            if (alField != null && setupProducts.Count() > 0)
            {
                // The product grid is indexed [row, column] and shares its origin and cell sizes
                // with the reference file below.
                Product[,] productGrid = PolygonUtilities.Rasterize(varietyMap, boundingRect.Left, boundingRect.Bottom, numRows, numColumns, rowSize, columnSize);

                AgLVSetupReferenceFile reference = new AgLVSetupReferenceFile(alField)
                {
                    Description = "Variety Map",
                    CellHeight = rowSize,
                    CellWidth = columnSize,
                    ReferenceLocation = new AgLVGeodeticPoint(boundingRect.Left, boundingRect.Bottom, 0)
                };

                AgLVSetupReferenceDataPltProduct data = new AgLVSetupReferenceDataPltProduct((ushort)numRows, (ushort)numColumns)
                {
                    CropType = setupProducts?.FirstOrDefault()?.CropType ?? AgLVProductCropType.NotApplicable
                };

                for (ushort i = 0; i < numColumns; ++i)
                {
                    for (ushort j = 0; j < numRows; ++j)
                    {
                        Product rtProduct = productGrid[j, i];
                        if (rtProduct == null) { continue; }
                        // Cells whose product key is not in _lookup are skipped, as are empty
                        // cells.
                        var objMgmtProduct = LookupAndGet<AgLVObjBase>(rtProduct.Key);
                        if (objMgmtProduct == null) { continue; }
                        // A cell is filled only if one of the planted entries has the same
                        // ObjectID as the product found for that cell.
                        var setupProduct = setupProducts.FirstOrDefault(sp => sp.ObjectID == objMgmtProduct.ObjectID);

                        if (setupProduct != null)
                        {
                            data.SetRasterGridValue(j, i, setupProduct, _errorList);
                        }
                    }
                }

                reference.SetReferenceData(data, _errorList);

                _setup.AddReferenceFile(reference, _errorList);
            }
        }

        private double ValidateGridSize(RxMap rx, double oldGridSize)
        {
            Rectangle boundingRect = PolygonUtilities.GetBoundingRect(rx.Polygons, p => p.Geometry);

            double width = boundingRect.Width();
            double height = boundingRect.Height();

            double newGridSize = Math.Sqrt(width * height / MAX_GRID_CELLS);

            var numColumns = Math.Floor(width / newGridSize);
            var numRows = Math.Floor(height / newGridSize);

            var snappedToBorderGridW = width / numColumns;
            var snappedToBorderGridH = height / numRows;
            newGridSize = Math.Max(snappedToBorderGridW, snappedToBorderGridH);

            double gridSize = oldGridSize;

            if (gridSize < newGridSize)
            {
                gridSize = newGridSize;
                ++_numResizedGrids;
            }

            return gridSize;
        }

        /// <summary>
        /// Messages go only to the debug log; nothing is returned to the caller or added to the
        /// summary.
        /// </summary>
        private void AddResponseElement(string tag, string text, string additionalInfo = "")
        {
            DebugLog.Log("[{0}] message='{1}' info='{2}'", tag, text, additionalInfo);
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        /// Seeds and commodities are grouped as seed unless their units are pounds, in which case
        /// they are grouped as other. Fertilizer and lime are grouped as fertilizer, and chemicals
        /// as agrichemical.
        /// </summary>
        private static AgLVProductGroupType GetGroupType(Product product)
        {
            if (product is Seed || product is Commodity)
            {
                // based on old code.  Seems odd to have this based on units... 
                if (product.Units != Units.Lb)
                {
                    return AgLVProductGroupType.GroupType_Seed;
                }

                return AgLVProductGroupType.GroupType_Other;
            }
            else if (product is Fertilizer || product is Lime)
            {
                return AgLVProductGroupType.GroupType_Fertilizer;
            }
            else if (product is Chemical)
            {
                return AgLVProductGroupType.GroupType_Agrichemical;
            }

            return AgLVProductGroupType.GroupType_None;
        }

        private static AgLVProductUsageType GetUsageType(Product product)
        {
            // The checks run in order and the first match wins, so a carrier or water product is
            // always a carrier whatever else it is.
            if (product is Carrier || product is Water)
            {
                return AgLVProductUsageType.UsageType_Carrier;
            }
            else if (product is Fertilizer)
            {
                return AgLVProductUsageType.UsageType_LiquidFertilizer;
            }
            else if (product is Chemical)
            {
                ChemicalType type = ((Chemical)product).Type;
                switch (type)
                {
                    case ChemicalType.FUNGICIDE:
                        return AgLVProductUsageType.UsageType_Fungicide;
                    case ChemicalType.GROWTH_REGULATOR:
                        return AgLVProductUsageType.UsageType_GrowthRegulator;
                    case ChemicalType.HERBICIDE:
                        return AgLVProductUsageType.UsageType_Herbicide;
                    case ChemicalType.INSECTICIDE:
                        return AgLVProductUsageType.UsageType_Insecticide;
                    case ChemicalType.INSECT_REPELLENT:
                        return AgLVProductUsageType.UsageType_InsectRepellent;
                    case ChemicalType.PESTICIDE:
                        return AgLVProductUsageType.UsageType_Rodenticide;
                    case ChemicalType.TERMITICIDE:
                        return AgLVProductUsageType.UsageType_Termiticide;
                    // Chemical types not listed here fall through to the final return and become
                    // UsageType_Other.
                    default:
                        break;
                }
            }
            else if (product is Seed)
            {
                return AgLVProductUsageType.UsageType_Seed;
            }
            else if (product is Commodity)
            {
                return AgLVProductUsageType.UsageType_Crop;
            }

            return AgLVProductUsageType.UsageType_Other;
        }

        /// <summary>
        /// Only gallons, kilograms and pounds map to a library unit; any other unit becomes a unit
        /// with no symbol.
        /// </summary>
        private static AgLVUnit GetManagementUnits(Units units)
        {
            switch (units)
            {
                case Units.Gal:
                    return new AgLVUnit(AgLVUnit.UnitSymbolType.Vol_Fluid_Gallon);
                case Units.Kg:
                    return new AgLVUnit(AgLVUnit.UnitSymbolType.Mass_Kilogram);
                case Units.Lb:
                    return new AgLVUnit(AgLVUnit.UnitSymbolType.Mass_Pound);
                default:
                    return new AgLVUnit(AgLVUnit.UnitSymbolType.None);
            }
        }

        private static AgLVPrescriptionProductDimensionType GetRxDimensionType(AgLVIObjMgmtPrescriptionRateProduct alProduct)
        {
            // Volume, mass and count units map to matching prescription dimensions; any other
            // dimension becomes DimensionType_None.
            switch (alProduct.ManagementUnits.UnitDimension)
            {
                case AgLVUnit.UnitDimensionType.Volume:
                    return AgLVPrescriptionProductDimensionType.DimensionType_Volume;
                case AgLVUnit.UnitDimensionType.Mass:
                    return AgLVPrescriptionProductDimensionType.DimensionType_Mass;
                case AgLVUnit.UnitDimensionType.Count:
                    return AgLVPrescriptionProductDimensionType.DimensionType_Count;
                default:
                    return AgLVPrescriptionProductDimensionType.DimensionType_None;
            }
        }

        private static string GetFieldPath(Field field)
        {
            string result = field?.Farm?.Client?.Name;
            if(result == null)
            {
                result = $"/{field?.Farm?.Name}";
            }

            return result;
        }

        /// <summary>
        /// Returns defaultT when the key is null or not in _lookup. When the key is found, the
        /// object fetched from _setup is cast with as, so a type that doesn't fit gives null rather
        /// than defaultT.
        /// </summary>
        private T LookupAndGet<T>(string key, T defaultT = default(T)) where T : AgLVObjBase
        {
            if (key == null || !_lookup.TryGetValue(key, out var id))
            {
                return defaultT;
            }

            return _setup.FindObject(id) as T;
        }

        #endregion
    }
}
