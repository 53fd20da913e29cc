/*
 * Builds a CNH setup card from a farm-model Summary and writes it to a folder. WriteFiles creates
 * the folder, opens a fresh repository and a card bound to that folder, exports the summary's
 * resources and then its work orders into the card, and finally writes the card through the
 * repository and closes it. The export methods all work on the per-call _repository and _card
 * fields, so they only work after WriteFiles has set them. Products are exported before fields, so
 * the variety zones and prescriptions built later can find them on the card by XREF. Prescriptions
 * go out as polygons or as raster grids depending on the settings and the polygon shapes; variety
 * maps always go out as grids.
 */
using CNHVoyager2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Rasterization;
using Brimeto.Ag.FarmModel.Spatial;
using Brimeto.Ag.FarmModel.Spatial.Utilities;

namespace Brimeto.Ag.FarmModel.CNH
{
    /// <summary>
    /// Each WriteFiles call replaces the repository and card held in the fields, so one instance
    /// handles one export at a time.
    /// </summary>
    public class CNHWriter : IWriter
    {
        /// <summary>
        /// The maximum number of prescription polygons in a product
        /// </summary>
        private const int MaxPrescriptionPolygons = 500;

        /// <summary>
        /// The conversion from metric rate to imperial rate for CNH mix rates
        /// </summary>
        private const double TankMixRateConversion = 500000;

        /// <summary>
        /// The CNHC repository
        /// </summary>
        private CNHRepository _repository;

        /// <summary>
        /// The setup card
        /// </summary>
        private CNHSetupCard _card;

        public string Application { get; set; }
        public string ApplicationVersion { get; set; }
        public string Context { get; set; }

        /// <summary>
        /// Grid limits start from the application settings. Prescription grids are capped only by
        /// their total cell count, while variety grids also get a minimum grid size.
        /// ExportRxAsGrids is not set here, so it starts false.
        /// </summary>
        private CNHWriterSettings _userSettings = new CNHWriterSettings
        {
            RxGridSetup = new RasterizationSetup
            {
                MaxTotalCells = Brimeto.Ag.FarmModel.CNH.Properties.Settings.Default.MaxNumberOfRxGridCells
            },
            VarietyGridSetup = new RasterizationSetup
            {
                MinGridSize = Brimeto.Ag.FarmModel.CNH.Properties.Settings.Default.MinVarietyGridSize,
                MaxTotalCells = Brimeto.Ag.FarmModel.CNH.Properties.Settings.Default.MaxNumberOfVarietyGridCells
            }
        };

        /// <summary>
        /// Returns the same instance the writer reads, so changes made through this property affect
        /// the grid sizes and the polygon-or-grid choice of later WriteFiles calls.
        /// </summary>
        public Settings UserSettings { get { return _userSettings; } }

        /// <summary>
        /// Exports the specified summary to CNH folder
        /// </summary>
        /// <param name="summary">The summary.</param>
        /// <param name="folder">The folder.</param>
        public void WriteFiles(Summary summary, string folder)
        {
            // CreateDirectory does nothing if the folder already exists, so an existing export
            // folder is reused.
            Directory.CreateDirectory(folder);

            // create the card processor and initialize CNHC default values
            _repository = new CNHRepository();
            // A new repository is created on every call, so nothing from an earlier export carries
            // over. It is opened before any card content is made and closed only after WriteCard.
            _repository.OpenCard();
            _card = new CNHSetupCard(folder);

            // export resources and work orders
            ExportResources(summary);
            // Work orders come after resources so that ExportRx's GetOrCreateField and product
            // lookups can reuse the fields and products already put on the card.
            ExportWorkOrders(summary.WorkOrders);

            // write the final CNH files and release file handles
            _card.WriteCard(_repository);
            _repository.CloseCard();
        }

        /// <summary>
        /// Exports the summary resources.
        /// </summary>
        /// <param name="summary">The summary.</param>
        private void ExportResources(Summary summary)
        {
            if (summary == null)
                return;

            // The order matters: products go first so that variety zones, built inside
            // ExportFields, can resolve their varieties by XREF. Growers go before farms so that
            // farms can link to growers that already exist.
            ExportProducts(summary);
            ExportOperators(summary);
            ExportGrowers(summary);
            ExportFarms(summary);
            ExportFields(summary);
            ExportMarkers(summary);
            ExportTags(summary);
        }

        /// <summary>
        /// Exports growers.
        /// </summary>
        /// <param name="summary">The summary.</param>
        private void ExportGrowers(Summary summary)
        {
            foreach (Client grower in summary.Clients)
            {
                _card.CreateGrower(grower);
            }
        }

        /// <summary>
        /// Exports farms.
        /// </summary>
        /// <param name="summary">The summary.</param>
        private void ExportFarms(Summary summary)
        {
            foreach (Farm farm in summary.Farms)
            {
                var setupFarm = _card.CreateFarm(farm);
                // Links each farm to the card's grower for farm.Client, which ExportGrowers has
                // normally already added.
                setupFarm.SetupGrower = _card.GetOrCreateGrower(farm.Client);
            }
        }

        /// <summary>
        /// Exports the fields.
        /// </summary>
        /// <param name="summary">The summary.</param>
        private void ExportFields(Summary summary)
        {
            foreach (Field field in summary.Fields)
            {
                ExportField(field);
            }
        }

        /// <summary>
        /// Exports the field.
        /// </summary>
        /// <param name="field">The field.</param>
        private ICNHV2SetupField ExportField(Field field)
        {
            // GetOrCreateField lets ExportWorkOrders later attach prescriptions to this same setup
            // field. The name is always overwritten from the model.
            var setupField = _card.GetOrCreateField(field);
            setupField.Name = field.Name;

            ExportBoundary(field, setupField);
            ExportGuidance(field, setupField);
            // Field obstacles are reached through an additional interface of the setup field, and
            // every landmark is added to that one collection.
            var fieldObstacles = (ICNHV2SetupObstacleColl)setupField.GetAdditionalInterface(CNHV2DAdditionalInterface.D_SETUP_OBSTACLE_COLL);
            foreach (var feature in field.Landmarks)
            {
                ExportFeatures(feature, fieldObstacles);
            }
            ExportVarietyZones(field.VarietyMap, setupField);

            return setupField;
        }

        /// <summary>
        /// Exports the field boundary.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <param name="setupField">The setup field.</param>
        private void ExportBoundary(Field field, ICNHV2SetupField setupField)
        {
            // A field with a null boundary gets no boundary polygons. In each boundary polygon,
            // ring 0 becomes an exterior ring and every later ring becomes an interior ring.
            if (field.Boundary != null)
            {
                var setupBoundary = setupField.SetupBoundary;

                // This name list is shared by all polygons of the field, so names stay unique
                // across the field. For field "North" with two polygons, the second of which has a
                // hole, the names are "1 North", "2 North" and "I1 North".
                var boundaryNames = new List<string>();

                foreach (var polygon in field.Boundary)
                {
                    var cnhPolygon = setupBoundary.NewSetupBoundaryPolygon(CNHV2PolygonType.CNHV2_PT_EXTERIOR_RING);
                    cnhPolygon.Name = GetBoundaryName(field?.Name, false, boundaryNames);
                    ExportPoints(polygon[0], cnhPolygon.SpatialPolygon);

                    if (polygon.Count > 1)
                        for (int i = 1; i < polygon.Count; i++)
                        {
                            cnhPolygon = setupBoundary.NewSetupBoundaryPolygon(CNHV2PolygonType.CNHV2_PT_INTERIOR_RING);
                            cnhPolygon.Name = GetBoundaryName(field?.Name, true, boundaryNames);
                            ExportPoints(polygon[i], cnhPolygon.SpatialPolygon);
                        }
                }
            }
        }

        /// <summary>
        /// Gets the name of the boundary, adds 'I' and appends 1, 2, 3... if duplicate
        /// </summary>
        /// <param name="baseName">Name of the base.</param>
        /// <param name="isInner">if set to <c>true</c> (Inner ring)</param>
        /// <param name="existing">The other boundary names.</param>
        private static string GetBoundaryName(string baseName, bool isInner, IList<string> existing)
        {
            // Null, empty or whitespace names fall back to "Boundary".
            if (string.IsNullOrWhiteSpace(baseName))
                baseName = "Boundary";

            string name = baseName;
            int i = 1;
            // The do-while always appends a number, so the bare base name is never returned. With
            // "1 North" already taken, the first pass builds "1 North", finds it in the list, and
            // the second pass returns "2 North".
            do
            {
                name = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1} {2}", isInner ? "I" : "", i, baseName);
                i++;
            } while (existing.Contains(name));

            // Records the name so that later calls sharing this list skip it.
            existing.Add(name);

            return name;
        }

        /// <summary>
        /// Exports a landmark as a field obstacle.
        /// </summary>
        /// <param name="feature">The feature.</param>
        /// <param name="fieldObstacles">The cnh field obstacles.</param>
        private void ExportFeatures(Landmark feature, ICNHV2SetupObstacleColl fieldObstacles)
        {
            // Landmarks without geometry are skipped. Polygons become exterior-ring obstacles, and
            // every other geometry becomes a linear feature. Every obstacle gets the boundary
            // obstacle type, with its sub type mapped from the landmark type.
            if (feature.Geometry != null)
            {
                var cnhFeature = fieldObstacles.NewSetupObstacle(feature.Geometry is Polygon
                    ? CNHV2PolygonType.CNHV2_PT_EXTERIOR_RING
                    : CNHV2PolygonType.CNHV2_PT_LINEAR_FEATURE);

                cnhFeature.Name = feature.Name;
                cnhFeature.ObstacleType = CNHV2ObstacleType.CNHV2_OT_BOUNDARY;
                cnhFeature.ObstacleSubType = GetObstacleType(feature.Type);

                // A point is sent as a one-point line. For a polygon, only the outer ring [0] is
                // sent, so any holes are not exported. Geometry of any other type leaves the
                // obstacle with no points.
                if (feature.Geometry is Point)
                {
                    Line ring = new Line();
                    ring.Add(feature.Geometry as Point);
                    ExportPoints(ring, cnhFeature.SpatialPolygon);
                }
                else if (feature.Geometry is Line)
                {
                    ExportPoints((Line)feature.Geometry, cnhFeature.SpatialPolygon);
                }
                else if (feature.Geometry is Polygon)
                {
                    ExportPoints(((Polygon)feature.Geometry)[0], cnhFeature.SpatialPolygon);
                }
            }
        }

        /// <summary>
        /// Exports the points.
        /// </summary>
        /// <param name="ring">The ring.</param>
        /// <param name="cnhPolygon">The CNH polygon.</param>
        private static void ExportPoints(Line ring, ICNHV2SpatialPolygon cnhPolygon)
        {
            // Points are appended as latitude/longitude in the ring's own order. No closing point
            // is added or removed.
            foreach (Point pt in ring)
            {
                ICNHV2SpatialPoint cnhPt = null;
                cnhPolygon.SpatialPointCollection.NewPoint(pt.Latitude, pt.Longitude, ref cnhPt);
            }
        }

        /// <summary>
        /// Gets the boundary obstacle type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        private CNHV2BoundaryObstacleType GetObstacleType(LandmarkType type)
        {
            // Drainage tile, sensitive areas, buildings, sandy soil and any unlisted type all map
            // to NONE.
            switch (type)
            {
                case LandmarkType.CreekOrRiver:
                    return CNHV2BoundaryObstacleType.CNHV2_BDRY_OBSTACLE_CREEKS;
                case LandmarkType.FieldEntrance:
                    return CNHV2BoundaryObstacleType.CNHV2_BDRY_OBSTACLE_FIELD_ENTRANCE;
                case LandmarkType.DrainageTile:
                    return CNHV2BoundaryObstacleType.CNHV2_BDRY_OBSTACLE_NONE;
                case LandmarkType.EnvironmentallySensitiveArea:
                    return CNHV2BoundaryObstacleType.CNHV2_BDRY_OBSTACLE_NONE;
                case LandmarkType.BuildingOrStructure:
                    return CNHV2BoundaryObstacleType.CNHV2_BDRY_OBSTACLE_NONE;
                case LandmarkType.OutBuilding:
                    return CNHV2BoundaryObstacleType.CNHV2_BDRY_OBSTACLE_NONE;
                case LandmarkType.FieldEdge:
                    return CNHV2BoundaryObstacleType.CNHV2_BDRY_OBSTACLE_FENCE_LINE;
                case LandmarkType.DrainageDitch:
                    return CNHV2BoundaryObstacleType.CNHV2_BDRY_OBSTACLE_IRRIGATION_DITCH;
                case LandmarkType.SandySoilArea:
                    return CNHV2BoundaryObstacleType.CNHV2_BDRY_OBSTACLE_NONE;
                default:
                    return CNHV2BoundaryObstacleType.CNHV2_BDRY_OBSTACLE_NONE;
            }
        }

        /// <summary>
        /// Exports all guidance patterns
        /// </summary>
        /// <param name="field">The field.</param>
        /// <param name="setupField">The CNH field.</param>
        private void ExportGuidance(Field field, ICNHV2SetupField setupField)
        {
            // A group's SUID is its XREF when that is a valid SUID. Otherwise the SUID of the
            // first pattern that exports successfully is used for the whole group. For a group
            // with a bad XREF and patterns A and B, A is exported with SUID s1, and both A and B
            // get SwathGroup s1.
            foreach (var patternGroup in field.GuidanceGroups)
            {
                string groupSUID = patternGroup.XREF;
                if (!Helper.IsValidSUID(groupSUID))
                    groupSUID = null;

                foreach (var guidance in patternGroup.Patterns)
                {
                    var setupGuidance = ExportGuidancePattern(guidance, setupField);

                    // Patterns of an unhandled type, or without enough geometry, export as null.
                    // They are skipped and never supply the group SUID.
                    if (setupGuidance == null)
                        continue;

                    if (groupSUID == null)
                        groupSUID = setupGuidance.SUID;

                    setupGuidance.SwathGroup = groupSUID;
                }
            }

            // Multi-swath lines are grouped by the same rule. Each line is exported as a
            // multi-swath curve and carries its own name, width and swath number.
            foreach (var multiGroup in field.MultiSwathGroups)
            {
                string groupSUID = multiGroup.XREF;

                if (!Helper.IsValidSUID(groupSUID))
                    groupSUID = null;

                foreach (var multiSwath in multiGroup.Lines)
                {
                    var setupGuidance = FromCurve(multiSwath, setupField, CNHV2SwathType.CNHV2_ST_MULTISWATH);

                    if (setupGuidance != null)
                    {
                        setupGuidance.Name = multiSwath.Name;
                        setupGuidance.SwathWidth = multiSwath.SwathWidth ?? 0;
                        setupGuidance.SwathNumber = multiSwath.SwathNumber ?? 0;
                        // The creation date is the line's UpdatedUTC when present, otherwise the
                        // current time. The modified date is always set one second after it.
                        setupGuidance.DateCreated = multiSwath.UpdatedUTC ?? DateTime.Now;
                        setupGuidance.DateModified = setupGuidance.DateCreated.AddSeconds(1);

                        if (groupSUID == null)
                            groupSUID = setupGuidance.SUID;

                        setupGuidance.SwathGroup = groupSUID;
                    }
                }
            }
        }

        /// <summary>
        /// Exports a pattern, grouped or as single
        /// </summary>
        /// <param name="pattern">The pattern.</param>
        /// <param name="cnhField">The CNH field.</param>
        /// <returns></returns>
        private ICNHV2SetupGuidance ExportGuidancePattern(Brimeto.Ag.FarmModel.Guidance.Pattern pattern, ICNHV2SetupField cnhField)
        {
            // Dispatch is by runtime type. Headland and Spiral are tested before Curve; both are
            // handed to FromCurve, so reaching the Curve branch first would export them as plain B
            // lines. Any other pattern type returns null.
            ICNHV2SetupGuidance setupGuidance = null;

            if (pattern is ABLine)
            {
                setupGuidance = FromABLine((ABLine)pattern, cnhField);
            }
            else if (pattern is Headland)
            {
                setupGuidance = FromHeadland((Headland)pattern, cnhField);
            }
            else if (pattern is Spiral)
            {
                setupGuidance = FromSpiral((Spiral)pattern, cnhField);
            }
            else if (pattern is Guidance.Curve)
            {
                setupGuidance = FromCurve((Guidance.Curve)pattern, cnhField);
            }
            else if (pattern is Guidance.Pivot)
            {
                setupGuidance = FromPivot((Guidance.Pivot)pattern, cnhField);
            }

            // Attributes common to all patterns are set here. A null swath width becomes 0, the
            // creation date is now, and the modified date is one second later.
            if (setupGuidance != null)
            {
                setupGuidance.Name = pattern.Name;
                setupGuidance.SwathWidth = pattern.SwathWidth ?? 0;
                setupGuidance.DateCreated = DateTime.Now;
                setupGuidance.DateModified = setupGuidance.DateCreated.AddSeconds(1);
            }

            return setupGuidance;
        }

        /// <summary>
        /// AB line
        /// </summary>
        /// <param name="abLine">A b line.</param>
        /// <param name="setupField">The CNH field.</param>
        /// <returns></returns>
        private ICNHV2SetupGuidance FromABLine(ABLine abLine, ICNHV2SetupField setupField)
        {
            ICNHV2SetupGuidance result = null;

            // Both A and B are required; otherwise nothing is added to the field and null is
            // returned.
            if (abLine.A != null && abLine.B != null)
            {
                result = setupField.SetupGuidanceCollection.NewSetupGuidance();
                result.SwathType = CNHV2SwathType.CNHV2_ST_ABLINE;

                ExportVertex(result, abLine.A);
                ExportVertex(result, abLine.B);
            }
            return result;
        }

        /// <summary>
        /// Headland comes in as a curve with a number of swaths - must be exported as a Headland
        /// </summary>
        /// <param name="headland">The headland.</param>
        /// <param name="setupField">The CNH field.</param>
        /// <returns></returns>
        private ICNHV2SetupGuidance FromHeadland(Headland headland, ICNHV2SetupField setupField)
        {
            var result = FromCurve(headland, setupField, CNHV2SwathType.CNHV2_ST_HEADLAND);
            if (result != null)
            {
                // When the headland has no swath count, 3 headlands are used.
                result.NumberOfHeadlands = headland.NumberOfSwaths ?? 3;
            }
            return result;
        }

        /// <summary>
        /// Spiral guidance (multiple A lines that become nested spirals)
        /// </summary>
        /// <param name="spiral">The spiral.</param>
        /// <param name="setupField">The CNH field.</param>
        /// <returns></returns>
        private ICNHV2SetupGuidance FromSpiral(Spiral spiral, ICNHV2SetupField setupField)
        {
            return FromCurve(spiral, setupField, CNHV2SwathType.CNHV2_ST_SPIRAL);
        }

        /// <summary>
        /// Multi-Swath group exported from ClientCenter.
        /// </summary>
        /// <param name="pattern">The pattern.</param>
        /// <param name="setupField">The CNH field.</param>
        /// <returns></returns>
        private ICNHV2SetupGuidance FromMultiSwath(Pattern pattern, ICNHV2SetupField setupField)
        {
            return FromCurve((Curve)pattern, setupField, CNHV2SwathType.CNHV2_ST_MULTISWATH);
        }

        /// <summary>
        /// Curve guidance (exported as B line)
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="setupField">The CNH field.</param>
        /// <param name="type">The swath type (Curve, Headland, Multiswath, Spiral)</param>
        /// <returns></returns>
        private ICNHV2SetupGuidance FromCurve(Brimeto.Ag.FarmModel.Guidance.Curve curve, ICNHV2SetupField setupField,
            CNHV2SwathType type = CNHV2SwathType.CNHV2_ST_BLINE)
        {
            ICNHV2SetupGuidance result = null;

            // With fewer than two points, nothing is added and null is returned. With exactly two
            // points, a midpoint is inserted so that three vertices are always sent. For (40, -90)
            // and (40.002, -90.004), the vertices are (40, -90), (40.001, -90.002) and (40.002,
            // -90.004).
            if (curve.Points.Count >= 2)
            {
                result = setupField.SetupGuidanceCollection.NewSetupGuidance();
                result.SwathType = type;

                if (curve.Points.Count == 2)
                {
                    ExportVertex(result, curve.Points[0]);
                    ExportVertex(result, Midpoint(curve.Points[0], curve.Points[1]));
                    ExportVertex(result, curve.Points[1]);
                }
                else
                    foreach (Point vertex in curve.Points)
                    {
                        ExportVertex(result, vertex);
                    }
            }

            return result;
        }

        /// <summary>
        /// Circular Pivot swath (exported as 3 point circle)
        /// </summary>
        /// <param name="pivot">The pivot.</param>
        /// <param name="setupField">The CNH field.</param>
        /// <returns></returns>
        private ICNHV2SetupGuidance FromPivot(Guidance.Pivot pivot, ICNHV2SetupField setupField)
        {
            ICNHV2SetupGuidance result = null;

            // A pivot needs a center and a positive radius. Three points on the circle, at angles
            // 0, 90 and 180 from the center in a local tangent plane around it, are enough to
            // define the circle.
            if (pivot.Center != null && pivot.Radius > 0)
            {
                result = setupField.SetupGuidanceCollection.NewSetupGuidance();
                result.SwathType = CNHV2SwathType.CNHV2_ST_PIVOT;

                // create 3 boundary points around circumference
                LocalTangentPlane ltp = new LocalTangentPlane(pivot.Center);
                ExportVertex(result, ltp.MoveAlong(pivot.Center, pivot.Radius, 0.0));
                ExportVertex(result, ltp.MoveAlong(pivot.Center, pivot.Radius, 90.0));
                ExportVertex(result, ltp.MoveAlong(pivot.Center, pivot.Radius, 180.0));
            }

            return result;
        }

        /// <summary>
        /// Calculates the midpoint of the specified guidance.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns></returns>
        private Point Midpoint(Point a, Point b)
        {
            // Averages latitude and longitude separately, in degrees.
            return new Point { Latitude = (a.Latitude + b.Latitude) / 2.0, Longitude = (a.Longitude + b.Longitude) / 2.0 };
        }

        /// <summary>
        /// Exports the vertex.
        /// </summary>
        /// <param name="guidance">The guidance.</param>
        /// <param name="vertex">The vertex.</param>
        private void ExportVertex(ICNHV2SetupGuidance guidance, Point vertex)
        {
            ICNHV2SpatialPoint pt = null;
            // Vertices are appended in call order, so the caller's order becomes the swath's point
            // order.
            guidance.SpatialPointCollection.NewPoint(vertex.Latitude, vertex.Longitude, ref pt);
        }

        /// <summary>
        /// Exporting the operators.
        /// </summary>
        /// <param name="summary">The summary.</param>
        private void ExportOperators(Summary summary)
        {
            foreach (Operator person in summary.Operators)
            {
                ICNHV2SetupOperator oper = _card.CreateOperator(person);
                oper.Name = person.Name;
            }
        }

        /// <summary>
        /// Exporting the products.
        /// </summary>
        /// <param name="summary">The summary.</param>
        private void ExportProducts(Summary summary)
        {
            // Commodity products are not exported as products.
            foreach (Product product in summary.Products.Where(o => !o.IsCommodity()))
            {
                ExportProduct(product);
            }
        }

        /// <summary>
        /// Exports a product (and any child tank mix products)
        /// </summary>
        /// <param name="product">The product.</param>
        private ICNHV2SetupProduct ExportProduct(Product product)
        {
            //Check to see if the product has already been created
            var p = _card.GetProduct(product.XREF);
            // ExportProduct returns an existing card product unchanged. This keeps a product used
            // by several tank mixes, or reached both directly and as an ingredient, from being
            // created twice.
            if (p != null)
                return p;

            p = _card.CreateProduct(product);
            p.Name = product.Name;
            p.Form = GetProductForm(product);
            p.Usage = GetProductUsage(product);
            p.IsMix = product.IsTankMix();
            p.DefaultApplicationRate = product.DefaultRate;
            p.MinimumApplicationRate = product.MinRate ?? 0;
            // A missing minimum rate becomes 0, and a missing maximum rate becomes the default
            // rate.
            p.MaximumApplicationRate = product.MaxRate ?? product.DefaultRate;

            if (product.IsTankMix())
            {
                TankMix mix = (TankMix)product;
                p.IsFormula = true;

                // Only the ProductPerBulkProduct format is scaled: a RecipeQuantity of 0.002 gives
                // a MixTotalAmount of 1000. Other formats are copied as they are. Ingredient
                // quantities are scaled the same way below.
                if (mix.MixFormat == TankMixFormat.ProductPerBulkProduct)
                    p.MixTotalAmount = mix.RecipeQuantity * TankMixRateConversion;
                else
                    p.MixTotalAmount = mix.RecipeQuantity;

                // Existing components are cleared first, so the list holds only this mix's
                // ingredients.
                p.ProductMixComponentCollection.RemoveAll();

                foreach (TankMixIngredient ingredient in mix.Ingredients.AsEnumerable())
                {
                    // Each ingredient is exported, or found, before it is linked. Only ingredients
                    // that can then be found on the card by XREF are added as components.
                    ExportProduct(ingredient.MixComponent);

                    var child = _card.GetProduct(ingredient.MixComponent.XREF);
                    if (child != null)
                    {
                        double rate = mix.MixFormat == TankMixFormat.ProductPerBulkProduct
                            ? ingredient.Quantity * TankMixRateConversion
                            : ingredient.Quantity;

                        p.ProductMixComponentCollection.AddComponent(child, rate);
                    }
                }
            }
            else if (product.IsChemical())
            {
                // Store chemical specific information.
                var chemical = (Chemical)product;
                // EPA number and manufacturer are assigned only when present, so null model values
                // are never written onto the card product.
                p.IsRestricted = chemical.RestrictedEntry;

                if (chemical.EPANumber != null)
                {
                    p.EPANumber = chemical.EPANumber;
                }

                if (chemical.Manufacturer != null)
                {
                    p.Manufacturer = chemical.Manufacturer;
                }
            }

            return p;
        }

        /// <summary>
        /// Gets the product form.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <returns></returns>
        private CNHV2ProductForm GetProductForm(Product product)
        {
            // Any form other than the four listed maps to OTHER.
            switch (product.Form)
            {
                case ProductForm.Gas:
                    return CNHV2ProductForm.CNHV2_PF_GAS;
                case ProductForm.Liquid:
                    return CNHV2ProductForm.CNHV2_PF_LIQUID;
                case ProductForm.Solid:
                    return CNHV2ProductForm.CNHV2_PF_DRY;
                case ProductForm.Slurry:
                    return CNHV2ProductForm.CNHV2_PF_SLURRY;
                default:
                    return CNHV2ProductForm.CNHV2_PF_OTHER;
            }
        }

        /// <summary>
        /// Gets the product usage.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <returns></returns>
        private CNHV2ProductUsage GetProductUsage(Product product)
        {
            // The first matching check wins, in this order: carrier, fertilizer, chemical, seed.
            // Chemicals that are not herbicide, insecticide or fungicide are crop protection. Tank
            // mixes and commodities get NONE, and any other product falls back to crop protection.
            if (product.IsCarrier())
                return CNHV2ProductUsage.CNHV2_PU_CARRIER;

            if (product.IsFertilizer())
                return CNHV2ProductUsage.CNHV2_PU_FERTILIZER;

            if (product.IsChemical())
            {
                var chem = (Chemical)product;
                if (chem.Type == ChemicalType.Herbicide)
                    return CNHV2ProductUsage.CNHV2_PU_HERBACIDE;
                else if (chem.Type == ChemicalType.Insecticide)
                    return CNHV2ProductUsage.CNHV2_PU_INSECTICIDE;
                else if (chem.Type == ChemicalType.Fungicide)
                    return CNHV2ProductUsage.CNHV2_PU_FUNGACIDE;

                return CNHV2ProductUsage.CNHV2_PU_CROP_PROTECTION;
            }

            if (product.IsSeed())
                return CNHV2ProductUsage.CNHV2_PU_SEED;

            if (product.IsTankMix() || product.IsCommodity())
                return CNHV2ProductUsage.CNHV2_PU_NONE;

            return CNHV2ProductUsage.CNHV2_PU_CROP_PROTECTION;
        }

        /// <summary>
        /// Exports the tags.
        /// </summary>
        /// <param name="summary">The summary.</param>
        private void ExportTags(Summary summary)
        {
            foreach (Tag tag in summary.Tags)
            {
                ICNHV2SetupTag marker = _card.CreateTag(tag);
                marker.Name = tag.Name;
            }
        }

        /// <summary>
        /// Exports the markers.
        /// </summary>
        /// <param name="summary">The summary.</param>
        private void ExportMarkers(Summary summary)
        {
            // Only the first 12 markers are exported; the rest are dropped.
            foreach (Marker marker in summary.Markers.Take(12))
            {
                ICNHV2SetupMarker cnhMarker = _card.CreateMarker(marker);
                cnhMarker.Name = marker.Name;
                cnhMarker.IsLatched = marker.IsLatched;
            }
        }

        /// <summary>
        /// Exports the work orders.
        /// </summary>
        /// <param name="workOrders">The work orders.</param>
        private void ExportWorkOrders(ICollection<WorkOrder> workOrders)
        {
            // Work orders without a field or a prescription map are skipped. GetOrCreateField
            // attaches each prescription to the same setup field that ExportFields made.
            foreach (var op in workOrders.Where(o => o.Field != null && o.RxMap != null))
            {
                ExportRx(op.RxMap, _card.GetOrCreateField(op.Field));
            }
        }

        /// <summary>
        /// Exports the prescription.
        /// </summary>
        /// <param name="rx">The prescription map.</param>
        /// <param name="cnhField">The CNH field.</param>
        private void ExportRx(RxMap rx, ICNHV2SetupField cnhField)
        {
            // The polygon path exports only each polygon's outer ring.
            if (ShouldRasterize(rx))
            {
                ExportRxRaster(rx, cnhField);
            }
            else
            {
                ExportRxPolygons(rx, cnhField);
            }
        }

        /// <summary>
        /// Determines whether [should rasterize] [the specified rx].
        /// </summary>
        /// <param name="rx">The rx.</param>
        /// <returns></returns>
        private bool ShouldRasterize(RxMap rx)
        {
            // Rasterizes when the user asked for grids, when the polygon count reaches the
            // configured maximum, or when any polygon has interior rings that the polygon path
            // could not express.
            return this._userSettings.ExportRxAsGrids 
                || rx.Polygons.Count >= Brimeto.Ag.FarmModel.CNH.Properties.Settings.Default.MaxNumberOfRxPolygons 
                || HasAnyInteriorCycles(rx);
        }
        /// <summary>
        /// Exports each channel as a polygon prescription
        /// </summary>
        /// <param name="rx">The prescription.</param>
        /// <param name="cnhField">The cnh field.</param>
        private void ExportRxPolygons(RxMap rx, ICNHV2SetupField cnhField)
        {
            // Each channel becomes its own polygon prescription, and every polygon is repeated in
            // each one with that channel's rate. Two channels over 30 polygons give 2
            // prescriptions of 30 polygons each.
            foreach (RxChannel rxChannel in rx.Channels)
            {
                var cnhProduct = _card.GetProduct(rxChannel.Product.XREF) ?? _card.CreateProduct(rxChannel.Product);
                var cnhPrescription = cnhField.SetupPrescriptionCollection.NewTypedPrescription(CNHV2PrescriptionType.CNHV2_PT_POLYGON);
                cnhPrescription.Name = rx.Name;
                cnhPrescription.ProductSUID = cnhProduct.SUID;
                cnhPrescription.ProductForm = cnhProduct.Form;
                cnhPrescription.DefaultApplicationRate = rxChannel.DefaultRate;

                foreach (RxPolygon polygon in rx.Polygons)
                {
                    // Each polygon's value list is indexed by channel position, so Values must
                    // line up with the Channels order; a polygon without a value gets the default.
                    double rate = polygon.Values[rx.Channels.IndexOf(rxChannel)] ?? rxChannel.DefaultRate;
                    ICNHV2SpatialPolygon cnhPolygon = cnhPrescription.NewPolygon(rate);
                    // Only the outer ring is sent; maps whose polygons have holes take the raster
                    // path instead.
                    ExportPoints(polygon.Geometry[0], cnhPolygon);
                }
            }
        }

        /// <summary>
        /// Rasterizes the prescription
        /// </summary>
        /// <param name="rx">The rx.</param>
        /// <param name="cnhField">The CNH field.</param>
        private void ExportRxRaster(RxMap rx, ICNHV2SetupField cnhField)
        {
            // A null map, or one with no polygons, adds no prescription.
            if (rx == null || !rx.Polygons.Any())
            {
                return;
            }
            // One grid covers the bounding rectangle of all the polygons. GetRasterSettings picks
            // rows, columns and cell sizes within the RxGridSetup limits. The raster values are
            // indexed by channel, row and column from the bottom-left corner.
            Rectangle bnd = PolygonUtilities.GetBoundingRect(rx.Polygons, p => p.Geometry);
            int numRows, numColumns;
            double columnSize, rowSize;
            PolygonUtilities.GetRasterSettings(bnd, this._userSettings.RxGridSetup, out numRows, out numColumns, out rowSize, out columnSize);

            var rasterValues = PolygonUtilities.Rasterize(rx, bnd.Left, bnd.Bottom, numRows, numColumns, rowSize, columnSize);

            // Each channel gets its own raster prescription over the same grid geometry.
            // ExportProduct makes sure the channel's product is on the card first.
            for (int channel = 0; channel < rx.Channels.Count; channel++)
            {
                var channelProd = rx.Channels[channel];
                var prod = this.ExportProduct(channelProd.Product);

                var rxShape = cnhField.SetupPrescriptionCollection.NewTypedPrescription(CNHV2PrescriptionType.CNHV2_PT_RASTER);
                rxShape.Name = rx.Name;
                rxShape.ProductSUID = prod.SUID;
                rxShape.ProductForm = prod.Form;
                rxShape.DefaultApplicationRate = channelProd.DefaultRate;

                // The library takes bottom before left, and the column size before the row size.
                var grid = rxShape.NewGrid(bnd.Bottom, bnd.Left, columnSize, rowSize, numRows, numColumns);

                for (int i = 0; i < numRows; i++)
                {
                    for (int j = 0; j < numColumns; j++)
                    {
                        // The library's grid maps a row and column to its own cell index, which is
                        // used for both validity and value.
                        int cellNdx = grid.IndexForCell(i, j);
                        double? value;
                        try
                        {
                            value = rasterValues[channel, i, j];
                        }
                        catch (Exception)
                        {
                            value = 0;  //Set invalid to 0
                        }
                        // A null value marks the cell as invalid and no rate is stored for it. A
                        // cell whose lookup failed gets 0, so it stays valid with a rate of 0.
                        grid.SetCellValid(cellNdx, value.HasValue);
                        if (value.HasValue)
                        {
                            rxShape.SetAttributeValue(cellNdx, value.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether [has any interior cycles] [the specified rx].
        /// </summary>
        /// <param name="rx">The rx.</param>
        /// <returns></returns>
        private static bool HasAnyInteriorCycles(RxMap rx)
        {
            // A polygon geometry with more than one ring has at least one hole after the outer
            // ring [0].
            return rx.Polygons.Any(p => p.Geometry.Count > 1);
        }

        /// <summary>
        /// Rasterizes the variety map with the variety grid limits. Each cell holds a variety that
        /// is looked up on the card by XREF. Cells with no variety, or whose variety is not on the
        /// card, are marked invalid. Nothing is written for a null map or one with no polygons.
        /// </summary>
        private void ExportVarietyZones(VarietyMap varietyMap, ICNHV2SetupField field)
        {
            if (varietyMap == null || !varietyMap.Polygons.Any())
                return;

            Rectangle bnd = PolygonUtilities.GetBoundingRect<VarietyPolygon>(varietyMap.Polygons, p => p.Polygon);
            int numRows, numColumns;
            double columnSize, rowSize;
            PolygonUtilities.GetRasterSettings(bnd, this._userSettings.VarietyGridSetup, out numRows, out numColumns, out rowSize, out columnSize);

            var rasterValues = PolygonUtilities.Rasterize(varietyMap, bnd.Left, bnd.Bottom, numRows, numColumns, rowSize, columnSize);
            // As with prescription grids, bottom is passed before left, and the column size before
            // the row size.
            var cnhVarieties = field.CreateVarietyZones(bnd.Bottom, bnd.Left, columnSize, rowSize, numRows, numColumns);

            for (int i = 0; i < numRows; i++)
            {
                for (int j = 0; j < numColumns; j++)
                {
                    int cellNdx = cnhVarieties.Grid.IndexForCell(i, j);
                    // A null cell yields a null XREF, and then no product is found, so the cell
                    // becomes invalid.
                    ICNHV2SetupProduct rasterVariety = this._card.GetProduct(rasterValues[i, j]?.XREF);
                    cnhVarieties.Grid.SetCellValid(cellNdx, rasterVariety != null);

                    if (rasterVariety != null)
                    {
                        cnhVarieties.AssignProduct(cellNdx, rasterVariety);
                    }
                }
            }
        }
    }
}
