/*
 * Converts a FarmModel Summary into an ADAPT ApplicationDataModel and, through WriteFiles, passes
 * it to an ADAPT plugin chosen by Context for export. WriteSummary stores the summary in _summary
 * and then runs the Map methods in a fixed order. That order matters because later steps find
 * catalog entries, by Brimeto unique id, that earlier steps created: farms need growers, fields
 * need farms, seeds need crops, tank mixes need their ingredients, and logged data needs fields,
 * farms and products. Logged sessions become OperationData whose spatial records and device
 * element uses are supplied later through delegates.
 */
namespace Brimeto.Ag.FarmModel.ADAPT
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
    using AgGateway.ADAPT.ApplicationDataModel.Common;
    using AgGateway.ADAPT.ApplicationDataModel.Equipment;
    using AgGateway.ADAPT.ApplicationDataModel.Guidance;
    using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
    using AgGateway.ADAPT.ApplicationDataModel.Logistics;
    using AgGateway.ADAPT.ApplicationDataModel.Products;
    using AgGateway.ADAPT.ApplicationDataModel.FieldBoundaries;
    using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
    using AgGateway.ADAPT.ApplicationDataModel.Prescriptions;
    using AgGateway.ADAPT.ApplicationDataModel.ReferenceLayers;
    using AgGateway.ADAPT.ApplicationDataModel.Representations;
    using AgGateway.ADAPT.ApplicationDataModel.Shapes;
    using AgGateway.ADAPT.PluginManager;
    using AgGateway.ADAPT.Representation.RepresentationSystem;
    using Brimeto.Ag.FarmModel;
    using Brimeto.Ag.FarmModel.Extensions;
    using Brimeto.Ag.FarmModel.Guidance;
    using Brimeto.Ag.FarmModel.Rasterization;
    using Brimeto.Ag.FarmModel.Spatial;
    using Brimeto.Ag.FarmModel.Spatial.Utilities;
    using Field = Brimeto.Ag.FarmModel.Field;
    using Point = Brimeto.Ag.FarmModel.Spatial.Point;
    using Polygon = Brimeto.Ag.FarmModel.Spatial.Polygon;
    using Product = Brimeto.Ag.FarmModel.Product;
    using NumericRepresentation = AgGateway.ADAPT.ApplicationDataModel.Representations.NumericRepresentation;
    using EnumeratedRepresentation = AgGateway.ADAPT.ApplicationDataModel.Representations.EnumeratedRepresentation;

    /// <summary>
    /// Write FarmModel objects to ADAPT
    /// </summary>
    public class AdaptWriter : IWriter
    {
        /// <summary>
        /// The holding model of the summary
        /// </summary>
        private Summary _summary;

        /// <summary>
        /// Holding device element for sensors that have no metadata
        /// </summary>
        private DeviceElement _sensorDeviceElement;

        /// <summary>
        /// Holding device element config for sensors that have no metadata
        /// </summary>
        private DeviceElementConfiguration _sensorDeviceElementConfig;

        /// <summary>
        /// The user settings
        /// </summary>
        private Settings _userSettings;

        /// <summary>
        /// Gets or sets the appname for the export file
        /// </summary>
        public string Application { get; set; }

        /// <summary>
        /// Gets or sets the version for the export file
        /// </summary>
        public string ApplicationVersion { get; set; }

        /// <summary>
        /// Gets or sets the adapt context for the export file
        /// </summary>
        public string Context { get; set; }

        /// <summary>
        /// Gets or sets the user settings
        /// </summary>
        public Settings UserSettings
        {
            // Creates default AdaptWriterSettings on first read when none were passed to the
            // constructor, including when the constructor was given null. Later reads return the
            // same instance, so changes made through it persist for this writer.
            get
            {
                if (_userSettings == null)
                {
                    _userSettings = new AdaptWriterSettings();
                }

                return _userSettings;
            }
        }

        /// <summary>
        /// Gets or sets the user settings of the writer
        /// </summary>
        private AdaptWriterSettings AdaptUserSettings
        {
            // Both places that assign _userSettings store an AdaptWriterSettings, so this cast
            // does not yield null. WriteSummary reads ProfileName through it and
            // CreateVarietyLocatorLayer reads RasterizationSetup through it.
            get { return UserSettings as AdaptWriterSettings; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdaptWriter"/> class.
        /// </summary>
        public AdaptWriter()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdaptWriter"/> class.
        /// </summary>
        /// <param name="settings">The ADAPT settings</param>
        public AdaptWriter(AdaptWriterSettings settings)
        {
            // A null argument is tolerated here, because the UserSettings getter then falls back
            // to default settings.
            _userSettings = settings;
        }

        /// <summary>
        /// Writes the MITEVEX XML file to the specified folder.
        /// </summary>
        /// <param name="summary">The Client Management data that is to be exported.</param>
        /// <param name="folder">The folder to write to.</param>
        public void WriteFiles(Summary summary, string folder)
        {
            ApplicationDataModel model = null;
            try
            {
                // Plugins are loaded from an ADAPT\Plugins folder under the process's current
                // working directory, so that directory decides which plugins can be found.
                PluginFactory factory = new PluginFactory(Directory.GetCurrentDirectory() + @"\ADAPT\Plugins\");
                // Context names both the plugin to load and the license it is initialized with on
                // the next line.
                IPlugin plugin = factory.GetPlugin(Context);
                plugin.Initialize(AdaptLicenses.GetLicense(Context));

                // The model is built only after the plugin has loaded and initialized, so a plugin
                // that cannot be obtained fails before any mapping work is done.
                model = this.WriteSummary(summary);
                plugin.Export(model, folder);
            }
            catch (Exception ex)
            {
                // The failure is recorded in the summary's log, with the target folder as the file
                // name, and is then thrown again so the caller still sees it.
                summary.LogMessages.Add(
                    new LogMessage()
                    {
                        StatusCode = StatusCode.Error,
                        FileName = folder,
                        Message = "There was an error exporting the data to ADAPT.",
                        Exception = ex
                    });
                throw ex;
            }
        }

        /// <summary>
        /// Writes the MITEVEX XML object from the specified Client Management summary.
        /// </summary>
        /// <param name="summary">The Client Management data that is to be exported.</param>
        public ApplicationDataModel WriteSummary(Summary summary)
        {
            // The summary is kept in a field because every Map method reads its collections from
            // _summary rather than taking it as a parameter. The public Map methods therefore
            // expect WriteSummary to have set it first.
            _summary = summary;
            // The ProfileName from the settings becomes the catalog description.
            ApplicationDataModel model = new ApplicationDataModel()
            {
                Catalog = new Catalog() { Description = AdaptUserSettings.ProfileName },
                Documents = new Documents()
            };

            // Order matters from here on. Each step resolves references by looking up objects that
            // earlier steps added, for example farms find their grower among the growers added
            // here; a grower added later would leave the farm's GrowerId null.
            this.MapClients(model);
            this.MapFarms(model);
            // Crops are mapped before fields because field mapping can create seed products
            // through the variety map, and MapSeed looks up the seed's crop to set CropId.
            this.MapCrops(model);
            this.MapFieldData(model);
            // Products come after fields. Seeds already added by a variety map are found again by
            // their unique id and are not added twice.
            this.MapProducts(model);
            this.MapOperators(model);
            this.MapVehicles(model);
            this.MapImplements(model);
            // Logged data is mapped last because it resolves the fields, farms and products that
            // the steps above placed in the catalog.
            this.MapTasksToLoggedData(model);
            
            return model;
        }

        /// <summary>
        /// Maps the CM Client objects to ADAPT
        /// </summary>
        /// <param name="model">The adapt model.</param>
        public void MapClients(ApplicationDataModel model)
        {
            foreach (var c in _summary.Clients)
            {
                // Each client becomes one grower tagged with the client's Guid, which is created
                // if the client has none, so that farms can find it by that id.
                var grower = new Grower() { Name = c.Name };
                grower.Id.AddBrimetoUniqueId(c.GetOrCreateGuid());
                model.Catalog.Growers.Add(grower);
            }
        }

        /// <summary>
        /// Maps the CM Farm objects to ADAPT
        /// </summary>
        /// <param name="model">The adapt model.</param>
        public void MapFarms(ApplicationDataModel model)
        {
            foreach (var farm in _summary.Farms)
            {
                // GrowerId stays null when the farm has no client, or when no grower carries the
                // client's Guid.
                var adaptFarm = new AgGateway.ADAPT.ApplicationDataModel.Logistics.Farm()
                {
                    Description = farm.Name,
                    GrowerId = model.Catalog.Growers.FirstOrDefault(g => g.Id.EqualsBrimetoUniqueId(farm.Client?.Guid))?.Id?.ReferenceId
                };

                // The farm's Guid is attached to the id so that fields and tasks can find this
                // farm by it.
                adaptFarm.Id.AddBrimetoUniqueId(farm.GetOrCreateGuid());
                model.Catalog.Farms.Add(adaptFarm);
            }
        }

        /// <summary>
        /// Maps the CM Field objects to ADAPT
        /// </summary>
        /// <param name="model">The adapt model.</param>
        public void MapFieldData(ApplicationDataModel model)
        {
            foreach (var field in _summary.Fields)
            {
                // Area, farm link and guidance groups are resolved while the field is built.
                // MapFieldGuidance also adds the groups and their patterns to the catalog as a
                // side effect.
                var adaptField = new AgGateway.ADAPT.ApplicationDataModel.Logistics.Field()
                {
                    Description = field.Name,
                    Area = GetFieldArea(model, field),
                    FarmId = model.Catalog.Farms.FirstOrDefault(f => f.Id.EqualsBrimetoUniqueId(field.Farm?.Guid))?.Id?.ReferenceId,
                    GuidanceGroupIds = MapFieldGuidance(model, field.GuidanceGroups)
                };

                // The field must be in the catalog before the layer mappers below run, because
                // they look up this field's reference id by its Guid to fill FieldIds.
                adaptField.Id.AddBrimetoUniqueId(field.GetOrCreateGuid());
                model.Catalog.Fields.Add(adaptField);
                // A boundary record is written only for fields that have a boundary; fields
                // without one still get a catalog entry.
                if (field.Boundary != null)
                {
                    model.Catalog.FieldBoundaries.Add(
                        new FieldBoundary()
                        {
                            FieldId = adaptField.Id.ReferenceId,
                            SpatialData = field.Boundary?.ConvertMultiPoly()
                        });
                }

                // Variety and obstacle layers are appended to the model's layer list per field,
                // after the field itself has been registered.
                MapVarietyMap(model, field);

                MapObstacleLayer(model, field);
            }
        }
        
        /// <summary>
        /// Maps the CM Variety maps to ADAPT
        /// </summary>
        /// <param name="model">The adapt model.</param>
        /// <param name="fmField">The field which may have an Variety map.</param>
        private void MapVarietyMap(ApplicationDataModel model, Field fmField)
        {
            // Nothing is added for a field without a variety map. CreateVarietyLocatorLayer can
            // also return null, for example when the map has no polygons, and that result is
            // skipped.
            if (fmField?.VarietyMap == null)
            {
                return;
            }

            var varietyLocatorLayer = this.CreateVarietyLocatorLayer(model, fmField);

            if (varietyLocatorLayer != null)
            {
                model.GetOrCreateLayerList().Add(varietyLocatorLayer);
            }
        }

        /// <summary>
        /// Creates ADAPT varietyLocator rasterized layers from Client Management Variety polygon map objects.
        /// </summary>
        /// <param name="model">ADAPT model</param>
        /// <param name="fmField">CM field containing the Variety Locator polygon map objects</param>
        /// <returns>The ADAPT varietyLocator Reference layer</returns>
        private RasterReferenceLayer CreateVarietyLocatorLayer(ApplicationDataModel model, Field fmField)
        {
            // The null check is repeated so that this method also holds up when called on its own.
            if (fmField?.VarietyMap == null)
            {
                return null;
            }

            // If there are zero polygons, there is no layer
            if (fmField.VarietyMap.Polygons.Count <= 0)
            {
                return null;
            }

            var fmFieldOrigin = fmField.GetOrCreateOrigin(false);

            // Calculate bounding box of the polygons
            Rectangle bbox = fmField.VarietyMap.Polygons.GetBoundingRect(p => p.Polygon);

            // GetRasterSettings derives the grid from the bounding box and the user's
            // rasterization setup. It returns the row and column counts and the vertical and
            // horizontal cell sizes, which are then written to the layer in meters.
            int columns;
            int rows;
            double resolutionH;
            double resolutionV;
            PolygonUtilities.GetRasterSettings(bbox, this.AdaptUserSettings.RasterizationSetup, out rows, out columns, out resolutionV, out resolutionH);

            // The bounding polygon is the first polygon of the field boundary, so a boundary made
            // of several parts contributes only its first part here.
            var varietyLocatorLayer = new RasterReferenceLayer()
            {
                LayerType = ReferenceLayerTypeEnum.Rasterized,
                Description = fmField.Name,
                Origin = fmFieldOrigin?.ConvertPoint(),
                BoundingPolygon = fmField.Boundary.ConvertMultiPoly()?.Polygons?.FirstOrDefault(),
                FieldIds = model.Catalog.Fields.Select(f => f.Id).GetReferenceIdAsList(fmField?.Guid),
                RowCount = rows,
                ColumnCount = columns,
                CellHeight = resolutionV.GetNumericRepresentationValue(Units.Meter, RepresentationInstanceList.vrVerticalProfileGridSize),
                CellWidth = resolutionH.GetNumericRepresentationValue(Units.Meter, RepresentationInstanceList.vrHorizontalProfileGridSize),
            };

            // Create layer data
            var fmLocatorValueClasses = fmField.VarietyMap.Polygons.Select(p => p.Product as Seed).Where(s => s != null).Distinct();
            // Maps each distinct seed in the variety map to the reference id of its catalog
            // product, creating the product when it is missing. Polygons whose product is not a
            // Seed are dropped by the cast and filter above, and seeds whose product has no
            // reference id get no entry.
            var varietyLocatorIds = new Dictionary<Product, int>();
            foreach (var fmLocatorValueClass in fmLocatorValueClasses)
            {
                var varietyLocatorProduct = this.MapSeed(model, fmLocatorValueClass);
                if (varietyLocatorProduct?.Id?.ReferenceId != null)
                {
                    varietyLocatorIds.Add(fmLocatorValueClass, varietyLocatorProduct.Id.ReferenceId);
                }
            }

            // Convert the seed map to representation
            Product[,] rasterizedProducts = fmField.VarietyMap.Rasterize(bbox.Left, bbox.Bottom, rows, columns, resolutionV, resolutionH);

            // Marshal into a raster object
            var rasterized = new RasterData<StringRepresentation, string>()
            {
                Representation = new StringRepresentation(),
                Values = new string[columns, rows]
            };
            // Rasterize returns a grid indexed [row, column], while Values is sized [columns,
            // rows], so each cell is transposed as it is written. For example, with 3 rows and 2
            // columns, rasterizedProducts[2, 1] lands in Values[1, 2].
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    var fmLocatorValueClass = rasterizedProducts[row, column];
                    // Cells without a product are stored as an empty string. A cell with a seed
                    // holds the decimal text of that seed's product reference id, so a reference
                    // id of 12 is stored as "12".
                    int? varietyIndex = fmLocatorValueClass == null ? (int?)null : varietyLocatorIds.FirstOrDefault(p => p.Key == fmLocatorValueClass).Value;
                    rasterized.Values[column, row] = varietyIndex?.ToString() ?? string.Empty;
                }
            }

            // This single string raster is the only value set on the layer.
            varietyLocatorLayer.StringRasterValues.Add(rasterized);

            return varietyLocatorLayer;
        }

        /// <summary>
        /// Maps the CM Landmark maps to ADAPT ShapeReferenceLayer
        /// </summary>
        /// <param name="model">The adapt model.</param>
        /// <param name="fmField">The field which may have Landmarks.</param>
        private void MapObstacleLayer(ApplicationDataModel model, Field fmField)
        {
            // Skips fields whose Landmarks is null or empty, so no empty shape layer is ever
            // written.
            if (fmField.Landmarks?.Any() != true)
            {
                return;
            }

            try
            {
                // The bounding polygon covers all landmark geometries. Each landmark then becomes
                // one shape lookup whose only attribute is the landmark's name as a string value.
                var shapeLayer = new ShapeReferenceLayer()
                {
                    LayerType = ReferenceLayerTypeEnum.ShapeBased,
                    Description = fmField.Name,
                    BoundingPolygon = fmField.Landmarks.Select(l => l.Geometry).GetBoundingPolygon(),
                    FieldIds = model.Catalog.Fields.Select(f => f.Id).GetReferenceIdAsList(fmField?.Guid),
                };

                // Create layer data
                foreach (var fmLandmark in fmField.Landmarks)
                {
                    shapeLayer.ShapeLookups.Add(
                        new ShapeLookup()
                        {
                            Shape = fmLandmark.Geometry.ConvertGeometry(),
                            SpatialAttribute = new SpatialAttribute()
                            {
                                Values = new List<RepresentationValue>() { new StringValue() { Value = fmLandmark.Name } }
                            }
                        });
                }

                // The layer is added only after every landmark has converted, so any exception
                // leaves the whole layer out.
                model.GetOrCreateLayerList().Add(shapeLayer);
            }
            catch (Exception ex)
            {
                // Errors are logged to the summary and swallowed, so one bad obstacle layer does
                // not stop the rest of the field or the export. Unlike WriteFiles, this entry sets
                // no status code and no file name.
                _summary.LogMessages.Add(
                    new LogMessage()
                    {
                        Message = "Error writing an obstacle layer.",
                        Exception = ex
                    });
            }
        }

        /// <summary>
        /// Get the field area in Meters from Client Management
        /// </summary>
        /// <param name="model">The adapt object model.</param>
        /// <param name="field">The Client Management field.</param>
        /// <returns>Area of the field in square meters.</returns>
        private NumericRepresentationValue GetFieldArea(ApplicationDataModel model, Field field)
        {
            // Uses the first non-null value among tillable, mappable and legal area, and 0 when
            // all three are null. For example, tillable null and mappable 40000 gives 40000 square
            // meters, even if a legal area is also set.
            var area = field.TillableArea ?? field.MappableArea ?? field.LegalArea ?? 0;
            return area.GetNumericRepresentationValue(Units.SquareMeter, RepresentationInstanceList.vrReportedFieldArea);
        }

        /// <summary>
        /// Maps the field guidance.
        /// </summary>
        /// <param name="model">The adapt model.</param>
        /// <param name="guidanceGroups">The list of Guidance Groups.</param>
        /// <returns>The list of Guidance Groups</returns>
        private List<int> MapFieldGuidance(ApplicationDataModel model, IList<Brimeto.Ag.FarmModel.Guidance.PatternGroup> guidanceGroups)
        {
            // Returns one reference id per guidance group, in input order, and adds each group to
            // the catalog. An empty list of groups yields an empty list.
            var ggResult = new List<int>();
            foreach (var ggf in guidanceGroups)
            {
                var ggridx = new GuidanceGroup()
                {
                    Description = ggf.Name
                };
                // The group's Guid is attached before its patterns are processed; the group
                // collects each pattern's reference id as the pattern is added to the catalog.
                ggridx.Id.AddBrimetoUniqueId(ggf.GetOrCreateGuid());

                // Only ABLine, Spiral, Curve and Pivot patterns are converted. Any other pattern
                // type is skipped without a log entry, so the group can end up with fewer ids than
                // it had patterns.
                foreach (var guidancePatternFarmModel in ggf.Patterns)
                {
                    // AB lines are written with the APlus pattern type, and their A and B points
                    // are converted directly.
                    if (guidancePatternFarmModel is ABLine)
                    {
                        var abLineFarmModel = (ABLine)guidancePatternFarmModel;
                        var abLineADAPT = new AbLine()
                        {
                            Description = abLineFarmModel.Name,
                            A = abLineFarmModel.A.ConvertPoint(),
                            B = abLineFarmModel.B.ConvertPoint(),
                            GuidancePatternType = GuidancePatternTypeEnum.APlus
                        };
                        abLineADAPT.Id.AddBrimetoUniqueId(abLineFarmModel.GetOrCreateGuid());
                        model.Catalog.GuidancePatterns.Add(abLineADAPT);
                        ggridx.GuidancePatternIds.Add(abLineADAPT.Id.ReferenceId);
                    }
                    else if (guidancePatternFarmModel is Brimeto.Ag.FarmModel.Guidance.Spiral)
                    {
                        // Must convert this type first because its a specialized Curve
                        var spiralFarmModel = (Brimeto.Ag.FarmModel.Guidance.Spiral)guidancePatternFarmModel;
                        // A spiral is given a single converted line as its shape.
                        var spiralADAPT = new AgGateway.ADAPT.ApplicationDataModel.Guidance.Spiral()
                        {
                            Description = spiralFarmModel.Name,
                            GuidancePatternType = GuidancePatternTypeEnum.Spiral
                        };
                        spiralADAPT.Id.AddBrimetoUniqueId(spiralFarmModel.GetOrCreateGuid());
                        spiralADAPT.Shape = spiralFarmModel.Points.ConvertLine();
                        model.Catalog.GuidancePatterns.Add(spiralADAPT);
                        ggridx.GuidancePatternIds.Add(spiralADAPT.Id.ReferenceId);
                    }
                    else if (guidancePatternFarmModel is Curve)
                    {
                        var curveFarmModel = (Curve)guidancePatternFarmModel;
                        // An AB curve holds a list of shapes, and the curve's points become one
                        // line in that list.
                        var curveADAPT = new AbCurve()
                        {
                            Description = curveFarmModel.Name,
                            GuidancePatternType = GuidancePatternTypeEnum.AbCurve
                        };
                        curveADAPT.Id.AddBrimetoUniqueId(curveFarmModel.GetOrCreateGuid());
                        curveADAPT.Shape.Add(curveFarmModel.Points.ConvertLine());
                        model.Catalog.GuidancePatterns.Add(curveADAPT);
                        ggridx.GuidancePatternIds.Add(curveADAPT.Id.ReferenceId);
                    }
                    else if (guidancePatternFarmModel is Pivot)
                    {
                        // Pivot points are optional, so a missing start, center or end point
                        // leaves that property null.
                        var pivotFM = (Pivot)guidancePatternFarmModel;
                        var pivotADAPT = new PivotGuidancePattern()
                        {
                            Description = pivotFM.Name,
                            StartPoint = pivotFM.A?.ConvertPoint(),
                            Center = pivotFM.Center?.ConvertPoint(),
                            EndPoint = pivotFM.B?.ConvertPoint(),
                            GuidancePatternType = GuidancePatternTypeEnum.CenterPivot
                        };
                        pivotADAPT.Id.AddBrimetoUniqueId(pivotFM.GetOrCreateGuid());
                        model.Catalog.GuidancePatterns.Add(pivotADAPT);
                        ggridx.GuidancePatternIds.Add(pivotADAPT.Id.ReferenceId);
                    }
                }

                model.Catalog.GuidanceGroups.Add(ggridx);
                // The caller stores these ids as the field's GuidanceGroupIds.
                ggResult.Add(ggridx.Id.ReferenceId);
            }

            return ggResult;
        }

        /// <summary>
        /// Maps the CM Crop objects to ADAPT
        /// </summary>
        /// <param name="model">The adapt model.</param>
        public void MapCrops(ApplicationDataModel model)
        {
            // A crop is skipped when the catalog already has a crop with the same Guid, so
            // duplicate crops in the summary produce one ADAPT crop.
            foreach (var crop in _summary.Crops)
            {
                var existing = model.Catalog.Crops.FirstOrDefault(c => c.Id.EqualsBrimetoUniqueId(crop.Guid));
                if (existing == null)
                {
                    var adaptCrop = new AgGateway.ADAPT.ApplicationDataModel.Products.Crop() { Name = crop.Name };
                    adaptCrop.Id.AddBrimetoUniqueId(crop.GetOrCreateGuid());

                    model.Catalog.Crops.Add(adaptCrop);
                }
            }
        }

        /// <summary>
        /// Maps the CM Product objects to ADAPT
        /// </summary>
        /// <param name="model">The adapt model.</param>
        public void MapProducts(ApplicationDataModel model)
        {
            // Tank mixes are held back for the second loop, so that their ingredient products are
            // already in the catalog when MapTankMix looks them up.
            foreach (var prod in _summary.Products.Where(p => !(p is TankMix)))
            {
                // Commodities are skipped here, and fuels, non-distributed products and carriers
                // are skipped below, so none of them becomes a catalog product. Any other product
                // type that is not matched here becomes a generic product.
                if (prod is Commodity)
                {
                    continue;
                }
                else if (prod is Fertilizer)
                {
                    this.MapFertilizer(model, prod as Fertilizer);
                }
                else if (prod is Chemical)
                {
                    this.MapChemical(model, prod as Chemical);
                }
                else if (prod is Seed)
                {
                    this.MapSeed(model, prod as Seed);
                }
                else if (!(prod is Fuel || prod is NonDistributedProduct || prod is Carrier))
                {
                    this.MapGenericProduct(model, prod);
                }
            }

            var tankMixes = _summary.Products.Where(p => p is TankMix).Cast<TankMix>();
            foreach (var mix in tankMixes)
            {
                this.MapTankMix(model, mix);
            }
        }

        /// <summary>
        /// Create an generic ADAPT Product based on the given Product.
        /// </summary>
        /// <param name="model">ADAPT model</param>
        /// <param name="prod">The product to create</param>
        /// <returns>The given adapt product.</returns>
        private GenericProduct MapGenericProduct(ApplicationDataModel model, Product prod)
        {
            // Each product mapper first looks for a catalog product with the same unique id.
            // Calling it twice for one product, as the variety map and the product loop can,
            // therefore returns the first instance instead of adding another.
            var result = model.Catalog.Products.FirstOrDefault(p => p.Id.EqualsBrimetoUniqueId(prod?.Guid)) as GenericProduct;
            if (result == null)
            {
                result = new GenericProduct()
                {
                    Description = prod.Name,
                    Form = GetADAPTForm(prod.Form),
                    ProductType = ProductTypeEnum.Generic,
                    Category = GetProductCategory(prod)
                };
                result.Id.AddBrimetoUniqueId(prod.GetOrCreateGuid());
                model.Catalog.Products.Add(result);
            }

            return result;
        }

        /// <summary>
        /// Create an ADAPT TankMix based on the given TankMix.
        /// </summary>
        /// <param name="model">ADAPT model</param>
        /// <param name="mix">The tank mix to create</param>
        /// <returns>The given adapt tank mix.</returns>
        private MixProduct MapTankMix(ApplicationDataModel model, TankMix mix)
        {
            var result = model.Catalog.Products.FirstOrDefault(p => p.Id.EqualsBrimetoUniqueId(mix?.Guid)) as MixProduct;
            if (result == null)
            {
                // Dry mixes are measured in kilograms as mass, and all other forms in litres as
                // volume. The same rule is applied to each ingredient below.
                Units qtyUnits = mix.Form == ProductForm.Dry ? Units.Kilogram : Units.Litre;               
                result = new MixProduct()
                {
                    Description = mix.Name,
                    Form = GetADAPTForm(mix.Form),
                    TotalQuantity = mix.RecipeQuantity.GetNumericRepresentationValue(qtyUnits, mix.Form == ProductForm.Dry ? UnitOfMeasureDimensionEnum.Mass : UnitOfMeasureDimensionEnum.Volume),
                    ProductType = ProductTypeEnum.Mix
                };
                result.Id.AddBrimetoUniqueId(mix.GetOrCreateGuid());
                foreach (var ing in mix.Ingredients)
                {
                    var ingUnits = ing.MixComponent.Form == ProductForm.Dry ? Units.Kilogram : Units.Litre;
                    var ingDim = ing.MixComponent.Form == ProductForm.Dry ? UnitOfMeasureDimensionEnum.Mass : UnitOfMeasureDimensionEnum.Volume;
                    // Every ingredient is marked as a product and not as a carrier, whatever its
                    // actual type.
                    var component = new ProductComponent()
                    {
                        IngredientId = this.GetIngredientID(model, ing),
                        IsProduct = true,
                        IsCarrier = false,
                        Quantity = ing.Quantity.GetNumericRepresentationValue(ingUnits, ingDim)
                    };

                    result.ProductComponents.Add(component);
                }

                model.Catalog.Products.Add(result);
            }

            return result;
        }

        /// <summary>
        /// Find the corresponding  ADAPT Product for FarmModel's TankMIxIngredients
        /// </summary>
        /// <param name="model">ADAPT model</param>
        /// <param name="ing">the ADAPT ingredient</param>
        /// <returns>The given adapt tank Ingredients.</returns>
        private int GetIngredientID(ApplicationDataModel model, TankMixIngredient ing)
        {
            // The ingredient is matched to a catalog product by its Guid.
            Product product = ing.MixComponent;
            int? idx = model.Catalog.Products.FirstOrDefault(c => c.Id.EqualsBrimetoUniqueId(product.Guid))?.Id?.ReferenceId;
            if (!idx.HasValue)
            {
                // Returns -1 when the ingredient's product was not mapped, for example a carrier
                // or fuel skipped by MapProducts. The component then carries an id that matches no
                // catalog product.
                return -1;
            }

            return idx.Value;
        }

        /// <summary>
        /// Create an ADAPT Crop varietal based on the given Seed.
        /// </summary>
        /// <param name="model">ADAPT model</param>
        /// <param name="seed">The seed to create</param>
        /// <returns>The given adapt seed.</returns>
        private CropVarietyProduct MapSeed(ApplicationDataModel model, Seed seed)
        {
            // Seeds map to crop variety products. CropId falls back to 0 when the seed has no crop
            // or its crop is not in the catalog.
            var result = model.Catalog.Products.FirstOrDefault(p => p.Id.EqualsBrimetoUniqueId(seed?.Guid)) as CropVarietyProduct;
            if (result == null)
            {
                result = new CropVarietyProduct()
                {
                    Description = seed.Name,
                    Form = GetADAPTForm(seed.Form),
                    ProductType = ProductTypeEnum.Variety,
                    Category = CategoryEnum.Seed,
                    CropId = model.Catalog.Crops.FirstOrDefault(c => c.Id.EqualsBrimetoUniqueId(seed.Crop?.Guid))?.Id?.ReferenceId ?? 0
                };
                result.Id.AddBrimetoUniqueId(seed.GetOrCreateGuid());

                model.Catalog.Products.Add(result);
            }

            return result;
        }

        /// <summary>
        /// Create an ADAPT Product based on the given Chemical.
        /// </summary>
        /// <param name="model">ADAPT model</param>
        /// <param name="chem">The chemical to create</param>
        /// <returns>The given adapt chemical.</returns>
        private CropProtectionProduct MapChemical(ApplicationDataModel model, Chemical chem)
        {
            // The category comes from the chemical's type through GetProductCategory.
            var result = model.Catalog.Products.FirstOrDefault(p => p.Id.EqualsBrimetoUniqueId(chem?.Guid)) as CropProtectionProduct;
            if (result == null)
            {
                result = new CropProtectionProduct()
                {
                    Description = chem.Name,
                    Form = GetADAPTForm(chem.Form),
                    ProductType = ProductTypeEnum.Chemical,
                    Category = GetProductCategory(chem)
                };
                result.Id.AddBrimetoUniqueId(chem.GetOrCreateGuid());

                model.Catalog.Products.Add(result);
            }

            return result;
        }

        /// <summary>
        /// Create an ADAPT Product based on the given Fertilizer.
        /// </summary>
        /// <param name="model">ADAPT model</param>
        /// <param name="fert">The fertilizer to create</param>
        /// <returns>The given adapt fertilizer.</returns>
        private CropNutritionProduct MapFertilizer(ApplicationDataModel model, Fertilizer fert)
        {
            var result = model.Catalog.Products.FirstOrDefault(p => p.Id.EqualsBrimetoUniqueId(fert?.Guid)) as CropNutritionProduct;
            if (result == null)
            {
                // Fertilizers are given a form and product type here, but no category.
                result = new CropNutritionProduct()
                {
                    Description = fert.Name,
                    Form = GetADAPTForm(fert.Form),
                    ProductType = ProductTypeEnum.Fertilizer
                };
                result.Id.AddBrimetoUniqueId(fert.GetOrCreateGuid());
                model.Catalog.Products.Add(result);
            }

            return result;
        }

        /// <summary>
        /// Maps the CM Implement objects to ADAPT
        /// </summary>
        /// <param name="model">ADAPT object model</param>
        public void MapImplements(ApplicationDataModel model)
        {
            // Each implement yields a device element of type Implement and one implement
            // configuration. The configuration carries the width and lateral offset in meters and
            // is linked to the element through the element's reference id.
            foreach (var implement in _summary.Implements)
            {
                var deviceElement = new DeviceElement()
                {
                    Description = implement.Name,
                    SerialNumber = implement.SerialNumber,
                    DeviceElementType = DeviceElementTypeEnum.Implement
                };
                deviceElement.Id.AddBrimetoUniqueId(implement.GetOrCreateGuid());
                model.Catalog.DeviceElements.Add(deviceElement);

                var deConfig = new ImplementConfiguration()
                {
                    Description = deviceElement.Description,
                    DeviceElementId = deviceElement.Id.ReferenceId,
                    Width = implement.Width.GetNumericRepresentationValue(Units.Meter, RepresentationInstanceList.vrEquipmentWidth),
                    YOffset = implement.LROffset.GetNumericRepresentationValue(Units.Meter, RepresentationInstanceList.vrLateralOffset)
                };
                model.Catalog.DeviceElementConfigurations.Add(deConfig);
            }
        }

        /// <summary>
        /// Maps the CM Vehicle objects to ADAPT
        /// This is an unfortunate name but these objects are actually what you would call towable "machines" like sprayers, tenders, applicators
        /// </summary>
        /// <param name="model">ADAPT object model</param>
        public void MapVehicles(ApplicationDataModel model)
        {
            // Each vehicle becomes a Machine device element with one machine configuration.
            foreach (var vehicle in _summary.Vehicles)
            {
                var deviceElement = new DeviceElement() { Description = vehicle.Name, DeviceElementType = DeviceElementTypeEnum.Machine };
                deviceElement.Id.AddBrimetoUniqueId(vehicle.GetOrCreateGuid());

                // A new manufacturer and a new device model entry are added for each vehicle, so
                // two vehicles with the same manufacturer text get two catalog entries. The
                // element points to them by reference id.
                if (!string.IsNullOrEmpty(vehicle.Manufacturer))
                {
                    var adaptMan = new Manufacturer { Description = vehicle.Manufacturer };
                    deviceElement.ManufacturerId = adaptMan.Id.ReferenceId;
                    model.Catalog.Manufacturers.Add(adaptMan);
                }

                if (!string.IsNullOrEmpty(vehicle.Model))
                {
                    var adaptModel = new DeviceModel { Description = vehicle.Model };
                    deviceElement.DeviceModelId = adaptModel.Id.ReferenceId;
                    model.Catalog.DeviceModels.Add(adaptModel);
                }

                model.Catalog.DeviceElements.Add(deviceElement);

                var vehicleConfig = new MachineConfiguration()
                {
                    DeviceElementId = deviceElement.Id.ReferenceId,
                    Description = deviceElement.Description
                };
                model.Catalog.DeviceElementConfigurations.Add(vehicleConfig);
            }
        }

        /// <summary>
        /// Maps the CM Operator objects to ADAPT
        /// </summary>
        /// <param name="model">The adapt model.</param>
        public void MapOperators(ApplicationDataModel model)
        {
            // Operators become persons tagged with their Guid; MapWorkOrders uses that Guid to
            // find their person roles.
            foreach (var op in _summary.Operators)
            {
                var person = new Person() { CombinedName = op.Name };
                person.Id.AddBrimetoUniqueId(op.GetOrCreateGuid());

                model.Catalog.Persons.Add(person);
            }
        }

        /// <summary>
        /// Maps the task to logged data.
        /// </summary>
        /// <param name="model">The adaptable model.</param>
        public void MapTasksToLoggedData(ApplicationDataModel model)
        {
            // One LoggedData is written per session, not per task, and this list replaces any
            // logged data already on the documents.
            var loggedDatas = new List<LoggedData>();
            foreach (var task in _summary.Tasks)
            {
                var adaptField = model.Catalog.Fields.FirstOrDefault(f => f.Id.EqualsBrimetoUniqueId(task.Field?.Guid));
                // The farm is found through the field's FarmId, so a task without a mapped field
                // gets no farm and no grower either.
                var adaptFarm = adaptField == null ? null : model.Catalog.Farms.FirstOrDefault(o => adaptField.FarmId != null && o.Id.ReferenceId == adaptField.FarmId.Value);
                foreach (var session in task.Sessions)
                {
                    var data = new LoggedData
                    {
                        Description = session.Name ?? task.Name,
                        FieldId = adaptField?.Id.ReferenceId,
                        FarmId = adaptFarm?.Id.ReferenceId,
                        GrowerId = adaptFarm?.GrowerId
                    };

                    // The LoggedData id carries the session's Guid.
                    data.Id.AddBrimetoUniqueId(session.GetOrCreateGuid());

                    // Start and stop are recorded as two time scopes, each added both to the
                    // catalog and to this logged data.
                    var timeScope = new TimeScope { DateContext = DateContextEnum.OperationStart, TimeStamp1 = session.StartUTC };
                    model.Catalog.TimeScopes.Add(timeScope);
                    data.TimeScopes.Add(timeScope);

                    timeScope = new TimeScope { DateContext = DateContextEnum.OperationStop, TimeStamp1 = session.EndUTC };
                    model.Catalog.TimeScopes.Add(timeScope);
                    data.TimeScopes.Add(timeScope);

                    // The session's data sets supply the operation data, one per product bucket.
                    data.OperationData = this.MapSession(task, session, model);
                    loggedDatas.Add(data);
                }
            }

            model.Documents.LoggedData = loggedDatas;
        }

        /// <summary>
        /// Maps the session to operation data.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="session">The session.</param>
        /// <param name="model">The adaptable model.</param>
        /// <returns>a collection of Operation data levels</returns>
        private IEnumerable<OperationData> MapSession(Task task, Session session, ApplicationDataModel model)
        {
            // Concatenates the operation data of each data set in order; a session without data
            // sets gives an empty list.
            var opDataLevels = new List<OperationData>();

            foreach (var dataSet in session.DataSets)
            {
                opDataLevels.AddRange(this.MapDataSet(task, session, dataSet, model));
            }

            return opDataLevels;
        }

        /// <summary>
        /// Maps the data set to operation data.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="session">The session.</param>
        /// <param name="dataSet">The data set.</param>
        /// <param name="model">The adaptable model.</param>
        /// <returns>a collection of Operation data levels</returns>
        private IEnumerable<OperationData> MapDataSet(Task task, Session session, DataSet dataSet, ApplicationDataModel model)
        {
            var opDataLevels = new List<OperationData>();
            // The sensor map is built once per data set and is shared by every record and every
            // operation data created here.
            var sensorWorkingDataMap = this.MapDataSetSensors(dataSet);

            // Create a list of records that the product could not be found for
            var noProductRecords = new List<SpatialRecord>();

            // Create a dictionary of products to records
            var productRecords = new Dictionary<Product, List<SpatialRecord>>();

            foreach (var sample in dataSet.Samples)
            {
                // A sample goes to a product's bucket only when its values name exactly one
                // distinct product. With products A, A and none it goes to A; with A and B, or
                // with no product at all, it goes to the no-product records.
                var sampleProds = sample.SampleValues.Where(o => o.Product != null).Select(o => o.Product).Distinct();
                var sampleProd = sampleProds.Count() == 1 ? sampleProds.First() : null;

                var sampleRecord = this.MapSample(sample, sensorWorkingDataMap);

                if (sampleProd != null)
                {
                    if (!productRecords.ContainsKey(sampleProd))
                    {
                        productRecords.Add(sampleProd, new List<SpatialRecord>());
                    }

                    productRecords[sampleProd].Add(sampleRecord);
                }
                else
                {
                    noProductRecords.Add(sampleRecord);
                }
            }

            // Check to see if "noProductRecords" has records
            if (noProductRecords.Any())
            {
                 // Create operation data without a product
                var opData = new OperationData()
                {
                    ProductId = null,
                    OperationType = this.GetOperationType(task.Type),
                    GetSpatialRecords = () => { return noProductRecords; },
                    SpatialRecordCount = noProductRecords.Count,
                    MaxDepth = 0
                };

                 // Create device element uses when the operation data is consumed
                opData.GetDeviceElementUses = operationDataId =>
                {
                    // Device element uses are built lazily, when the consumer calls this delegate.
                    // The lambda ignores the id it is passed and uses the captured opData's own
                    // reference id.
                    return this.CreateDeviceElementUses(model, session, sensorWorkingDataMap, opData);
                };

                opDataLevels.Add(opData);
            }

            // Each product bucket becomes its own OperationData. ProductId is null when the
            // product is not in the catalog, for example a commodity or a fuel.
            foreach (var pair in productRecords)
            {
                 // Create an operation data for each distinct product
                var opData = new OperationData()
                {
                    ProductId = model.Catalog.Products.FirstOrDefault(p => p.Id.EqualsBrimetoUniqueId(pair.Key?.Guid))?.Id?.ReferenceId,
                    OperationType = this.GetOperationType(task.Type),
                    GetSpatialRecords = () => { return pair.Value; },
                    SpatialRecordCount = pair.Value.Count,
                    MaxDepth = 0
                };

                 // Create device element uses when the operation data is consumed
                opData.GetDeviceElementUses = operationDataId =>
                {
                    // opData is a new variable in each iteration, so each delegate refers to its
                    // own operation data. Depth 0 in the resulting use matches the MaxDepth of 0
                    // above.
                    return this.CreateDeviceElementUses(model, session, sensorWorkingDataMap, opData);
                };

                opDataLevels.Add(opData);
            }

            return opDataLevels;
        }

        /// <summary>
        /// Maps the data set sensors.
        /// </summary>
        /// <param name="dataSet">The data set.</param>
        /// <returns>a map of Client Management Sensors and ADAPT working datas</returns>
        private Dictionary<Sensor, WorkingData> MapDataSetSensors(DataSet dataSet)
        {
            // Working data are keyed by the Sensor object. Distinct over the sensor uses ensures
            // each sensor is added once, since Dictionary.Add throws on a repeated key.
            var sensors = new Dictionary<Sensor, WorkingData>();
            foreach (var sensor in dataSet.SensorUses.Select(s => s.Sensor).Distinct())
            {
                WorkingData workingData = null;
                // GPS quality sensors get enumerated working data. Every other sensor type is
                // treated as numeric, with its unit and representation taken from the sensor.
                if (sensor.SensorType == SensorType.GPSQuality)
                {
                    workingData = new EnumeratedWorkingData { Representation = Extensions.GetEnumeratedRepresentation(SensorType.GPSQuality) };

                    // The working data id is the sensor's key followed by its sensor type name,
                    // stored as a string id.
                    workingData.Id.AddBrimetoUniqueId(string.Concat(sensor.Key, sensor.SensorType ), IdTypeEnum.String);
                }
                else
                {
                    workingData = new NumericWorkingData
                    {
                        UnitOfMeasure = AdaptUnitOfMeasure.GetModelUofM(sensor.Units),
                        Representation = Extensions.GetNumericRepresentation(sensor)
                    };

                    workingData.Id.AddBrimetoUniqueId(string.Concat(sensor.Key, sensor.SensorType ), IdTypeEnum.String);
                }
                
                sensors.Add(sensor, workingData);
            }

            return sensors;
        }

        /// <summary>
        /// Maps the sample to spatial record.
        /// </summary>
        /// <param name="sample">The sample.</param>
        /// <param name="sensorWorkingDataMap">The sensor working data map.</param>
        /// <returns>The spatial record</returns>
        private SpatialRecord MapSample(Sample sample, Dictionary<Sensor, WorkingData> sensorWorkingDataMap)
        {
            // The record's timestamp is the sample's creation time in UTC, followed by its
            // geometry and meter values.
            var sr = new SpatialRecord()
            {
                Timestamp = sample.CreatedUTC,
            };
            
            this.SetSpatialRecordGeo(sr, sample.Geometry);

            this.SetMeterValues(sr, sample.SampleValues.ToList(), sensorWorkingDataMap);

            return sr;
        }

        /// <summary>
        /// Sets the spatial record meter values.
        /// </summary>
        /// <param name="sr">The spatial record.</param>
        /// <param name="sampleValues">The sample values.</param>
        /// <param name="sensors">The sensor-working data map.</param>
        private void SetMeterValues(SpatialRecord sr, List<SampleValue> sampleValues, Dictionary<Sensor, WorkingData> sensors)
        {
            // Only the first value for each working data is kept: once GetMeterValue returns a
            // value, later sample values for the same sensor are skipped.
            foreach (var sv in sampleValues)
            {
                // The indexer requires each sample value's sensor to be in the map built from the
                // data set's sensor uses; a sensor that is missing from it throws
                // KeyNotFoundException.
                var sensor = sensors[sv.SensorUseValue.SensorUse.Sensor];
                if (sensor != null && sr.GetMeterValue(sensor) == null)
                {
                    if (sensor is NumericWorkingData nWD)
                    {
                        var nr = sensor.Representation as NumericRepresentation;
                        // Numeric values are converted with the working data's unit and numeric
                        // representation, while enumerated values below are read as GPSQuality.
                        var val = sv.SensorUseValue.Value.GetNumericRepresentationValue(nWD.UnitOfMeasure, nr);
                        sr.SetMeterValue(sensor, val);
                    }
                    else if (sensor is EnumeratedWorkingData eWD)
                    {
                        var er = sensor.Representation as EnumeratedRepresentation;
                        var val = sv.SensorUseValue.Value.GetEnumeratedRepresentationValue<GPSQuality>(er);
                        sr.SetMeterValue(sensor, val);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the spatial record geo contents.
        /// </summary>
        /// <param name="sr">The spatial record.</param>
        /// <param name="geo">The FarmModel geometry.</param>
        private void SetSpatialRecordGeo(SpatialRecord sr, IGeometry geo)
        {
            // Only points, polygons and multipolygons are converted; any other geometry leaves the
            // record without geometry.
            if (geo is Brimeto.Ag.FarmModel.Spatial.Point)
            {
                sr.Geometry = ((Brimeto.Ag.FarmModel.Spatial.Point)geo).ConvertPoint();
            }
            else if (geo is Brimeto.Ag.FarmModel.Spatial.Polygon)
            {
                sr.Geometry = ((Brimeto.Ag.FarmModel.Spatial.Polygon)geo).ConvertPolygon();
            }
            else if (geo is Brimeto.Ag.FarmModel.Spatial.MultiPolygon)
            {
                sr.Geometry = ((Brimeto.Ag.FarmModel.Spatial.MultiPolygon)geo).ConvertMultiPoly();
            }
        }

        /// <summary>
        /// Create the unknown device elements and uses.
        /// This is a workaround because of the way ADAPT automatically maps device elements to the sensor's uses.
        /// </summary>
        /// <param name="model">The adapt model</param>
        /// <param name="session">The session.</param>
        /// <param name="sensors">The sensor working datas.</param>
        /// <param name="opData">The operation data with record level geometry.</param>
        /// <returns>a list of device elements</returns>
        private List<DeviceElementUse> CreateDeviceElementUses(ApplicationDataModel model, Session session, Dictionary<Sensor, WorkingData> sensors, OperationData opData)
        {
            // The shared sensor element is created on first use, and again whenever the model's
            // catalog does not contain it. A writer reused for a second model therefore gives that
            // model its own element.
            var uses = new List<DeviceElementUse>();

            // Sensor uses are currently unmapped to device elements.  This is a workaround
            // to ensure that data isn't excluded.
            if (_sensorDeviceElement == null || !model.Catalog.DeviceElements.Contains(_sensorDeviceElement))
            {
                // Create a device element and config for unmapped sensors, once per model
                _sensorDeviceElement = new DeviceElement()
                {
                    DeviceElementType = DeviceElementTypeEnum.Sensor
                };
                // The configuration points to the element by reference id, and its own reference
                // id becomes DeviceConfigurationId below.
                _sensorDeviceElementConfig = new MachineConfiguration()
                {
                    DeviceElementId = _sensorDeviceElement.Id.ReferenceId
                };
                model.Catalog.DeviceElements.Add(_sensorDeviceElement);
                model.Catalog.DeviceElementConfigurations.Add(_sensorDeviceElementConfig);
            }

            // Each operation data gets one use, at depth 0, that reports all working data of the
            // data set, whichever sensors its records actually carry.
            uses.Add(new DeviceElementUse()
            {
                OperationDataId = opData.Id.ReferenceId,
                Depth = 0,
                DeviceConfigurationId = _sensorDeviceElementConfig.Id.ReferenceId,
                GetWorkingDatas = () =>
                {
                    return sensors.Values;
                }
            });

            return uses;
        }

        /// <summary>
        /// Determines the operation type.
        /// </summary>
        /// <param name="taskType">Type of the task.</param>
        /// <returns>The ADAPT OperationType</returns>
        private OperationTypeEnum GetOperationType(TaskType taskType)
        {
            // Flags are tested in a fixed priority. A task flagged both Harvest and Planting maps
            // to Harvesting, and a task with none of these flags maps to Unknown.
            return taskType.HasFlag(TaskType.Harvest) ? OperationTypeEnum.Harvesting 
                : taskType.HasFlag(TaskType.Planting) ? OperationTypeEnum.SowingAndPlanting
                : taskType.HasFlag(TaskType.AgChemical) ? OperationTypeEnum.CropProtection
                : taskType.HasFlag(TaskType.Fertilize) ? OperationTypeEnum.Fertilizing
                : taskType.HasFlag(TaskType.Tillage) ? OperationTypeEnum.Tillage
                : taskType.HasFlag(TaskType.Traffic) ? OperationTypeEnum.Transport
                      : OperationTypeEnum.Unknown;
        }

        /// <summary>
        /// Map the FarmModel work orders into ADAPT
        /// </summary>
        /// <param name="model">ADAPT Object Model</param>
        /// <param name="fmWorkOrders">Collection of fmWorkOrders</param>
        private void MapWorkOrders(ApplicationDataModel model, ICollection<WorkOrder> fmWorkOrders)
        {
            // Builds one work order, one work item and one work item operation per FarmModel work
            // order, then replaces the documents' lists with the results.
            var adaptWorkOrders = new List<AgGateway.ADAPT.ApplicationDataModel.Documents.WorkOrder>();
            var adaptWorkItems = new List<AgGateway.ADAPT.ApplicationDataModel.Documents.WorkItem>();
            var adaptWorkItemOperations = new List<AgGateway.ADAPT.ApplicationDataModel.Documents.WorkItemOperation>();
            // Work order ids come from a counter that starts at 1 on each call and are stored as
            // LongInt ids.
            int id = 0;

            foreach (var wo in fmWorkOrders)
            {
                // Get all of the crops grown
                var occupants = (wo.RxMap?.Channels ?? new List<RxChannel>()).Select(ch => (ch.Product as Commodity)?.CropGrown?.Guid).Where(k => k.HasValue && k != Guid.Empty).Select(k => k.Value);

                // Get all of the operators unique ids 
                var tpOperators = wo.Operators.Where(op => op.Operator?.Guid != null).Select(op => op.Operator.Guid.Value).ToList();
             
                // The responsible operator is added to the operator list, so its roles are also
                // included.
                if (wo.ResponsibleOperator?.Guid != null)
                {
                    tpOperators.Add(wo.ResponsibleOperator.Guid.Value);
                }

                // Get all roles
                var roleIds = new List<int>();
                // Roles are found through the person whose unique id matches the operator's Guid.
                // Operators without a person or without roles add nothing, and role ids from
                // different operators are appended in order.
                foreach (var tpOp in tpOperators)
                {
                    // Get the ADAPT Person
                    var person = model.Catalog.Persons.Select(p => p.Id).GetReferenceId(tpOp);
                    // When no person matches, the null check excludes every role, so the 0 from
                    // GetValueOrDefault never matches a person id.
                    var personRoles = model.Catalog.PersonRoles.Where(pr => pr.PersonId == person.GetValueOrDefault() && person != null);
                    if (personRoles.Any())
                    {
                        roleIds = roleIds.Concat(personRoles.Select(pr => pr.Id.ReferenceId).Distinct()).ToList();
                    }
                }

                // A work order without a mapped field passes 0 as the field id through
                // GetValueOrDefault. A missing RxMap gives no prescription, which leaves
                // PrescriptionId null.
                var workOrderPrescription = this.MapPrescription(model, model.Catalog.Fields.Select(f => f.Id).GetReferenceId(wo.Field?.Guid).GetValueOrDefault(), wo.RxMap);
                var adapterWorkOperation = new AgGateway.ADAPT.ApplicationDataModel.Documents.WorkItemOperation()
                {
                    OperationType = OperationTypeEnum.Unknown,
                    PrescriptionId = workOrderPrescription?.Id.ReferenceId
                };

                // Grower, farm and field are each resolved from the work order's field chain and
                // stay null where a link is missing. The item starts as Pending with the current
                // UTC time.
                var adaptWorkItem = new AgGateway.ADAPT.ApplicationDataModel.Documents.WorkItem()
                {
                    GrowerId = model.Catalog.Growers.Select(g => g.Id).GetReferenceId(wo.Field?.Farm?.Client?.Guid),
                    FarmId = model.Catalog.Farms.Select(f => f.Id).GetReferenceId(wo.Field?.Farm?.Guid),
                    FieldId = model.Catalog.Fields.Select(f => f.Id).GetReferenceId(wo.Field?.Guid),
                    PeopleRoleIds = roleIds,
                    StatusUpdates = new List<AgGateway.ADAPT.ApplicationDataModel.Documents.StatusUpdate>() { new AgGateway.ADAPT.ApplicationDataModel.Documents.StatusUpdate() { Status = AgGateway.ADAPT.ApplicationDataModel.Documents.WorkStatusEnum.Pending, TimeStamp = DateTime.UtcNow } },
                    WorkItemPriority = AgGateway.ADAPT.ApplicationDataModel.Documents.WorkItemPriorityEnum.Normal,
                    WorkItemOperationIds = new List<int>() { adapterWorkOperation.Id.ReferenceId }
                };

                // The order reuses the item's ids, turning a missing farm or field into an empty
                // list. Its crops come from commodity channels whose grown crop has a non-empty
                // Guid.
                var adaptWorkOrder = new AgGateway.ADAPT.ApplicationDataModel.Documents.WorkOrder
                {
                    Description = wo.Name,
                    GrowerId = adaptWorkItem.GrowerId,
                    FarmIds = adaptWorkItem.FarmId.HasValue ? new List<int>() { adaptWorkItem.FarmId.Value } : new List<int>(),
                    FieldIds = adaptWorkItem.FieldId.HasValue ? new List<int>() { adaptWorkItem.FieldId.Value } : new List<int>(),
                    EstimatedArea = wo.Field?.MappableArea?.GetNumericRepresentationValue(Units.SquareMeter, UnitOfMeasureDimensionEnum.Area),
                    CropIds = model.Catalog.Crops.Select(c => c.Id).GetReferenceIds(occupants),
                    PersonRoleIds = roleIds,
                    TimeScopes = new List<TimeScope>() { new TimeScope() { DateContext = DateContextEnum.Planned, TimeStamp1 = wo.StartUtc } }
                };
                adaptWorkOrder.Id.AddBrimetoUniqueId((++id).ToString(), IdTypeEnum.LongInt, "workorder");

                adaptWorkOrders.Add(adaptWorkOrder);
                adaptWorkItems.Add(adaptWorkItem);
                adaptWorkItemOperations.Add(adapterWorkOperation);
            }

            model.Documents.WorkOrders = adaptWorkOrders;
            model.Documents.WorkItems = adaptWorkItems;
            model.Documents.WorkItemOperations = adaptWorkItemOperations;
        }

        /// <summary>
        /// Maps the prescription.
        /// </summary>
        /// <param name="model">The adapt model.</param>
        /// <param name="fieldId">The field id.</param>
        /// <param name="fmRxMap">The cm rx map.</param>
        /// <returns>The prescription object</returns>
        private Prescription MapPrescription(ApplicationDataModel model, int fieldId, RxMap fmRxMap)
        {
            // A null map yields no prescription. Otherwise one vector prescription is built, added
            // to the catalog and returned.
            if (fmRxMap == null)
            {
                return null;
            }

            // The bounding box covers the geometries of all prescription polygons.
            var vectorPrescription = new VectorPrescription
            {
                FieldId = fieldId,
                OperationType = OperationTypeEnum.Unknown,
                ProductIds = new List<int>(),
                RxProductLookups = new List<RxProductLookup>(),
                BoundingBox = fmRxMap.Polygons.Select(p => p.Geometry).GetBoundingBox(),
                RxShapeLookups = new List<RxShapeLookup>()
            };

            // Each distinct channel product found in the catalog gets one product id and one rate
            // lookup, whose representation and unit come from the product's units. Products that
            // are not in the catalog are skipped.
            foreach (var fmProduct in fmRxMap.Channels.Select(c => c.Product).Distinct())
            {
                var product = model.Catalog.Products.FirstOrDefault(p => p.Id.EqualsBrimetoUniqueId(fmProduct.Guid));
                if (product != null)
                {
                    vectorPrescription.ProductIds.Add(product.Id.ReferenceId);
                    vectorPrescription.RxProductLookups.Add(new RxProductLookup
                    {
                        ProductId = product.Id.ReferenceId,
                        Representation = Extensions.GetNumericRepresentation(SensorType.Rate, fmProduct.Units.ToRateUnits()),
                        UnitOfMeasure = AdaptUnitOfMeasure.GetModelUofM(fmProduct.Units)
                    });
                }
            }

            // Each channel's product lookup, or null where its product is not in the catalog.
            var channelLookups = fmRxMap.Channels
                .Select(c => model.Catalog.Products.FirstOrDefault(p => p.Id.EqualsBrimetoUniqueId(c.Product.Guid))?.Id.ReferenceId)
                .Select(productId => vectorPrescription.RxProductLookups.FirstOrDefault(l => l.ProductId == productId)).ToList();

            // poly.Values is indexed by channel position, which is why channelLookups keeps one
            // entry per channel, nulls included, instead of filtering them out. For example,
            // values 50 and null on two mapped channels give rate 50 and then the second channel's
            // default rate.
            foreach (var poly in fmRxMap.Polygons)
            {
                var item = new RxShapeLookup
                {
                    Shape = poly.Geometry.ConvertMultiPoly(),
                    Rates = new List<RxRate>()
                };
                // Each channel with a product lookup gets its rate here, or its default rate where
                // the polygon has none (as the CNH writer does).
                for (var i = 0; i < fmRxMap.Channels.Count; i++)
                {
                    if (channelLookups[i] != null)
                        item.Rates.Add(new RxRate { Rate = poly.Values[i] ?? fmRxMap.Channels[i].DefaultRate, RxProductLookupId = channelLookups[i].Id.ReferenceId });
                }
                vectorPrescription.RxShapeLookups.Add(item);
            }

            // An existing prescription collection is appended to when it is a List. Otherwise a
            // new list holding only this prescription replaces the catalog's collection.
            var prescriptions = model.Catalog.Prescriptions as List<Prescription> ?? new List<Prescription>();
            prescriptions.Add(vectorPrescription);
            model.Catalog.Prescriptions = prescriptions;
            return vectorPrescription;
        }
        /// <summary>
        /// Carriers are tested first. Chemicals map by type, with harvesting chemicals reported as
        /// ripeners and any unlisted type as Unknown; manure and seed have fixed categories, and
        /// any other product, including fertilizer, is Unknown.
        /// </summary>
        private static CategoryEnum GetProductCategory(Product fmProduct)
        {
            switch (fmProduct)
            {
                case Carrier _: return CategoryEnum.Carrier;

                case Chemical c:
                    switch (c.Type)
                    {
                        case ChemicalType.Fungicide: return CategoryEnum.Fungicide;
                        case ChemicalType.Herbicide: return CategoryEnum.Herbicide;
                        case ChemicalType.Insecticide: return CategoryEnum.Insecticide;
                        case ChemicalType.Harvesting: return CategoryEnum.Ripener;
                        case ChemicalType.PlantGrowthRegulator: return CategoryEnum.PlantGrowthRegulator;
                        default:
                            return CategoryEnum.Unknown;
                    }

                case Manure _: return CategoryEnum.Manure;

                case Seed _: return CategoryEnum.Seed;
            }
            return CategoryEnum.Unknown;
        }
        /// <summary>
        /// Dry becomes Solid and Gas stays Gas. Liquid, slurry and semisolid all become Liquid, and
        /// Unknown or any other value falls through to Unknown.
        /// </summary>
        private static ProductFormEnum GetADAPTForm(ProductForm form)
        {
            switch (form)
            {
                case ProductForm.Dry: return ProductFormEnum.Solid;
                case ProductForm.Gas: return ProductFormEnum.Gas;
                case ProductForm.Liquid:
                case ProductForm.Slurry:
                case ProductForm.Semisolid:
                    return ProductFormEnum.Liquid;
                default:
                case ProductForm.Unknown:
                    return ProductFormEnum.Unknown;
            }
        }
    }
}
