/*
 * Converts an in-memory farm `Summary` into a GS3 setup written into a folder through
 * `GS3ModelFactory`. `WriteFiles` builds one `ISetup` seeded with the out-of-box chemical,
 * fertilizer, machine and implement types. It then fills the setup in three passes: summary
 * records (clients, farms, fields, crops, implements, vehicles, products, operators), then work
 * orders as tasks, then per-field prescription and variety raster layers. Each record is added
 * through a GetOrAdd method that first looks it up in the setup by GUID, so repeated references
 * create one entry. Display names come from `_objectNameMap`, which is cleared at the start of
 * each write. `_chemicalTypes` is not cleared and carries over between writes on the same
 * instance.
 */
namespace Brimeto.Ag.FarmModel.RallaRia
{
    #region Using Directives...

    using global::RallaRia.EIC.Models.RCD.Setup;
    using global::RallaRia.EIC.Models.RCD.Spatial;
    using global::RallaRia.EIC.ModelsImpl.Factories;
    using global::RallaRia.EIC.SpatialTools;
    using global::RallaRia.EIC.SpatialTools.Interfaces;
    using global::RallaRia.RepresentationSystem;
    using global::RallaRia.UnitSystem;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Brimeto.Ag.FarmModel.Rasterization;
    using Brimeto.Ag.FarmModel.Shared.RallaRia;
    using Brimeto.Ag.FarmModel.Spatial;
    using Brimeto.Ag.FarmModel.Spatial.Utilities;
    using RepresentationFactory = global::RallaRia.RepresentationSystem.RepresentationFactory;
    using BoundaryColumnType = global::RallaRia.EIC.Models.RCD.Enums.BoundaryColumnType;
    using MaterialClassification = global::RallaRia.EIC.Models.RCD.Enums.MaterialClassification;
    #endregion

    /// <summary>
    /// Implements `IWriter`; one instance holds per-write state in `_summary` and `_objectNameMap`,
    /// so a write must finish before the next one starts on the same object.
    /// </summary>
    public class JDWriter : IWriter
    {
        #region constructors...

        public JDWriter()
        {
        }
        #endregion

        #region Properties (1)

        public string Application { get; set; }
        public string ApplicationVersion { get; set; }
        
        public string Context { get; set; }

        /// <summary>
        /// Views the lazily created settings through `IJDWriterSettings`; the profile name and
        /// rasterization setup used during a write are read from here.
        /// </summary>
        private IJDWriterSettings JDUserSettings { get { return UserSettings as IJDWriterSettings; } }
        /// <summary>
        /// Created on first read and kept afterwards, so changes a caller makes to the returned
        /// object apply to later writes.
        /// </summary>
        public Settings UserSettings
        {
            get
            {
                if (_userSettings == null)
                {
                    _userSettings = new JDWriterSettings();
                }
                return _userSettings as Settings;
            }
        }
        #endregion Properties

        #region Methods (9)

        /// <summary>
        /// Order matters: the setup must hold the out-of-box types before the summary is written,
        /// because vehicles, implements and products look those types up by ID. Work orders come
        /// after the summary, since tasks resolve operators, machines and implements by GUID in the
        /// setup. Layers come last, because they only handle fields already added to the setup.
        /// </summary>
        public void WriteFiles(Summary summary, string folder)
        {
            try
            {
                // Names are handed out per write; clearing here lets a new write reuse names
                // claimed by an earlier one.
                _objectNameMap.Clear();
                _summary = summary;

                GS3ModelFactory factory = GS3ModelFactory.Create(folder, EICParameters.HostId, true);

                // The card folder named by the factory is created on demand before any stream
                // writes into it.
                if (!Directory.Exists(factory.CardPath))
                {
                    Directory.CreateDirectory(factory.CardPath);
                }

                factory.SelectProfile(JDUserSettings.ProfileName, true);

                // The setup stream is released in the `finally` block below whether or not export
                // succeeds.
                var setupStream = factory.CreateSetupStream();
                try
                {
                    var setup = factory.CreateSetup();
                    setup.ChemicalTypes = factory.CreateOutOfBoxChemicalTypes();
                    setup.FertilizerTypes = factory.CreateOutOfBoxFertilizerTypes();
                    setup.MachineTypes = factory.CreateOutOfBoxMachineTypes();
                    setup.ImplementTypes = factory.CreateOutOfBoxImplementTypes();
                    setupStream.Setup = setup;

                    WriteSummary(factory, setupStream.Setup);
                    WriteWorkOrders(factory, setupStream.Setup);

                    //Write field spatial layers
                    WriteLayers(factory, setupStream.Setup);

                    // Export runs once, after every setup collection has been filled; field
                    // boundaries and layers are exported earlier through their own streams.
                    setupStream.Export();
                }
                finally
                {
                    setupStream.Release();
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// With no summary loaded, nothing is added and the setup holds only the out-of-box types.
        /// Crops are written before products, but seeds call `GetOrAddCrop` themselves, so they
        /// also work without that order.
        /// </summary>
        private void WriteSummary(GS3ModelFactory factory, ISetup setup)
        {
            if (_summary == null)
                return;

            WriteClientFarmField(factory, setup);
            WriteCrops(factory, setup);
            WriteImplements(factory, setup);
            WriteVehicles(factory, setup);
            WriteProducts(factory, setup);
            WriteOperators(factory, setup);
        }

        /// <summary>
        /// Static fallback used when a farm has no client. Every writer instance shares it, and its
        /// ID comes from `JDHelper`.
        /// </summary>
        private readonly static Client DefaultClient = new Client(JDHelper.DefaultClientId.ToString())
        {
            Name = JDHelper.DefaultClientName,
            Guid = JDHelper.DefaultClientId,
        };

        /// <summary>
        /// Declared after `DefaultClient` because static field initializers run in text order;
        /// placed above it, `Client` would be set to null.
        /// </summary>
        private readonly static Farm DefaultFarm = new Farm(JDHelper.DefaultFarmId.ToString())
        {
            Name = JDHelper.DefaultFarmName,
            Guid = JDHelper.DefaultFarmId,
            Client = DefaultClient,
        };


        /// <summary>
        /// Each list is sorted by name and copied with `ToList` before adding. Clients go first,
        /// then farms, then fields, but each GetOrAdd call also creates a missing parent, so a farm
        /// whose client is absent from `Clients` still gets one.
        /// </summary>
        private void WriteClientFarmField(GS3ModelFactory factory, ISetup setup)
        {
            foreach (var client in _summary.Clients.OrderBy(o => o.Name).ToList())
            {
                GetOrAddClient(client, factory, setup);
            }

            foreach (var farm in _summary.Farms.OrderBy(o => o.Name).ToList())
            {
                GetOrAddFarm(farm, factory, setup);
            }

            foreach (
                var field in
                    _summary.Fields.OrderBy(o => o.Name).ToList())
            {
                GetOrAddField(field, factory, setup);
            }
        }

        /// <summary>
        ///  Gets the jd client, add new is not exists.
        /// </summary>
        /// <param name="client"></param>
        /// <returns></returns>
        private IClient GetOrAddClient(Client client, GS3ModelFactory factory, ISetup setup)
        {
            // A null client is replaced by the shared default, so this method never returns null
            // for a null input.
            if (client == null)
            {
                client = DefaultClient;
            }

            var id = client.GetGuid();

            var jdClient = setup.FindClient(id);

            if (jdClient == null)
            {
                // The parent argument is null here, while farms pass their client and fields their
                // farm when asking the name map for a unique name.
                jdClient = factory.CreateClient(id, _objectNameMap.GetUniqueName(typeof(Client), client, null));
                setup.Clients.Add(jdClient);
            }
            return jdClient;
        }
        private IFarm GetOrAddFarm(Farm farm, GS3ModelFactory factory, ISetup setup)
        {
            // A farm without a value falls back to `DefaultFarm`, whose client is `DefaultClient`,
            // so every field ends up under some farm and client.
            if (farm == null)
            {
                farm = DefaultFarm;
            }

            var id = farm.GetGuid();

            IFarm jdFarm = setup.FindFarm(id);

            if (jdFarm == null)
            {
                // The client is resolved only when the farm is new; an existing farm keeps the
                // client it was created with.
                var client = GetOrAddClient(farm.Client, factory, setup);

                // The name-map parent is the original `farm.Client`, which may be null, not the
                // resolved default.
                jdFarm = factory.CreateFarm(id, _objectNameMap.GetUniqueName(typeof(Farm), farm, farm.Client), client);
                setup.Farms.Add(jdFarm);
            }

            return jdFarm;
        }
        private IField GetOrAddField(Field field, GS3ModelFactory factory, ISetup setup)
        {
            if (field == null)
            {
                // Unlike clients and farms, a null field has no default and yields null.
                return null;
            }

            var id = field.GetGuid();

            var jdField = setup.FindField(id);

            if (jdField == null)
            {
                // A null `TillableArea` becomes 0 hectares.
                var area = JDHelper.CreateFieldArea(field?.TillableArea ?? 0, "ha");
                var jdFarm = GetOrAddFarm(field.Farm, factory, setup);

                // The farm is resolved first, because the field is created against it.
                jdField = factory.CreateField(id, _objectNameMap.GetUniqueName(typeof(Field), field, field.Farm), jdFarm, area);

                //Export the boundary
                if (field.Boundary != null)
                {
                    // The boundary is exported through its own field stream before the field joins
                    // `setup.Fields`. A field without a boundary is still added.
                    WriteBoundary(jdField, field.Boundary, factory);
                }

                setup.Fields.Add(jdField);
            }

            return jdField;
        }

        /// <summary>
        /// Opens a stream for this one field, sets its boundary and exports it at once, independent
        /// of the setup stream.
        /// </summary>
        private void WriteBoundary(IField field, MultiPolygon boundary, GS3ModelFactory factory)
        {
            var export = factory.CreateFieldImportExportStream(field);
            export.Boundary = CreateBoundary(factory, field, boundary);
            export.Export();
        }


        /// <summary>
        /// Builds one boundary with a polygon shape layer in arc-degrees. Each ring of each polygon
        /// becomes a part on a new shape: the first ring of a polygon is written as exterior, every
        /// later ring as interior. For a multipolygon of two polygons, each with one hole, the
        /// parts are 0 exterior, 1 interior, 2 exterior, 3 interior.
        /// </summary>
        private IBoundary CreateBoundary(GS3ModelFactory factory, IField field, MultiPolygon boundaryZENROMEX)
        {
            var arcDeg = UnitSystemManager.Instance.UnitOfMeasures["arcdeg"];

            // The bounding rectangle is computed from the same multipolygon, keeping only points
            // inside the open latitude and longitude ranges.
            var jdBoundary = factory.CreateBoundary(global::RallaRia.EIC.Models.RCD.Enums.BoundaryType.FieldBoundary, field, CreateDefaultMBR(factory, boundaryZENROMEX));
            jdBoundary.GeometryType = global::RallaRia.EIC.Models.RCD.Enums.GeometryType.Polygon;
            jdBoundary.SignalType = JDHelper.CreateDefinedType(1028, 5131);

            var layer = new DefPolygonShapeLayer(arcDeg, arcDeg);
            layer.SourceProjection = new GeographicProjection();
            // The attribute columns are added to the same layer the parts are written to;
            // `CreateBoundaryPart` sets them through `SpatialColumns`.
            jdBoundary.SpatialColumns = CreateSpatialColumns(layer);
            jdBoundary.ShapeLayer = layer;

            // Part IDs start at 0 for the first exterior ring. Each further ring, interior or
            // exterior, gets the next ID, 1, 2, and so on.
            int id = -1;
            //Create Boundary Extracts from all source boundaries
            foreach (var boundary in boundaryZENROMEX as IEnumerable<Polygon>)
            {
                //Create ShapeParts from each boundary polygon
                foreach (var polygon in boundary as IEnumerable<Line>)
                {
                    // A boundary attribute is made for every ring, but only the interior branch
                    // fills it and adds it to the boundary.
                    var jdPart = factory.CreateBoundaryAttribute(false);
                    //Export each polygon part's points
                    if (polygon == boundary.First())
                    {
                        // `id += 1` takes the value before the call, so the counter starting at -1
                        // gives the first part ID 0.
                        CreateExteriorPart(jdBoundary, id += 1, polygon);

                    }
                    else
                    {
                        CreateInteriorPart(jdBoundary, jdPart, id += 1, polygon);
                    }
                }
            }
            return jdBoundary;
        }

        /// <summary>
        /// Creates a boundary parts columns for table.
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        private IDictionary<BoundaryColumnType, ISpatialValueInt32> CreateSpatialColumns(DefShapeLayerBase layer)
        {
            return
                new Dictionary<BoundaryColumnType, ISpatialValueInt32>
                {
                    {BoundaryColumnType.Type, layer.AddSpatialValueInt32()},
                    {BoundaryColumnType.NameID, layer.AddSpatialValueInt32()},
                    {BoundaryColumnType.ParentNameID, layer.AddSpatialICValueInt32()},
                    {BoundaryColumnType.HeadlandLookupID, layer.AddSpatialICValueInt32()},
                    {BoundaryColumnType.SignalValue, layer.AddSpatialICValueInt32()}
                };
        }

        /// <summary>
        /// Writes a type-0 part. The signal value is the domain tag of the signal type set on the
        /// boundary, so `SignalType` must be assigned before any part is created.
        /// </summary>
        private void CreateExteriorPart(IBoundary boundary, int nameID, List<Point> points)
        {
            int type = 0; //External Border
            var parentNameID = 255; //255 for external border.
            var lookupID = 255;
            var enumeratedID = boundary.SignalType.EnumerationMember.DomainTag;

            CreateBoundaryPart(boundary, type, nameID, parentNameID, lookupID, enumeratedID, points);
        }

        /// <summary>
        /// Writes a type-2 part with the same parent and lookup IDs as an exterior ring. It then
        /// records the ring as an impassable, non-headland interior attribute named "Pond", whose
        /// ID matches the part's name ID.
        /// </summary>
        private void CreateInteriorPart(IBoundary boundary, IBoundaryAttribute boundaryAttr, int nameID, List<Point> points)
        {
            int type = 2; //Internal Border
            var parentNameID = 255;
            var lookupID = 255;
            var enumeratedID = boundary.SignalType.EnumerationMember.DomainTag;

            CreateBoundaryPart(boundary, type, nameID, parentNameID, lookupID, enumeratedID, points);

            boundaryAttr.ID = nameID;
            boundaryAttr.Name = "Pond";
            boundaryAttr.IsDrivenHeadland = false;
            boundaryAttr.IsPassable = false;

            boundary.InteriorBoundaryAttributes.Add(boundaryAttr);
        }

        /// <summary>
        /// Creates a new shape with one part, sets all five column values for it, then appends the
        /// points in ring order.
        /// </summary>
        private void CreateBoundaryPart(IBoundary boundary, int type, int nameID, int parentNameID, int headlandLookupID, int signalType, List<Point> points)
        {
            var jdPart = boundary.ShapeLayer.NewShape().NewPart();
            boundary.SpatialColumns[BoundaryColumnType.Type].Value = type;
            boundary.SpatialColumns[BoundaryColumnType.NameID].Value = nameID;
            boundary.SpatialColumns[BoundaryColumnType.ParentNameID].Value = parentNameID;
            boundary.SpatialColumns[BoundaryColumnType.HeadlandLookupID].Value = headlandLookupID;
            boundary.SpatialColumns[BoundaryColumnType.SignalValue].Value = signalType;

            //Write Points...
            foreach (var point in points)
            {
                // The layer stores X as longitude and Y as latitude.
                jdPart.NewPoint().SetXY(point.Longitude, point.Latitude);
            }
        }

        /// <summary>
        /// Returns the rectangle as `maxLat`, `minLat`, `maxLon`, `minLon`. For points (40, -90)
        /// and (41, -89) that is 41, 40, -89, -90. With no points, every edge is 0.
        /// </summary>
        private IMBR CreateDefaultMBR(GS3ModelFactory factory, IEnumerable<Point> points)
        {
            // Create new MBR
            if (points.Any())
            {
                // A lazy query passed in is enumerated again by `Any` and by each `Min` and `Max`.
                var minLat = points.Min(p => p.Latitude);
                var maxLat = points.Max(p => p.Latitude);
                var minLon = points.Min(p => p.Longitude);
                var maxLon = points.Max(p => p.Longitude);
                return factory.CreateMBR("arcdeg", "arcdeg", maxLat, minLat, maxLon, minLon);
            }
            return factory.CreateMBR("arcdeg", "arcdeg", 0, 0, 0, 0);
        }

        /// <summary>
        /// Flattens polygons to rings to points, and drops any point on or beyond ±90 latitude or
        /// ±180 longitude. If all points are dropped, the result is the all-zero rectangle.
        /// </summary>
        private IMBR CreateDefaultMBR(GS3ModelFactory factory, MultiPolygon boundaryZENROMEX)
        {
            // Gather all points and convert to Latlon
            var points = boundaryZENROMEX.SelectMany(polygon => polygon).SelectMany
                                                                       (
                                                                           point => point).Where
                                                                                          (
                                                                                              p => -90 < p.Latitude &&
                                                                                              p.Latitude < 90 &&
                                                                                              -180 < p.Longitude &&
                                                                                              p.Longitude < 180
                                                                                          );
            return CreateDefaultMBR(factory, points);
        }

        /// <summary>
        /// Gets the operator.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="setup"></param>
        private void WriteOperators(GS3ModelFactory factory, ISetup setup)
        {
            //Add all operators.
            foreach (var oper in _summary.Operators.OrderBy(o => o.Name).ToList())
            {
                GetOrAddOperator(oper, factory, setup);
            }
        }

        /// <summary>
        /// Gets the operators and also add new if required.
        /// </summary>
        /// <param name="oper"></param>
        /// <param name="factory"></param>
        /// <param name="setup"></param>
        /// <returns></returns>
        private IOperator GetOrAddOperator(Operator oper, GS3ModelFactory factory, ISetup setup)
        {
            if (oper == null)
            {
                return null;
            }

            var id = oper.GetGuid();

            var jdOper = setup.FindOperator(id);

            if (jdOper == null)
            {
                jdOper = factory.CreateOperator(id, _objectNameMap.GetUniqueName(typeof(Operator), oper, null));
                setup.Operators.Add(jdOper);
            }

            return jdOper;
        }

        private void WriteVehicles(GS3ModelFactory factory, ISetup setup)
        {
            //Add all vehicles.
            foreach (var vehicle in _summary.Vehicles.OrderBy(o => o.Name).ToList())
            {
                GetOrAddVehicle(vehicle, factory, setup);
            }
        }

        private IMachine GetOrAddVehicle(Vehicle vehicle, GS3ModelFactory factory, ISetup setup)
        {
            if (vehicle == null)
            {
                return null;
            }

            var id = vehicle.GetGuid();
            var jdMachine = setup.FindMachine(id);

            if (jdMachine == null)
            {
                // Only `VehicleType.Tractor` maps to the tractor type; every other vehicle type
                // goes to the out-of-box "other" machine type.
                var jdMachineType = setup.FindMachineType(vehicle.Type == VehicleType.Tractor ? JDOutOfBoxType.MachineType_Tractor.Id : JDOutOfBoxType.MachineType_Other.Id);
                // Machines are created with an empty serial string.
                jdMachine = factory.CreateMachine(id, _objectNameMap.GetUniqueName(typeof(Vehicle), vehicle, null), string.Empty, jdMachineType);
                setup.Machines.Add(jdMachine);
            }

            return jdMachine;
        }

        private void WriteCrops(GS3ModelFactory factory, ISetup setup)
        {
            //Add all crops.
            foreach (var crop in _summary.Crops.OrderBy(o => o.Name).ToList())
            {
                GetOrAddCrop(crop, factory, setup);
            }
        }

        /// <summary>
        /// The crop is matched to a GreenStar crop and, on a match, reused by that crop's legacy
        /// tag or created with density and standard moisture. When the match comes from the crop
        /// itself, the first commodity growing it supplies overrides. Otherwise, the first
        /// commodity whose name matches supplies both the match and the overrides.
        /// </summary>
        private global::RallaRia.EIC.Models.RCD.Setup.ICrop GetOrAddCrop(Crop crop, GS3ModelFactory factory, ISetup setup)
        {
         
            if (crop == null)
            {
                return null;
            }

            global::RallaRia.EIC.Models.RCD.Setup.ICrop jdCrop = null;

            //Find a commodity that uses this crop, to get the density setting.
            Commodity commodityUsingCrop = null;
            // Lazy query over all products; it selects commodities whose `CropGrown` is this same
            // crop object.
            var commdityProducts = _summary.Products.Where(o => o is Commodity && ((Commodity)o).CropGrown == crop).Select(o => o as Commodity);

            var gsCrop = _gsCrops.CropToGSCrop(crop);
            if (gsCrop == null)
            {
                // When the crop itself has no GreenStar match, each commodity name is tried in
                // turn, and the first that matches decides.
                foreach (var commodityProduct in commdityProducts)
                {
                    gsCrop = _gsCrops.TextToGSCrop(commodityProduct.Name);
                    if (gsCrop != null)
                    {
                        commodityUsingCrop = commodityProduct;
                        break;
                    }
                }
            }
            else
            {
                // With a direct match, any commodity that grows the crop may override density and
                // moisture, even if its name does not match.
                commodityUsingCrop = commdityProducts.FirstOrDefault();
            }
            
            if (gsCrop != null)
            {
                var uIName = _objectNameMap.GetUniqueName(typeof(Crop), crop, null);
                // An existing crop with the same legacy tag is returned as is, without rechecking
                // density units.
                jdCrop = setup.Crops.FirstOrDefault(o => o.LegacyTag == gsCrop.Tag);

                if (jdCrop == null)
                {
                    //Not there, create it
                    jdCrop = factory.CreateCrop(gsCrop.GS2ID, gsCrop.Tag, uIName);
                    if (jdCrop != null)
                    {
                        jdCrop.LastModified = DateTime.Now;
                        jdCrop.Active = true;
                        double density = gsCrop.Density;
                        // If `gsCrop.Units` is not a composite unit, the `as` cast gives null.
                        // Then neither the bushel nor the bale test passes, and the crop is
                        // skipped below.
                        UnitOfMeasureComposite densityUnit = UnitSystemManager.Instance.UnitOfMeasures[gsCrop.Units] as UnitOfMeasureComposite;
                        double moisture = gsCrop.Moisture;

                        if (commodityUsingCrop != null)
                        {
                            // The commodity's density replaces the GreenStar one only together
                            // with its unit from `GetDensityUnit`. Moisture is overridden on its
                            // own.
                            if (commodityUsingCrop.Density != null)
                            {
                                density = commodityUsingCrop.Density.Value;
                                densityUnit = GetDensityUnit(commodityUsingCrop.Units);
                            }

                            if (commodityUsingCrop.StandardMoisture != null)
                            {
                                moisture = commodityUsingCrop.StandardMoisture.Value;
                            }
                        }

                        // Splits the density unit into its parts, so the per-bushel or per-bale
                        // denominator can be tested.
                        var units = densityUnit?.UnitOfMeasureComponents?.Cast<UnitOfMeasureComponent>().ToList();

                        // Both tests look for a component marked as denominator whose unit is
                        // bushel or bale. For `kg1bu-1`, `is1bu` is true.
                        bool is1bu = units?.Any(c => c.Denominator && c.UnitOfMeasure == UnitSystemManager.Instance.UnitOfMeasures["bu"]) == true;
                        bool is1Bale = units?.Any(c => c.Denominator && c.UnitOfMeasure == UnitSystemManager.Instance.UnitOfMeasures["bale"]) == true;
                       
                        if ((is1bu || is1Bale))
                        {
                            // When both tests pass, bale wins.
                            var outputCode = is1Bale ? 7 : 8;

                            jdCrop.Weight = new VariableNumber(outputCode, new BaseNumber(density, densityUnit));
                            jdCrop.StandardPayableMoisture = new VariableNumber(75,
                                new BaseNumber(moisture, UnitSystemManager.Instance.UnitOfMeasures["prcnt"]));
                            // The crop is added to the setup only on this branch.
                            setup.Crops.Add(jdCrop);
                        }
                        else
                        {
                            // On this branch the created crop is not added to the setup but is
                            // still returned, so `GetOrAddSeed` attaches varieties to it.
                            _summary.AddUniqueLogMessage(null, StatusCode.Warning, "GS3 Setup File", $"The crop '{crop.Name}' was skipped.  Verify that the density units have volumes of bushels or bales.");
                        }
                    }
                }
            }
            else
            {
                _summary.AddUniqueLogMessage(null, StatusCode.Warning, "GS3 Setup File", $"The crop '{crop.Name}' was skipped.  Try specifing the crop type in the properties.");
            }

            return jdCrop;
        }

        /// <summary>
        /// Maps a commodity unit to mass per that unit. Unlisted units fall back to per bushel, the
        /// same as `Units.Bushel`.
        /// </summary>
        private UnitOfMeasureComposite GetDensityUnit(Units commodityUnit)
        {
            switch (commodityUnit)
            {
                case Units.Bushel:
                    return UnitSystemManager.Instance.UnitOfMeasures["kg1bu-1"] as UnitOfMeasureComposite;
                case Units.Bales:
                    return UnitSystemManager.Instance.UnitOfMeasures["kg1bale-1"] as UnitOfMeasureComposite;
                case Units.Count:
                    return UnitSystemManager.Instance.UnitOfMeasures["kg1count-1"] as UnitOfMeasureComposite;
                case Units.SellingUnit:
                    return UnitSystemManager.Instance.UnitOfMeasures["kg1bag-1"] as UnitOfMeasureComposite;
                case Units.Area:
                    return UnitSystemManager.Instance.UnitOfMeasures["kg1[m2]-1"] as UnitOfMeasureComposite;
                case Units.Volume:
                    return UnitSystemManager.Instance.UnitOfMeasures["kg1[m3]-1"] as UnitOfMeasureComposite;
                default:
                    return UnitSystemManager.Instance.UnitOfMeasures["kg1bu-1"] as UnitOfMeasureComposite;
            }
        }

        /// <summary>
        /// Gets the products.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="setup"></param>
        private void WriteProducts(GS3ModelFactory factory, ISetup setup)
        {
            //Add all products.
            foreach (var product in _summary.Products.OrderBy(o => o.Name).ToList())
            {
                AddProduct(product, factory, setup);
            }
        }

        /// <summary>
        /// Adds the product.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="factory"></param>
        /// <param name="setup"></param>
        private void AddProduct(Product product, GS3ModelFactory factory, ISetup setup)
        {
            if (product is TankMix)
            {
                GetOrAddTankMix((TankMix)product, factory, setup);
                return;
            }
            if (product is Seed)
            {
                GetOrAddSeed((Seed)product, factory, setup);
                return;
            }

            GetOrAddProduct(product, factory, setup);
        }

        /// <summary>
        /// Gets the seed chemical.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="factory"></param>
        /// <param name="setup"></param>
        /// <returns></returns>
        private global::RallaRia.EIC.Models.RCD.Setup.ICropVariety GetOrAddSeed(Seed seed, GS3ModelFactory factory, ISetup setup)
        {
            if (seed == null)
            {
                return null;
            }

            // THERE IS NO WAY TO MAP A JD SEED TO A ZENROMEX SEED!!!!!!
            var crop = GetOrAddCrop(seed.Crop, factory, setup);
            if (crop == null)
            {
                return null;
            }

            var id = seed.GetGuid();
            var variety = setup.FindCropVariety(id);

            if (variety == null)
            {
                // The variety is found by the seed's GUID or created here. It is not added to a
                // setup collection directly but attached through `AddVariety` below, on every
                // call.
                variety = factory.CreateCropVariety(id, _objectNameMap.GetUniqueName(typeof(Product), seed));
            }

            if (variety != null)
            {
                crop.AddVariety(variety);
            }
            return variety;
        }

        /// <summary>
        /// Gets the product and also add new if required.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="setup"></param>
        /// <returns></returns>
        private global::RallaRia.EIC.Models.RCD.Setup.IProduct GetOrAddProduct(Product product, GS3ModelFactory factory, ISetup setup)
        {
            if (product == null)
            {
                return null;
            }

            var id = product.GetGuid();
            global::RallaRia.EIC.Models.RCD.Setup.IProduct jdProduct = null;

            if (product is Fertilizer)
            {
                jdProduct = GetOrAddFertilizer(product, id, factory, setup);
            }
            else if (product is Manure)
            {
                jdProduct = GetOrAddManure(product, id, factory, setup);
            }
            else if (product is Carrier || product is Water)
            {
                jdProduct = GetOrAddCarrier(product, id, factory, setup);

            }
            else if (!(product is Commodity || product is Feed || product is Pipe))
            {
                jdProduct = GetOrAddChemical(product, id, factory, setup);
            }
            if (jdProduct != null)
            {
                // The classification is set on every call, for products just created and for ones
                // found in the setup.
                jdProduct.MaterialClassification = GetMaterialClassification(product.Form);
            }
            return jdProduct;
        }


        /// <summary>
        /// Found by GUID among chemicals; only a new chemical resolves a chemical type.
        /// </summary>
        private IProduct GetOrAddChemical(Product product, Guid id, GS3ModelFactory factory, ISetup setup)
        {
            var jdProduct = setup.FindChemical(id);

            if (jdProduct == null)
            {
                var jdProductType = GetOrAddChemicalType(product, factory, setup);
                jdProduct = factory.CreateChemical(id, _objectNameMap.GetUniqueName(typeof(Product), product), jdProductType);
                setup.Chemicals.Add(jdProduct);
            }
            return jdProduct;
        }

        /// <summary>
        /// Insecticide, fungicide, growth regulator and herbicide map to out-of-box types. Other
        /// chemical types get a named custom type, and non-chemical products get "Unknown". If an
        /// out-of-box lookup returns null, the name stays "Unknown", so an "Unknown" type is used.
        /// </summary>
        private IProductType GetOrAddChemicalType(Product product, GS3ModelFactory factory, ISetup setup)
        {
            IProductType jdProductType = null;
            string newTypeName = "Unknown";
            if (product is Chemical)
            {
                switch (((Chemical)product).Type)
                {
                    case ChemicalType.Insecticide:
                        jdProductType = setup.FindChemicalType(JDOutOfBoxType.ChemicalType_Insecticide.Id);
                        break;
                    case ChemicalType.Fungicide:
                        jdProductType = setup.FindChemicalType(JDOutOfBoxType.ChemicalType_Fungicide.Id);
                        break;
                    case ChemicalType.GrowthRegulator:
                        jdProductType = setup.FindChemicalType(JDOutOfBoxType.ChemicalType_GrowthRegulator.Id);
                        break;
                    case ChemicalType.Herbicide:
                        jdProductType = setup.FindChemicalType(JDOutOfBoxType.ChemicalType_Herbicide.Id);
                        break;

                    case ChemicalType.Adjuvant:
                        newTypeName = "Adjuvent";
                        break;
                    case ChemicalType.Nematicide:
                        newTypeName = "Nematicide";
                        break;
                    case ChemicalType.Other:
                        newTypeName = "Other";
                        break;
                    case ChemicalType.Rodenticide:
                        newTypeName = "Rodenticide";
                        break;
                }
            }

            if (jdProductType == null)
            {
                var newTypeID = Guid.Empty;

                // The cache maps each custom name to the ID of the type made for it, so one type
                // is shared per name.
                if (!_chemicalTypes.TryGetValue(newTypeName, out newTypeID))
                {
                    jdProductType = factory.CreateChemicalType(newTypeName);
                    setup.ChemicalTypes.Add(jdProductType);
                    _chemicalTypes.Add(newTypeName, jdProductType.ID);
                }
                else
                {
                    // `_chemicalTypes` outlives a single write while the setup is new each time. A
                    // cached ID may be missing from the current setup, in which case the type is
                    // created again and the cache updated.
                    jdProductType = setup.FindChemicalType(newTypeID);

                    if (jdProductType == null)
                    {
                        jdProductType = factory.CreateChemicalType(newTypeName);
                        setup.ChemicalTypes.Add(jdProductType);
                        _chemicalTypes[newTypeName] = jdProductType.ID;
                    }
                }
            }

            return jdProductType;
        }

        /// <summary>
        /// Looked up among chemicals, since carriers are stored as chemicals of the out-of-box
        /// carrier type.
        /// </summary>
        private global::RallaRia.EIC.Models.RCD.Setup.IProduct GetOrAddCarrier(Product product, Guid id, GS3ModelFactory factory, ISetup setup)
        {
            var jdProduct = setup.FindChemical(id);

            if (jdProduct == null)
            {
                var jdProductType = setup.FindChemicalType(JDOutOfBoxType.ChemicalType_Carrier.Id);
                jdProduct = factory.CreateChemical(id, _objectNameMap.GetUniqueName(typeof(Product), product), jdProductType);
                setup.Chemicals.Add(jdProduct);
            }
            return jdProduct;
        }

        /// <summary>
        /// Gets the fertilizer.
        /// </summary>
        /// <param name="product"></param>
        /// <param name="setup"></param>
        /// <returns></returns>
        private global::RallaRia.EIC.Models.RCD.Setup.IProduct GetOrAddFertilizer(Product product, Guid id, GS3ModelFactory factory, ISetup setup)
        {
            var jdProduct = setup.FindFertilizer(id);

            if (jdProduct == null)
            {
                var jdProductType = setup.FindFertilizerType(JDOutOfBoxType.FertilizerType_Fertilizer.Id);
                jdProduct = factory.CreateFertilizer(id, _objectNameMap.GetUniqueName(typeof(Product), product), jdProductType);
                setup.Fertilizers.Add(jdProduct);
            }
            return jdProduct;
        }

        /// <summary>
        /// Looks in the same fertilizer collection as `GetOrAddFertilizer`, so a manure and a
        /// fertilizer with one GUID resolve to one entry.
        /// </summary>
        private global::RallaRia.EIC.Models.RCD.Setup.IProduct GetOrAddManure(Product product, Guid id, GS3ModelFactory factory, ISetup setup)
        {
            var jdProduct = setup.FindFertilizer(id);

            if (jdProduct == null)
            {
                var jdProductType = setup.FindFertilizerType(JDOutOfBoxType.FertilizerType_Manure.Id);
                jdProduct = factory.CreateFertilizer(id, _objectNameMap.GetUniqueName(typeof(Product), product), jdProductType);
                setup.Fertilizers.Add(jdProduct);
            }
            return jdProduct;
        }

        /// <summary>
        /// An existing mix is returned unchanged. A new mix gets a solution rate from the mix's own
        /// units and form, one component per ingredient that resolves to a product, and an optional
        /// carrier.
        /// </summary>
        private IProductMix GetOrAddTankMix(TankMix tankMix, GS3ModelFactory factory, ISetup setup)
        {
            if (tankMix == null)
            {
                return null;
            }

            var id = tankMix.GetGuid();
            var jdProductMix = setup.FindProductMix(id);

            //First, add it.
            if (jdProductMix == null)
            {
                //Solution Rate
                var defaultRate = tankMix.MixFormat == TankMixFormat.UsePreMixed ? tankMix.RecipeQuantity : tankMix.DefaultRate;
                // For a pre-mixed tank, the rate is the recipe quantity; otherwise it is the
                // default rate.
                var jdSolutionRate = new VariableNumber(GetSolutionRateTag(tankMix.Units, tankMix.Form), new BaseNumber(defaultRate, GetSolutionRateUnits(tankMix.Units, tankMix.Form)));
                List<IProductMixComponent> jdComponents = new List<IProductMixComponent>();
                foreach (var ingredient in tankMix.Ingredients)
                {
                    // Ingredients that resolve to null, such as commodities, are left out of the
                    // mix without notice.
                    var jdProduct = GetOrAddProduct(ingredient.MixComponent, factory, setup);
                    if (jdProduct != null)
                    {
                        //QuantityPerBatch - When Pre-Mixed, Quantity is the quantity used in the TankMix. 
                        var quantity = tankMix.MixFormat == TankMixFormat.UsePreMixed ? ingredient.Quantity : ingredient.Quantity / tankMix.RecipeQuantity * defaultRate;
                        var quantityPerBatch = new VariableNumber(GetSolutionRateTag(ingredient.MixComponent.Units, ingredient.MixComponent.Form), new BaseNumber(quantity, GetSolutionRateUnits(ingredient.MixComponent.Units, ingredient.MixComponent.Form)));

                        var jdComponent = factory.CreateProductMixComponent(jdProduct, quantityPerBatch);
                        jdComponents.Add(jdComponent);
                    }
                }

                jdProductMix = factory.CreateProductMix(id, _objectNameMap.GetUniqueName(typeof(Product), tankMix), jdSolutionRate, jdComponents);

                if (jdProductMix != null)
                {
                    // The carrier goes through `GetOrAddProduct`, so it is also added to the
                    // setup's products. A null or unmapped carrier leaves `MixCarrier` unset.
                    var jdCarrier = GetOrAddProduct(tankMix.Carrier, factory, setup);
                    if (jdCarrier != null)
                    {
                        jdProductMix.MixCarrier = factory.CreateProductMixCarrier(jdCarrier);
                    }
                    jdProductMix.MaterialClassification = GetMaterialClassification(tankMix.Form);
                    setup.ProductMixes.Add(jdProductMix);
                }
            }

            return jdProductMix;
        }

        /// <summary>
        /// Granular is dry; liquid, gas and solution are liquid; dry inoculant is inoculant; any
        /// other form is unknown.
        /// </summary>
        private MaterialClassification GetMaterialClassification(ProductForm form)
        {
            switch (form)
            {
                case ProductForm.Granular:
                    return MaterialClassification.Dry;
                case ProductForm.Liquid:
                case ProductForm.Gas:
                case ProductForm.Solution:
                    return MaterialClassification.Liquid;
                case ProductForm.DryInoculant:
                    return MaterialClassification.Inoculant;
                default: return MaterialClassification.Unknown;
            }
        }
        /// <summary>
        ///  Sets the units, etc, based on the JD Recommendations in Section 8.12.4 Minimum Data Set Metrics.
        ///  Not exactly sure, but according to JD Recommendations, when liquids, the units, and tag should be 
        ///    MDSMetricLiquidProductRate=32
        ///    MDSMetricSolutionRate=31.
        ///
        /// liquid is set by a number of tests...
        /// 
        /// Keep in mind, a crop (seed - not the crop used by vairety map) could be mixed(IsLiquid), liquid, or dry/granular?
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        private int GetSolutionRateTag(Units units, ProductForm form)
        {
            // Granular form, or centiliter or liquid-volume units, give 31; everything else gives
            // 32. A granular product in bushels gives 31, and a liquid in bushels gives 32.
            return ((form == ProductForm.Granular ||
                    units == Units.Centiliter ||
                    units == Units.LiquidVolume) ? 31 : 32);
        }

        /// <summary>
        ///  Sets the units, etc, based on the JD Recommendations in Section 8.12.4 Minimum Data Set Metrics.
        ///  Not exactly sure, but according to JD Recommendations, when liquids, the units, and tag should be 
        ///    MDSMetricLiquidProductRate=32
        ///    MDSMetricSolutionRate=31.
        ///    
        ///  liquid is set by a number of tests...
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        private UnitOfMeasure GetSolutionRateUnits(Units unit, ProductForm form)
        {
            switch (unit)
            {
                case Units.PlantsPer1000Meters:
                case Units.SeedsPer1000Meters:
                    return UnitSystemManager.Instance.UnitOfMeasures["kg1[m2]-1"];

                case Units.Centiliter:
                case Units.LiquidVolume:
                    return UnitSystemManager.Instance.UnitOfMeasures["l1[m2]-1"];

                default:
                    // When no unit case matches, liquid forms (liquid, gas, solution) fall to volume per
                    // area and every other form, granular included, to mass per area.
                    return (GetMaterialClassification(form) == MaterialClassification.Liquid) ? UnitSystemManager.Instance.UnitOfMeasures["l1[m2]-1"] : UnitSystemManager.Instance.UnitOfMeasures["kg1[m2]-1"];
            }
        }
        /// <summary>
        /// Gets all the implements.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="setup"></param>
         private void WriteImplements(GS3ModelFactory factory, ISetup setup)
            {
                //Add all Implements.

                foreach (var implement in _summary.Implements.OrderBy(o => o.Name).ToList())
                {
                    GetOrAddImplement(implement, factory, setup); ;
                }
            }

            /// <summary>
            /// Every implement uses the out-of-box "other" implement type; a null serial number
            /// becomes an empty string.
            /// </summary>
            private IImplement GetOrAddImplement(Implement implement, GS3ModelFactory factory, ISetup setup)
            {
                if (implement == null)
                {
                    return null;
                }

                var id = implement.GetGuid();

                var jdImpl = setup.FindImplement(id);

                if (jdImpl == null)
                {
                    var jdImplType = setup.FindImplementType(JDOutOfBoxType.ImplementType_Other.Id);
                    jdImpl = factory.CreateImplement(id, _objectNameMap.GetUniqueName(typeof(Implement), implement), implement.SerialNumber ?? string.Empty, jdImplType);
                    setup.Implements.Add(jdImpl);
                }

                return jdImpl;
            }

        /// <summary>
        /// Write the work orders file.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="setup"></param>
        private void WriteWorkOrders(GS3ModelFactory factory, ISetup setup)
        {
            foreach (var workOrder in _summary.WorkOrders)
            {
                var jdTask = factory.CreateTask(_objectNameMap.GetUniqueName(typeof(WorkOrder), workOrder, workOrder.Name));
                // The responsible operator is used first, then the first listed operator with a
                // GUID, and otherwise `Guid.Empty`.
                jdTask.Operator = setup.FindOperator(workOrder.ResponsibleOperator?.Guid ?? workOrder.Operators.FirstOrDefault(op => op.Operator?.Guid != null)?.Operator.Guid ?? Guid.Empty);
                // Only the first vehicle with a GUID is used as the task's machine.
                jdTask.Machine = setup.FindMachine(workOrder.Vehicles.FirstOrDefault(v => v.Vehicle?.Guid != null)?.Vehicle.Guid ?? Guid.Empty);
                // Every listed implement is looked up; an entry without a GUID is looked up as
                // `Guid.Empty`.
                jdTask.Implements = workOrder.Implements.Select(i => setup.FindImplement(i?.Implement?.Guid ?? Guid.Empty)).ToList();
                jdTask.Comment = $"{workOrder.Name} - {workOrder.StartUtc}";
                setup.Tasks.Add(jdTask);
            }

        }

        /// <summary>
        /// Write the layers files.
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="setup"></param>
        private void WriteLayers(GS3ModelFactory factory, ISetup setup)
        {
            foreach (var field in _summary.Fields)
            {
                var jdField = setup.FindField(field.Guid.Value);
                if (jdField != null)
                {
                    WriteFieldLayers(jdField, factory, setup, field.VarietyMap,
                         _summary.WorkOrders.Where(o => o.Field != null && o.Field == field && o.RxMap != null));
                }
            }
        }

        private void WriteFieldLayers(IField jdField, GS3ModelFactory factory, ISetup setup, VarietyMap varietyMap, IEnumerable<WorkOrder> workOrders)
        {
            // Because `&&` binds tighter than `||`, this returns early for a null field, or when
            // there is neither a variety map nor any Rx work order.
            if (jdField == null || varietyMap == null && !workOrders.Any())
            {
                return;
            }

            // One export stream per field is shared by every Rx map and the variety map written
            // below.
            var stream = factory.CreateFieldExportStream(jdField);

            foreach (var workOrder in workOrders)
            {
                WriteRxMap(jdField, workOrder.RxMap, factory, stream, setup);
            }
            if (varietyMap != null)
            {
                WriteVarietyMap(jdField, varietyMap, factory, stream);
            }
        }

        /// <summary>
        /// Rasterizes the Rx map over its polygons' bounding rectangle, then builds one
        /// prescription layer per channel and adds them all to the field stream. The stream is
        /// exported only if it reports itself valid.
        /// </summary>
        private void WriteRxMap(IField jdField, RxMap rxMap, GS3ModelFactory factory, IFieldExportStream stream, ISetup setup)
        {
            var boundingRect = PolygonUtilities.GetBoundingRect(rxMap.Polygons, (p) => p.Geometry);

            int gridRows = 0;
            int gridColumns = 0;
            double rowSize = 0;
            double columnSize = 0;

            // The grid size here must match the one `CreateSpatialRasterLayer` computes, which
            // repeats this call with the same rectangle and settings.
            PolygonUtilities.GetRasterSettings(boundingRect, JDUserSettings.RasterizationSetup, out gridRows, out gridColumns, out rowSize, out columnSize);
            Dictionary<int, IList<double>> rxChannelValues = new Dictionary<int, IList<double>>();

            //Get values
            var rxValues = PolygonUtilities.Rasterize(rxMap, boundingRect.Left, boundingRect.Bottom, gridRows, gridColumns, rowSize, columnSize, rxChannelValues);
            //Get the prescription layers.
            var prescriptionLayers = new List<IPrescriptionLayer>();

            foreach (var rxChannel in rxMap.Channels)
            {
                //Add the product if not there
                AddProduct(rxChannel.Product, factory, setup);

                //Get the name by searching the map, as it could have chanaged from rxChannel.Product.Name
                var jdProductName = _objectNameMap.GetUniqueName(typeof(Product), rxChannel.Product);

                //MBRs
                var jdMBR = CreateDefaultMBR(factory, boundingRect.ToPointCycle());

                //Presription Layer Type
                var jdPresType = GetPrescriptionType(rxChannel.Product.Form);

                //Set the GK Value (which is the first entry in the List)
                var outOfFieldValue = rxChannel.DefaultRate;

                //Get the Rx Channel index
                int index = rxMap.Channels.IndexOf(rxChannel);

                //Create a min/max of all the rx rates.
                var jdRxData = factory.CreateRxData(jdPresType.ToString() + "_" + rxChannel.Product.Name, rxChannel.Product.Guid ?? Guid.Empty, jdPresType);

                //the UOMs - Which UOM source and targe?
                jdRxData.SourceUOM = GetUnitsString(rxChannel.Units);
                jdRxData.TargetUOM = jdRxData.SourceUOM;
                // The rate list is the lookup table: cells in the raster hold positions in this
                // list, not rates.
                jdRxData.RxRates = rxChannelValues[index];

                // Out-of-field and loss-of-GPS both use the channel's default rate.
                jdRxData.OutOfFieldRxRate = jdRxData.CreateRxRate(outOfFieldValue);
                jdRxData.LossOfGpsRxRate = jdRxData.CreateRxRate(outOfFieldValue);
                jdRxData.MinRxRate = jdRxData.CreateRxRate(jdRxData.RxRates.Min());
                jdRxData.MaxRxRate = jdRxData.CreateRxRate(jdRxData.RxRates.Max());

                var jdPresLayer = factory.CreateRxLayer(jdProductName, jdField, jdMBR);
                jdPresLayer.GeometryType = global::RallaRia.EIC.Models.RCD.Enums.GeometryType.SpatialGrid;
                jdPresLayer.Data = jdRxData;
                jdPresLayer.RasterLayer = CreateSpatialRasterLayer(rxMap, rxChannel, rxValues, boundingRect, jdPresLayer.Data);
                prescriptionLayers.Add(jdPresLayer);

            }

            // Layers are added only after every channel is built.
            foreach (var jdPresLayer in prescriptionLayers)
            {
                
                stream.PrescriptionLayers.Add(jdPresLayer);
            }

            if (stream.IsValid)
            {
                stream.Export();
            }
        }

        /// <summary>
        /// Assigns each distinct product GUID in the variety map a one-byte alias in first-seen
        /// order. It then rasterizes the map into a grid of aliases and exports the field stream if
        /// valid.
        /// </summary>
        private void WriteVarietyMap(IField jdField, VarietyMap varietyMap, GS3ModelFactory factory, IFieldExportStream stream)
        {
            byte index = 1;
            //VarityLookupAlias is simply 1 to n int4.
            var lookupAlias = varietyMap.Polygons.Select(vp => vp.Product.Guid ?? Guid.Empty).Distinct().ToDictionary(guid => guid, guid => index++);
            
            var boundingRect = PolygonUtilities.GetBoundingRect(varietyMap.Polygons, (p) => p.Polygon);

            // The rectangle goes through the plain point overload, without the latitude and
            // longitude filtering used for boundaries.
            var jdMBR = CreateDefaultMBR(factory, boundingRect.ToPointCycle());
            var jdVMData = factory.CreateVarietyData(lookupAlias);
            jdVMData.DataPlaneID = "VarietyLocatorLookup";
            var jdVMLayer = factory.CreateVarietyLocatorLayer(jdMBR, jdVMData);

            jdVMLayer.GeometryType = global::RallaRia.EIC.Models.RCD.Enums.GeometryType.SpatialGrid;
            jdVMLayer.FieldID = jdField.ID;
            jdVMLayer.Data = jdVMData;

            jdVMLayer.RasterLayer = CreateSpatialRasterLayer(varietyMap, boundingRect, jdVMLayer.Data);

            stream.VarietyLocatorLayer = jdVMLayer;

            if (stream.IsValid)
            {
                stream.Export();
            }
        }

        /// <summary>
        /// Fills one Int32 grid cell by cell with the position of that cell's rate in
        /// `rxData.RxRates`. Cells whose value is null or not in the list are left unwritten.
        /// </summary>
        private ISpatialRasterLayer CreateSpatialRasterLayer(RxMap rxMap, RxChannel rxChannel, double?[,,] rxValues, Rectangle boundingRect, IPrescriptionData rxData)
        {
            int gridColumns;
            int gridRows;
            double rowSize;
            double columnSize;

            // Rows and columns come from the same GetRasterSettings call as in WriteRxMap. The
            // rxValues index [channel, row, col] and the loop bounds here must stay consistent
            // with that order.
            PolygonUtilities.GetRasterSettings(boundingRect, JDUserSettings.RasterizationSetup, out gridRows, out gridColumns, out rowSize, out columnSize);
           
            var units = UnitSystemManager.Instance.UnitOfMeasures["arcdeg"];
            // The grid extent is the bounding rectangle in arc-degrees, with top as north and left
            // as west.
            var se = new DefSpatialExtent()
            {
                North = new BaseNumber(boundingRect.Top, units),
                East = new BaseNumber(boundingRect.Right, units),
                South = new BaseNumber(boundingRect.Bottom, units),
                West = new BaseNumber(boundingRect.Left, units)
            };

            var gridLayer = new DefRasterGridLayer(se, gridColumns, gridRows);
            // The value column is created on this grid and stored on the data object, so the loop
            // below writes through it.
            rxData.SpatialValue = gridLayer.AddSpatialValueInt32();
           
            //Write Points...

            int channelIndex = rxMap.Channels.IndexOf(rxChannel);

            for (int col = 0; col < gridColumns; col++)
            {
                for (int row = 0; row < gridRows; row++)
                {
                    // Selects the cell first; the value written next goes to this cell.
                    gridLayer.SetCurrentCell(col, row);
                    var currentValue = rxValues[channelIndex, row, col];
                    if (currentValue != null)
                    {
                        // Match is by exact double equality. With rates [100, 150, 200], a cell of
                        // 150 stores 1.
                        var rxRateIndex = rxData.RxRates.IndexOf(currentValue.Value);
                        if (rxRateIndex > -1)
                        {
                            ((ISpatialValueInt32)rxData.SpatialValue).Value = rxRateIndex;
                        }
                    }
                }
            }
            return gridLayer;
        }

        /// <summary>
        /// Fills the grid with each cell's product alias from `vmData.ProductAliasMap`; cells whose
        /// product has no alias stay unwritten.
        /// </summary>
        private ISpatialRasterLayer CreateSpatialRasterLayer(VarietyMap varietyMap, Rectangle boundingRect, IVarietyData vmData)
        {
            int gridColumns;
            int gridRows;
            double rowSize;
            double columnSize;

            // Rows and columns are received as in the Rx raster, and the product array is indexed
            // [row, col].
            PolygonUtilities.GetRasterSettings(boundingRect, JDUserSettings.RasterizationSetup, out gridRows, out gridColumns, out rowSize, out columnSize);

            // The variety rasterizer returns one product, or null, per cell.
            var product = PolygonUtilities.Rasterize(varietyMap, boundingRect.Left, boundingRect.Bottom, gridRows,
                gridColumns, rowSize, columnSize);

            var units = UnitSystemManager.Instance.UnitOfMeasures["arcdeg"];
            var se = new DefSpatialExtent()
            {
                North = new BaseNumber(boundingRect.Top, units),
                East = new BaseNumber(boundingRect.Right, units),
                South = new BaseNumber(boundingRect.Bottom, units),
                West = new BaseNumber(boundingRect.Left, units)
            };

            var gridLayer = new DefRasterGridLayer(se, gridColumns, gridRows);
            vmData.SpatialValue = gridLayer.AddSpatialValueInt32();

            //Write Points...

            for (int col = 0; col < gridColumns; col++)
            {
                for (int row = 0; row < gridRows; row++)
                {
                    gridLayer.SetCurrentCell(col, row);
                    var currentValue = product[row, col];
                    byte alias = 0;
                    // An empty cell is looked up as `Guid.Empty`, so it gets an alias only when
                    // some polygon's product has no GUID.
                    if (vmData.ProductAliasMap.TryGetValue(currentValue?.Guid ?? Guid.Empty, out alias))
                    {
                        ((ISpatialValueInt32)vmData.SpatialValue).Value = alias;
                    }
                }
            }
            return gridLayer;
        }

        /// <summary>
        /// Gets the type of the prescription from the product type.
        /// </summary>
        /// <param name="productForm"></param>
        /// <returns></returns>
        private static global::RallaRia.EIC.Models.RCD.Enums.PrescriptionType GetPrescriptionType(ProductForm productForm)
        {
            var jdPresType = global::RallaRia.EIC.Models.RCD.Enums.PrescriptionType.Fertilizer;

            switch (productForm)
            {
                case ProductForm.Liquid:
                    jdPresType = global::RallaRia.EIC.Models.RCD.Enums.PrescriptionType.Fertilizer;
                    break;

                case ProductForm.DryInoculant:
                    jdPresType = global::RallaRia.EIC.Models.RCD.Enums.PrescriptionType.Inoculant;
                    break;

                case ProductForm.Gas:
                    jdPresType = global::RallaRia.EIC.Models.RCD.Enums.PrescriptionType.ApplicationRate;
                    break;

                case ProductForm.Granular:
                    jdPresType = global::RallaRia.EIC.Models.RCD.Enums.PrescriptionType.ApplicationRate;
                    break;

                case ProductForm.Solution:
                    jdPresType = global::RallaRia.EIC.Models.RCD.Enums.PrescriptionType.Planting;
                    break;
            }
            return jdPresType;
        }

        /// <summary>
        /// Returns the Rx source/target UOMs.
        /// </summary>
        /// <param name="units">The units.</param>
        /// <returns></returns>
        private static string GetUnitsString(Units units)
        {
            var retVal = "";
            switch (units)
            {
                case Units.LiquidVolume:
                    retVal = "l1[m2]-1";
                    break;

                case Units.SeedsPer1000Meters:
                    retVal = "kg1[m2]-1";
                    break;
                case Units.HundredSeeds:
                case Units.Seeds:
                    retVal = "seeds1[m2]-1";
                    break;
            }

            return retVal;
        }
        #endregion Methods

        #region Fields (2)

        /// <summary>
        /// Set by each `WriteFiles` call and read by every writer method below it.
        /// </summary>
        private Summary _summary;
        private IJDWriterSettings _userSettings;

        private GreenStarCrops _gsCrops = new GreenStarCrops();
        /// <summary>
        /// Cleared at the start of each write, so unique names are assigned per write.
        /// </summary>
        private JDObjectNameMap _objectNameMap = new JDObjectNameMap();

        /// <summary>
        /// Maps custom chemical type names to the IDs made for them. It lives as long as the writer
        /// and is never cleared by `WriteFiles`.
        /// </summary>
        private Dictionary<string, Guid> _chemicalTypes = new Dictionary<string, Guid>();

        #endregion Fields
    }
}
