/*
 * Copies the rows a card needs from the source resource and product data sets into two publish
 * data sets, turns those into an ADAPT ApplicationDataModel, and exports the model through the
 * card manager's plugin. BeginPublishCore prepares the output folder. Then PublishResourcesCore
 * copies whole tables, or PublishWorkItemCore copies only what one work item uses and adds its
 * prescriptions to the model. EndPublishCore builds the model if no work item did, adds variety
 * locator layers, exports to a temporary folder and copies the result to the output path when
 * there are no errors. PublishDataSet, PublishProductDataSet, DataModel and the guidance flag
 * carry state from one call to the next.
 */
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Prescriptions;
using AgGateway.ADAPT.ApplicationDataModel.ReferenceLayers;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.Plugins;
using TorraNor.LandeFen.CardManager;
using TorraNor.GIS.Data;
using TorraNor.GIS.Factories;
using TorraNor.Resource.Data;
using TorraNor.Resource.Interfaces.Domains;
using TorraNor.Utilities;
using TorraNor.Utilities.IO;
using TorraNor.Utilities.Strings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UOM = TorraNor.Core.UOM.mpnUOM;
using FieldOpsEnums = TorraNor.FieldOps.Enumerations;
using TorraNor.FieldOps.Enumerations;
using static TorraNor.Resource.Data.mpnResourceDataSet;
using System.Data;

namespace TorraNor.LandeFen.CardManagers.ADAPT
{
    public class ADAPTCardWriter : mpnCardWriter
    {
        /// <summary>
        /// One static log4net logger for the class, named after the declaring type.
        /// </summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set by AddGuidancePatterns when it is called without a domain key.
        /// ShouldExportGuidancePattern then accepts every pattern linked to a domain, whatever its
        /// tasks.
        /// </summary>
        bool _exportAllGuidance;

        /// <summary>
        /// The key, output path, configuration, source data sets and card manager go to the base
        /// writer. OutputPath, Configuration, ResourceDataSet, ProductDataSet and CardManager, used
        /// below, come from there.
        /// </summary>
        public ADAPTCardWriter(Guid key, string outputPath, mpnVRAWriterConfiguration configuration, mpnResourceDataSet resourceDataSet, mpnProductDataSet productDataSet, ADAPTCardManager manager)
            : base(key, outputPath, configuration, resourceDataSet, productDataSet, manager)
        {
            throw new NotImplementedException("This class is incomplete.  It was created using the Welvelia GS plugins prior to our learning that they have not themselves implemented this functionality.");
        }

        #region Properties

        /// <summary>
        /// Built from the publish data sets by mpnADAPTApplicationDataModel. PublishWorkItemCore
        /// builds it, or EndPublishCore builds it if it is still null. AddRx and the variety layer
        /// code add to its catalog.
        /// </summary>
        public ApplicationDataModel DataModel { get; private set; }

        /// <summary>
        /// Resource rows chosen for the card and copied here with ImportRow. Most add methods check
        /// the key first, so a row shared by several work items appears once.
        /// </summary>
        protected mpnResourceDataSet PublishDataSet { get; set; }

        /// <summary>
        /// Product-side counterpart of PublishDataSet. It holds products, their categories and
        /// manufacturers.
        /// </summary>
        protected mpnProductDataSet PublishProductDataSet { get; set; }

        protected override mpnCardWriterCapabilities CapabilitiesCore
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Directory.CreateDirectory succeeds when the folder already exists. Any failure becomes
        /// an error diagnostic and is not thrown.
        /// </summary>
        protected override mpnDiagnostics BeginPublishCore()
        {
            var diagnostics = new mpnDiagnostics();

            try
            {
                System.IO.Directory.CreateDirectory(this.OutputPath);
            }
            catch (Exception ex)
            {
                diagnostics.Add(mpnDiagnosticType.Error, ex.Message, "ADAPT Card Writer", "BeginPublishCore");
            }

            return diagnostics;
        }
        #endregion

        #region Publish Area Methods

        /// <summary>
        /// Full export. Each add method is called without a filter, so it copies every matching row
        /// from the source sets. Operators and domains are copied only when their export flags are
        /// set. The first exception stops the remaining steps; it is recorded as an error and
        /// logged.
        /// </summary>
        protected override mpnDiagnostics PublishResourcesCore()
        {
            var diagnostics = new mpnDiagnostics();

            try
            {
                AddCrops(diagnostics);
                AddProducts(diagnostics);
                AddTasks();

                if (Configuration.ExportResourceTypes.HasFlag(mpnVRAExportResourceTypes.Operator))
                {
                    AddOperators();
                }

                if (Configuration.ExportResourceTypes.HasFlag(mpnVRAExportResourceTypes.Domains))
                {
                    AddDomains();
                }

                // With no domain key this sets the export-all guidance flag and visits every
                // grower, farm, field and crop zone.
                AddGuidancePatterns();
            }
            catch (Exception ex)
            {
                diagnostics.Add(mpnDiagnosticType.Error, ex.Message, "ADAPT Card Writer", "PublishResourcesCore", ex);
                logger.Error(ex.Message);
            }

            return diagnostics;
        }

        /// <summary>
        /// The order matters. Crops, products, domain, task and operators must be in the publish
        /// sets before guidance is chosen, because AddGuidancePatterns looks for the domain in the
        /// published fields and crop zones, and ShouldExportGuidancePattern looks at the published
        /// tasks. The model is built next, and only then are prescriptions added, because AddRx and
        /// GetRxProduct find fields, crop zones and products in DataModel.Catalog.
        /// </summary>
        protected override mpnDiagnostics PublishWorkItemCore(mpnVRAWorkItem item)
        {
            var diagnostics = new mpnDiagnostics();

            try
            {
                foreach (var rx in item.Prescriptions)
                {
                    // Include just the products used 
                    AddCrops(diagnostics, rx.Products);
                    AddProducts(diagnostics, rx.Products);
                }

                // Include just the entities used
                AddDomains(item);
                // Without a work order no task is published, so guidance for this item is not
                // filtered by task.
                if (item.WorkOrder != null)
                {
                    AddTasks(item.WorkOrder.TaskKey);
                }
                // Operators are not filtered by work item. Every operator with a name is copied.
                AddOperators();
                AddGuidancePatterns(item.DomainKey);

                // Each call replaces DataModel with a model built from the publish sets as they
                // now stand, including rows added by earlier work items.
                var mitevex = new mpnADAPTApplicationDataModel(PublishDataSet, PublishProductDataSet);
                DataModel = mitevex.Model;



                // Add work order rx product(s) (i.e., not work order target/sample features).
                foreach (var rx in item.Prescriptions)
                {
                    // Each prescription adds one spatial prescription per product to the current
                    // model's catalog.
                    AddRx(rx, item.DomainKey, diagnostics);
                }
            }
            catch (Exception ex)
            {
                diagnostics.Add(mpnDiagnosticType.Error, ex.Message, GetDiagnosticContextFromWorkItem(item), "PublishWorkItemCore", ex);
                logger.Error(ex.Message);
            }

            return diagnostics;
        }

        /// <summary>
        /// The plugin comes from the ADAPT card manager. The temporary folder gets a fresh Guid
        /// name so that separate publishes do not share it.
        /// </summary>
        protected override mpnDiagnostics EndPublishCore()
        {
            var diagnostics = new mpnDiagnostics();
            var plugin = (CardManager as ADAPTCardManager).GetPlugin();
            var tempPath = mpnTempPath.CreateTorraNorTempFolder(Guid.NewGuid().ToString());

            // Happens when only PublishResourcesCore ran, because no work item built a model.
            if (this.DataModel == null)
            {
                var mitevex = new mpnADAPTApplicationDataModel(PublishDataSet, PublishProductDataSet);
                DataModel = mitevex.Model;
            }

            // Variety layers are added after the model exists and before export, so they appear in
            // the exported card.
            if(Configuration.ExportVarietyLayers == true)
            {
                AddVarietyLocatorLayers(diagnostics);
            }

            // The plugin always writes to the temporary folder. The output path receives the files
            // only through the copy below.
            plugin.Export(this.DataModel, tempPath);

            // Copying only on success means a failed publish leaves nothing new at OutputPath.
            if (!diagnostics.HasErrors)
            {
                mpnFileUtilities.CopyFolder(tempPath, OutputPath);
            }

            // The temporary folder is removed whether or not it was copied.
            mpnDirectoryUtilities.DeleteDirectory(tempPath);

            return diagnostics;
        }
        #endregion

        #region AddResources

        /// <summary>
        /// With prescribed products, keeps only Seed products, collects each distinct crop they
        /// reference, and adds every crop with only its own seeds. For example, seeds s1 and s2 of
        /// crop A and s3 of crop B give AddCrop(A, [s1, s2]) and AddCrop(B, [s3]). Without
        /// products, every source crop is added with every product keyed to it.
        /// </summary>
        private void AddCrops(mpnDiagnostics diagnostics, mpnVRAPrescribedProducts rxProducts = null) // rxProduce is null is we have to add all of the crops
        {
            // Only the essential crops
            List<mpnProductDataSet.ProductsRow> productRows = null;
            var cropRows = new List<mpnResourceDataSet.CropRow>();
            if (rxProducts != null) // Get the product and crop for the work item
            {
                productRows = new List<mpnProductDataSet.ProductsRow>();

                foreach (mpnVRAPrescribedProduct product in rxProducts)
                {
                    // Prescribed products that match no product row, or whose row has no category,
                    // are skipped.
                    mpnProductDataSet.ProductsRow productRow = GetProductsRowFromPrescribedProduct(product);
                    if (productRow != null && productRow.ProductCategoriesRow != null && productRow.ProductCategoriesRow.ProductType == (int)mpnProductType.Seed)
                    {

                        productRows.Add(productRow);

                        mpnResourceDataSet.CropRow cropRow = null;
                        if (!productRow.IsCropKeyNull())
                        {
                            cropRow = this.ResourceDataSet.Crop.FindByCropKey(productRow.CropKey);
                        }
                        // FindByCropKey returns the same row object for the same key, so Contains
                        // removes a crop shared by several seeds.
                        if (cropRow != null && !cropRows.Contains(cropRow))
                        {
                            cropRows.Add(cropRow);
                        }
                    }
                }

                foreach (var crop in cropRows)
                {
                    // Seed rows with a null crop key never match a crop and are not added here.
                    var varietyRows = productRows.Where(item => !item.IsCropKeyNull() && item.CropKey == crop.Key).ToList();
                    AddCrop(crop, varietyRows);
                }
            }
            else
            {
                foreach (mpnResourceDataSet.CropRow crop in this.ResourceDataSet.Crop.Rows)
                {
                    // Full mode does not filter by product type. Any product carrying this crop's
                    // key counts as a variety.
                    var varietyRows = this.ProductDataSet.Products.Where(item => item.IsCropKeyNull() == false && item.CropKey == crop.Key).ToList();
                    AddCrop(crop, varietyRows);
                }
            }
        }

        private void AddCrop(mpnResourceDataSet.CropRow crop, List<mpnProductDataSet.ProductsRow> selectedVarieties)
        {
            // Need to add the varieties first as they get added into the crop when we export the crop.
            foreach (var variety in selectedVarieties)
            {
                // Imports the product's category as well as the product.
                ImportProduct(variety);
                // The manufacturer is copied once per key, however many varieties share it.
                if (variety.ManufacturerRow != null)
                {
                    if (this.PublishProductDataSet.Manufacturer.FindByManufacturerKey(variety.ManufacturerKey) == null)
                    {
                        this.PublishProductDataSet.Manufacturer.ImportRow(variety.ManufacturerRow);
                    }
                }
            }

            // The crop row is imported only when its key is not already in the publish set.
            if (this.PublishDataSet.Crop.FindByCropKey(crop.Key) == null)
            {
                this.PublishDataSet.Crop.ImportRow(crop);
            }
        }

        /// <summary>
        /// With a work item, publishes only the chain from the grower down to the item's domain.
        /// Without one, copies every grower, farm, field and crop zone.
        /// </summary>
        private void AddDomains(mpnVRAWorkItem item = null)
        {
            // Add just the items for the work order target domain.
            if (item != null)
            {
                // The domain key is tried as a crop zone first and then as a field.
                var domain = this.ResourceDataSet.CropZone.FindByCropZoneKey(item.DomainKey) as ImpnDomain;
                if (domain == null)
                {
                    domain = this.ResourceDataSet.Field.FindByFieldKey(item.DomainKey) as ImpnDomain;
                }

                BusinessRow grower = null;
                FarmRow farm = null;
                FieldRow fieldRow = null;
                CropZoneRow cropZoneRow = null;

                // A field's parents are farm and then grower. A crop zone has one more level, its
                // field, so each cast reaches one step higher.
                if (domain is ImpnField)
                {
                    grower = domain.Parent.Parent as BusinessRow;
                    farm = domain.Parent as FarmRow;
                    fieldRow = domain as FieldRow;
                }
                else if (domain is ImpnCropZone)
                {
                    grower = domain.Parent.Parent.Parent as BusinessRow;
                    farm = domain.Parent.Parent as FarmRow;
                    fieldRow = domain.Parent as FieldRow;
                    cropZoneRow = domain as CropZoneRow;
                }

                item.GrowerName = grower.Name;
                item.FarmName = farm.Name;
                item.FieldName = fieldRow.Name;

                ImportGrower(grower);
                if (this.PublishDataSet.Farm.FindByFarmKey(farm.Key) == null)
                {
                    this.PublishDataSet.Farm.ImportRow(farm);
                }
                if (this.PublishDataSet.Field.FindByFieldKey(fieldRow.Key) == null)
                {
                    this.PublishDataSet.Field.ImportRow(fieldRow);
                }
                // A field domain has no crop zone row, so only a crop zone domain publishes one.
                if (cropZoneRow != null)
                {
                    ImportCropZone(cropZoneRow);
                }
            }
            else
            {
                foreach (BusinessRow grower in this.ResourceDataSet.Business.Rows)
                {
                    ImportGrower(grower);
                }

                // In this branch farms and fields are imported without a key check, unlike growers
                // and crop zones.
                foreach (mpnResourceDataSet.FarmRow farm in this.ResourceDataSet.Farm.Rows)
                {
                    this.PublishDataSet.Farm.ImportRow(farm);
                }

                foreach (mpnResourceDataSet.FieldRow field in this.ResourceDataSet.Field.Rows)
                {
                    this.PublishDataSet.Field.ImportRow(field);
                }

                foreach (mpnResourceDataSet.CropZoneRow cropZone in this.ResourceDataSet.CropZone.Rows)
                {
                    ImportCropZone(cropZone);
                }
            }
        }

        /// <summary>
        /// Copies the grower's location chain in parent-to-child order: VAR, territory, location
        /// and then the business row itself. Each row is copied only if its key is not yet
        /// published. A missing link stops the rows above it but not the rows below it.
        /// </summary>
        private void ImportGrower(mpnResourceDataSet.BusinessRow grower)
        {
            if (grower.LocationRow != null && grower.LocationRow.TerritoryRow != null && grower.LocationRow.TerritoryRow.VARRow != null)
            {
                if (PublishDataSet.VAR.FindByVARKey(grower.LocationRow.TerritoryRow.VARKey) == null)
                {
                    PublishDataSet.VAR.ImportRow(grower.LocationRow.TerritoryRow.VARRow);
                }
            }

            if (grower.LocationRow != null && grower.LocationRow.TerritoryRow != null)
            {
                if (PublishDataSet.Territory.FindByTerritoryKey(grower.LocationRow.TerritoryKey) == null)
                {
                    PublishDataSet.Territory.ImportRow(grower.LocationRow.TerritoryRow);
                }
            }

            if (grower.LocationRow != null)
            {
                if (PublishDataSet.Location.FindByLocationKey(grower.LocationKey) == null)
                {
                    PublishDataSet.Location.ImportRow(grower.LocationRow);
                }
            }

            if (PublishDataSet.Business.FindByBusinessKey(grower.BusinessKey) == null)
            {
                PublishDataSet.Business.ImportRow(grower);
            }
        }

        /// <summary>
        /// The crop zone's business crop year is copied before the crop zone. Each is copied once
        /// per key.
        /// </summary>
        private void ImportCropZone(mpnResourceDataSet.CropZoneRow cropZone)
        {
            if (cropZone.BusinessCropYearRow != null && PublishDataSet.BusinessCropYear.FindByBusinessCropYearKey(cropZone.BusinessCropYearKey) == null)
            {
                PublishDataSet.BusinessCropYear.ImportRow(cropZone.BusinessCropYearRow);
            }

            if (PublishDataSet.CropZone.FindByCropZoneKey(cropZone.Key) == null)
            {
                this.PublishDataSet.CropZone.ImportRow(cropZone);
            }
        }

        /// <summary>
        /// With prescribed products, imports each product found. A SampleCollection product also
        /// brings in the product of every lot member whose parent lot is the collection's default
        /// lot. Without products, rows are chosen by type and by the export flags.
        /// </summary>
        private void AddProducts(mpnDiagnostics diagnostics, mpnVRAPrescribedProducts rxProducts = null) // rxProducts are null if we need to write everything out
        {
            if (rxProducts != null)
            {
                foreach (mpnVRAPrescribedProduct rxProduct in rxProducts)
                {
                    var prodRow = GetProductsRowFromPrescribedProduct(rxProduct);
                    if (prodRow != null)
                    {
                        ImportProduct(prodRow);

                        if (prodRow.ProductCategoriesRow.ProductType == (int)mpnProductType.SampleCollection)
                        {
                            // Add the varieties
                            foreach (var productLotMemberRow in this.ProductDataSet.ProductLotMembers.Where(item => item.ParentProductLotKey == prodRow.DefaultProductLot.ProductLotKey))
                            {
                                var varietyRow = productLotMemberRow.ProductLotsRowByProductLot_ChildProductLotMember.Product;
                                ImportProduct(varietyRow);
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (mpnProductDataSet.ProductsRow item in this.ProductDataSet.Products.Rows)
                {
                    // Either flag of a pair is enough to match its branch.
                    if ((Configuration.ExportResourceTypes & (mpnVRAExportResourceTypes.Variety | mpnVRAExportResourceTypes.VarietyRx)) != 0 &&
                        item.ProductCategoriesRow.ProductType == (int)mpnProductType.Variety)
                    {
                        ImportProduct(item);
                    }
                    else if ((Configuration.ExportResourceTypes & (mpnVRAExportResourceTypes.Product | mpnVRAExportResourceTypes.ProductRx)) != 0 &&
                             item.ProductCategoriesRow.ProductType == (int)mpnProductType.Product)
                    {
                        ImportProduct(item);
                    }
                    else if (Configuration.ExportResourceTypes.HasFlag(mpnVRAExportResourceTypes.All))
                    {
                        ImportProduct(item);
                    }
                }
            }
        }

        /// <summary>
        /// The category is imported before the product. Each is imported once per key, so products
        /// that share a category add it once.
        /// </summary>
        private void ImportProduct(mpnProductDataSet.ProductsRow product)
        {
            if (PublishProductDataSet.ProductCategories.FindByProductCategoryKey(product.ProductCategoryKey) == null)
            {
                this.PublishProductDataSet.ProductCategories.ImportRow(product.ProductCategoriesRow);
            }
            if (PublishProductDataSet.Products.FindByProductKey(product.ProductKey) == null)
            {
                this.PublishProductDataSet.Products.ImportRow(product);
            }
        }

        /// <summary>
        /// A selected key that matches no source task adds nothing and raises no error. In full
        /// mode every task is imported without a key check.
        /// </summary>
        private void AddTasks(Guid? selectedTaskKey = null)
        {
            if (selectedTaskKey != null)
            {
                var task = ResourceDataSet.Task.FindByTaskKey((Guid)selectedTaskKey);
                if (task != null && PublishDataSet.Task.FindByTaskKey(task.TaskKey) == null)
                {
                    PublishDataSet.Task.ImportRow(task);
                }
            }
            else
            {
                foreach (mpnResourceDataSet.TaskRow task in ResourceDataSet.Task.Rows)
                {
                    PublishDataSet.Task.ImportRow(task);
                }
            }
        }

        /// <summary>
        /// Copies each entity that has the Operator role and a non-empty name, together with its
        /// role row. Each is copied once.
        /// </summary>
        private void AddOperators()
        {
            foreach (mpnResourceDataSet.EntityRoleActorRow equipmentOperator in ResourceDataSet.EntityRoleActor.Rows)
            {
                if (equipmentOperator.RoleKey == mpnResourceDataSet.RoleKeys.Operator && equipmentOperator.EntityRow.Name.IsNotNullOrEmpty())
                {
                    if (!PublishDataSet.Entity.Any(e => e.EntityKey == equipmentOperator.EntityKey))
                    {
                        if (equipmentOperator.EntityRow != null)
                        {
                            PublishDataSet.Entity.ImportRow(equipmentOperator.EntityRow);
                        }
                    }

                    // The role row, like its entity, is imported only once.
                    if (PublishDataSet.EntityRoleActor.Rows.Find(equipmentOperator.Table.PrimaryKey.Select(c => equipmentOperator[c]).ToArray()) == null)
                    {
                        PublishDataSet.EntityRoleActor.ImportRow(equipmentOperator);
                    }
                }
            }
        }

        #endregion

        #region Adapt RX

        /// <summary>
        /// The origin is the lower-left corner of the surface extent. Rows follow the Y cells and
        /// columns the X cells.
        /// </summary>
        private RasterGridPrescription GetAdaptRasterRx(mpnGISSurfaceFeatureSet srcSurface)
        {
            var prescription = new RasterGridPrescription();

            // Origin
            var originCoord = mpnGeometryFactory.CreateCoordinate(srcSurface.Extent.MinX, srcSurface.Extent.MinY);
            prescription.Origin = mpnADAPTApplicationDataModel.GetAdaptPoint(originCoord);

            // Dimensions
            prescription.RowCount = srcSurface.NumYCells;
            prescription.ColumnCount = srcSurface.NumXCells;
            // Cell size is the extent size divided by the cell count. For example, a 300 m high
            // extent with 30 Y cells gives a cell height of 10 m.
            prescription.CellHeight.Value.Value = srcSurface.Extent.Geometry.EnvelopeInternal.Height / srcSurface.NumYCells;
            prescription.CellWidth.Value.Value = srcSurface.Extent.Geometry.EnvelopeInternal.Width / srcSurface.NumXCells;

            // Raster cells
            throw new NotImplementedException("Raster logic incomplete.");
        }

        /// <summary>
        /// Makes one shape lookup per feature, with the converted geometry and the feature's
        /// numeric attributes as values. Non-numeric attributes are left out.
        /// </summary>
        private ShapeReferenceLayer GetAdaptVectorLayer(mpnGISVectorFeatureSet srcFS)
        {
            var adaptLayer = new ShapeReferenceLayer();
            adaptLayer.ShapeLookups = new List<ShapeLookup>();

            foreach (mpnGISVectorFeature feature in srcFS)
            {
                var shapeLookup = new ShapeLookup();
                shapeLookup.Shape = mpnADAPTApplicationDataModel.GetAdaptShape(feature.Geometry);
                shapeLookup.SpatialAttribute = new SpatialAttribute();
                shapeLookup.SpatialAttribute.Values = new List<RepresentationValue>();
                foreach (mpnGISFeatureAttribute alocatorAttribute in feature.Attributes)
                {
                    if (alocatorAttribute.IsNumeric)
                    {
                        var numRepVal = new NumericRepresentationValue();
                        numRepVal.Designator = alocatorAttribute.Name;
                        numRepVal.Representation = new NumericRepresentation { Description = alocatorAttribute.Name };
                        // The attribute's unit is converted to a unit code through the UOM
                        // helpers. The feature's value for the attribute becomes the number.
                        var numVal = new NumericValue(new UnitOfMeasure { Code = UOM.GetWelveliaUnitString(UOM.GetUnit(alocatorAttribute.Unit)) }, (double)feature[alocatorAttribute]);
                        numRepVal.Value = numVal;
                        shapeLookup.SpatialAttribute.Values.Add(numRepVal);
                    }
                }
                adaptLayer.ShapeLookups.Add(shapeLookup);
            }

            return adaptLayer;
        }

        private VectorPrescription GetAdaptVectorRx(mpnGISVectorFeatureSet srcFS)
        {
            var prescription = new VectorPrescription();

            throw new NotImplementedException("Vector Rx is incomplete.");
        }
        #endregion

        #region AddGuidancePatterns

        /// <summary>
        /// With a domain key, patterns are added only if that domain was published as a field or
        /// crop zone, so AddDomains must run first. Without a key, every level of the whole
        /// hierarchy is visited.
        /// </summary>
        private void AddGuidancePatterns(Guid? domainKey = null)
        {
            // Add the guidance patterns for the specified work item domain.
            if (domainKey != null)
            {
                bool patternDomainFound =
                    (PublishDataSet.Field.Any(f => f.Key == domainKey.Value)) ||
                    (PublishDataSet.CropZone.Any(c => c.Key == domainKey.Value));

                if (patternDomainFound == true)
                {
                    AddGuidancePatternsForParentHierarchy((Guid)domainKey);
                }
            }
            // Add everything.
            else
            {
                _exportAllGuidance = true;

                foreach (var grower in ResourceDataSet.Business)
                {
                    AddGuidancePatternsForDomain(grower);

                    // Farms.
                    foreach (var farm in grower.GetFarmRows())
                    {
                        AddGuidancePatternsForDomain(farm);

                        foreach (var field in farm.GetFieldRows())
                        {
                            AddGuidancePatternsForDomain(field);

                            foreach (var cropZone in field.GetCropZoneRows())
                            {
                                AddGuidancePatternsForDomain(cropZone);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Visits the domain and each parent above it, stopping at the business row, which is not
        /// visited. For example, a crop zone visits the crop zone, its field and its farm, but not
        /// the grower.
        /// </summary>
        private void AddGuidancePatternsForParentHierarchy(Guid domainKey)
        {
            // Walk domain hierarchy from the given domain to the root parent.
            ImpnDomainRow currentDomainRow = ResourceDataSet.FindDomainRow(domainKey);
            while (currentDomainRow.ResourceType != mpnResourceType.Business)
            {
                AddGuidancePatternsForDomain(currentDomainRow);
                currentDomainRow = (ImpnDomainRow)currentDomainRow.Parent;
            }
        }

        /// <summary>
        /// Scans every source guidance pattern for each domain. A pattern is imported only once,
        /// however many domains or work items accept it.
        /// </summary>
        private void AddGuidancePatternsForDomain(ImpnDomainRow domainRow)
        {
            foreach(var guidancePatternRow in this.ResourceDataSet.GuidancePattern.Where(row => ShouldExportGuidancePattern(row, domainRow.Key) == true))
            {
                if (this.PublishDataSet.GuidancePattern.Rows.Find(guidancePatternRow.GuidancePatternKey) == null)
                {
                    this.PublishDataSet.GuidancePattern.ImportRow(guidancePatternRow);
                }
            }
        }

        /// <summary>
        /// Rules are tried in order: wrong domain, then export-all, then no task links, then a
        /// match with a published task. For example, a pattern linked to tasks T1 and T2 is
        /// accepted when T2 is published and refused when only T3 is. An empty task table accepts
        /// it.
        /// </summary>
        private bool ShouldExportGuidancePattern(mpnResourceDataSet.GuidancePatternRow pattern, Guid domainKey)
        {
            // Not for the domain.
            if (pattern.RelatedDomainKey != domainKey)
            {
                return false;
            }

            // Export all guidance patterns under the domain.
            if (_exportAllGuidance == true)
            {
                return true;
            }

            // No tasks for this pattern.
            if (!this.ResourceDataSet.GuidancePatternTask.Any(item => item.GuidancePatternKey == pattern.GuidancePatternKey) || 
                PublishDataSet.Task.Rows.Count == 0)
            {
                return true;
            }

            // Pattern matches a work item task.
            foreach (mpnResourceDataSet.TaskRow task in PublishDataSet.Task.Rows)
            {
                if (this.ResourceDataSet.GuidancePatternTask.Any(item => pattern.GuidancePatternKey == item.GuidancePatternKey && item.TaskKey == task.TaskKey))
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
        #region variety layers
        /// <summary>
        /// Only published crop zones are searched for variety layers. An exception for one crop
        /// zone becomes a warning and the loop moves on to the next one.
        /// </summary>
        private void AddVarietyLocatorLayers(mpnDiagnostics diagnostics)
        {
            var adaptLayers = new List<ReferenceLayer>();
            foreach (mpnResourceDataSet.CropZoneRow cropZone in PublishDataSet.CropZone)
            {
                try
                {
                    var cropZoneLayerRow = base.GetVarietyLayerForDomain(cropZone.Key, ResourceDataSet);
                    if (cropZoneLayerRow != null)
                    {
                        AddVarietyLocatorLayer(cropZone, cropZoneLayerRow, adaptLayers, diagnostics);
                    }
                }
                catch(Exception ex)
                {
                    diagnostics.Add(mpnDiagnosticType.Warning, "Variety layer not exported: " + ex.Message, cropZone.GetContext(), "", ex);
                }
            }
            // The new layers are appended when the model already has reference layers and assigned
            // when it has none. DataModel must already exist, which EndPublishCore ensures.
            if (DataModel.ReferenceLayers == null)
            {
                DataModel.ReferenceLayers = adaptLayers;
            }
            else
            {
                (DataModel.ReferenceLayers as List<ReferenceLayer>).AddRange(adaptLayers);
            }
        }

        /// <summary>
        /// Turns one variety layer into an ADAPT reference layer and appends it to adaptLayers.
        /// </summary>
        private void AddVarietyLocatorLayer(mpnResourceDataSet.CropZoneRow cropZone, mpnResourceDataSet.LayerRow layer, List <ReferenceLayer> adaptLayers, mpnDiagnostics diagnostics)
        {
            // We need to find a number to apply to each variety in order to map product attribute to variety
            var varietyList = new HashSet<string>();
            foreach (mpnGISFeature gisLayer in layer.GISFeatureSet)
            {
                varietyList.Add((string)gisLayer["Variety"]);
            }

            // Distinct variety names are numbered from 1 in the order the set yields them.
            int count = 1;
            var varietyDictionary = new Dictionary<string, int>();
            foreach (string variety in varietyList)
            {
                varietyDictionary.Add(variety, count);
                count++;
            }

            ReferenceLayer adaptVarietyLayer = null;
            // A surface set is converted by the model helper. Anything else is treated as a vector
            // feature set.
            if (layer.GISFeatureSet is mpnGISSurfaceFeatureSet)
            {
                adaptVarietyLayer = mpnADAPTApplicationDataModel.GetAdaptRasterLayer(layer.GISFeatureSet as mpnGISSurfaceFeatureSet);
            }
            else
            {
                adaptVarietyLayer = GetAdaptVectorLayer(layer.GISFeatureSet as mpnGISVectorFeatureSet);
            }

            adaptVarietyLayer.LayerType = ReferenceLayerTypeEnum.VarietyLocator;
            adaptVarietyLayer.Description = "Variety Locator";

            // A bounding polygon is set only when the feature set's geometry is a single polygon.
            if (layer.GISFeatureSet.Geometry is GeoAPI.Geometries.IPolygon)
            {
                adaptVarietyLayer.BoundingPolygon = mpnADAPTApplicationDataModel.GetAdaptPolygon(layer.GISFeatureSet.Geometry as GeoAPI.Geometries.IPolygon);
            }

            adaptLayers.Add(adaptVarietyLayer);
        }
        #endregion

        #region AddRx

        /// <summary>
        /// Does nothing when the prescription has no source feature set. Otherwise it finds the
        /// ADAPT field and crop zone for the domain, chooses or builds the feature set to export,
        /// and appends one spatial prescription per product to the catalog.
        /// </summary>
        private void AddRx(mpnVRAPrescription vraRx, Guid domainKey, mpnDiagnostics diagnostics)
        {
            if (vraRx.SrcFeatureSet != null)
            {
                Field adaptField = null;
                CropZone adaptCropZone = null;
                // When the domain is not a crop zone, the key itself is matched against field ids.
                // When it is, the crop zone's parent key is matched against field ids and its own
                // key against crop zone ids. Ids are compared as Guid strings.
                var domain = this.ResourceDataSet.CropZone.FindByCropZoneKey(domainKey);
                if (domain == null)
                {
                    adaptField = DataModel.Catalog.Fields.FirstOrDefault(f => f.Id.UniqueIds.Any(u => u.Id == domainKey.ToString()));
                }
                else
                {
                    if (domain != null)
                    {
                        adaptField = DataModel.Catalog.Fields.FirstOrDefault(f => f.Id.UniqueIds.Any(u => u.Id == domain.Parent.Key.ToString()));
                        adaptCropZone = DataModel.Catalog.CropZones.FirstOrDefault(c => c.Id.UniqueIds.Any(u => u.Id == domain.Key.ToString()));
                    }
                }


                // Rx values need to be applied to a surface of value.  If the Rx has raster points without values we'll need
                // to spin up a new raster based on the cell size being exported.  If the rx does have value raster points and the 
                // raster cell size is within a reasonable distance as defined by mpnADAPTCardManagerCapabilities
                // the point feature set can be written as is.
                mpnGISFeatureSet exportFeatureSet = null;
                // A new grid is built when the source is not a surface, when the configuration
                // forces resurfacing, or when the surface's cell size is out of bounds. Only a
                // surface that passes all three tests is exported as it is.
                if (!(vraRx.SrcFeatureSet is mpnGISSurfaceFeatureSet) ||
                    Configuration.ShouldReSurfaceRasterRxs ||
                    IsSurfaceCellSizeOutOfBounds(vraRx.SrcFeatureSet as mpnGISSurfaceFeatureSet))
                {
                    // A configured cell size is used only when it is positive. Zero or a negative
                    // value falls back to the writer's default.
                    var cellSize = Configuration.CellSizeMeters > 0
                        ? Configuration.CellSizeMeters
                        : Capabilities.DefaultCellSizeInMeters;

                    mpnGISSurfaceFeatureSet surfaceFeatureSet = new mpnGISCartesianSurfaceFeatureSet(vraRx.SrcFeatureSet.Geometry, cellSize);
                    var merger = new mpnGISSpatialMerger(surfaceFeatureSet.Geometry);
                    // The source values are merged into the empty grid that covers the source
                    // geometry.
                    merger.Merge(surfaceFeatureSet, vraRx.SrcFeatureSet);

                    // The new grid is also kept on the prescription as its destination feature
                    // set.
                    vraRx.DstFeatureSet = surfaceFeatureSet;
                    exportFeatureSet = surfaceFeatureSet;
                }
                else
                {
                    exportFeatureSet = vraRx.SrcFeatureSet;
                }

                var prescriptions = new List<SpatialPrescription>();

                foreach (var rxProduct in vraRx.Products)
                {
                    prescriptions.Add(GetRxProduct(rxProduct, exportFeatureSet, adaptField, adaptCropZone, diagnostics));
                }

                // The catalog's prescription list is created on first use, so later prescriptions
                // are appended to it.
                if (DataModel.Catalog.Prescriptions == null)
                {
                    DataModel.Catalog.Prescriptions = new List<Prescription>();
                }
                (DataModel.Catalog.Prescriptions as List<Prescription>).AddRange(prescriptions);
            }
        }

        /// <summary>
        /// Builds one spatial prescription for one product, with its description, unit, base rates,
        /// operation type, field and crop zone ids, and product id.
        /// </summary>
        private SpatialPrescription GetRxProduct(mpnVRAPrescribedProduct rxProduct, mpnGISFeatureSet featureSet, Field adaptField, CropZone adaptCropZone, mpnDiagnostics diagnostics)
        {
            SpatialPrescription returnValue = null;

            if (featureSet is mpnGISSurfaceFeatureSet)
            {
                returnValue = GetAdaptRasterRx(featureSet as mpnGISSurfaceFeatureSet);
            }
            else
            {
                returnValue = GetAdaptVectorRx(featureSet as mpnGISVectorFeatureSet);
            }

            // For example, a product named "Nitrogen" gets the description "Nitrogen Rx".
            returnValue.Description = rxProduct.Name + " Rx";

            // Get the unit of measure from the Rx product.
            var sge = featureSet.Attributes[rxProduct.LayerAttribute].GetStats();
            var unit = new UnitOfMeasure();
            // The unit comes from the feature set attribute named by the product's layer
            // attribute. The same unit is used for both base rates.
            unit.Code = UOM.GetWelveliaUnitString(UOM.GetUnit(featureSet.Attributes[rxProduct.LayerAttribute].Unit)); 

            // Add base rate(s)
            if (rxProduct.GPSLostRate != null)
            {
                returnValue.LossOfGpsRate =
                    new NumericRepresentationValue(
                        new NumericRepresentation(),
                        unit,
                        new NumericValue(unit, (double)rxProduct.GPSLostRate));
            }
            if (rxProduct.OutOfFieldRate != null)
            {
                returnValue.OutOfFieldRate =
                    new NumericRepresentationValue(
                        new NumericRepresentation(),
                        unit,
                        new NumericValue(unit, (double)rxProduct.OutOfFieldRate));
            }

            // Need to get the task kind
            if (rxProduct.Prescription.WorkItem.WorkOrder != null && rxProduct.Prescription.WorkItem.WorkOrder.TaskKey != null)
            {
                var adaptTask = ResourceDataSet.Task.FindByTaskKey((Guid)rxProduct.Prescription.WorkItem.WorkOrder.TaskKey);

                // The task flags are tested in a fixed order and the first match wins. A task with
                // both the Applying and Spraying flags maps to Spraying.
                if (adaptTask == null)
                {
                    returnValue.OperationType = OperationTypeEnum.Unknown;
                }
                else if (adaptTask.TaskType_v.HasFlag(FieldOpsEnums.mpnFieldOpTaskTypes.Spraying))
                {
                    returnValue.OperationType = OperationTypeEnum.Spraying;
                }
                else if(adaptTask.TaskType_v.HasFlag(FieldOpsEnums.mpnFieldOpTaskTypes.Applying))
                {
                    returnValue.OperationType = OperationTypeEnum.Fertilizing;
                }
                else if (adaptTask.TaskType_v.HasFlag(FieldOpsEnums.mpnFieldOpTaskTypes.ProductHarvesting))
                {
                    returnValue.OperationType = OperationTypeEnum.Harvesting;
                }
                else
                {
                    returnValue.OperationType = OperationTypeEnum.Unknown;
                }
            }

            // Add field id
            if (adaptField != null)
            {
                // The ReferenceId values of the catalog's field and crop zone link the
                // prescription to them.
                returnValue.FieldId = adaptField.Id.ReferenceId;
            }
            if (adaptCropZone != null)
            {
                returnValue.CropZoneId = adaptCropZone.Id.ReferenceId;
            }

            var productRow = GetProductsRowFromPrescribedProduct(rxProduct);
            var products = DataModel.Catalog.Products;
            // The product is matched by its key in the catalog products' unique ids. When several
            // match, only the first one's reference id is used.
            if (products.Any(p => p.Id.UniqueIds.Any(u => u.Id == productRow.ProductKey.ToString())))
            {
                returnValue.ProductIds = new List<int>();
                returnValue.ProductIds.Add(products.First(p => p.Id.UniqueIds.Any(u => u.Id == productRow.ProductKey.ToString())).Id.ReferenceId);
            }

            return returnValue;
        }
        #endregion

        #region Utility

        /// <summary>
        /// Trims the name, keeps up to its first 20 characters and trims again to drop a space left
        /// at the cut. For example, "  North Quarter Section 12 " becomes "North Quarter Sectio".
        /// When a factory is given, it can change the result to make it unique.
        /// </summary>
        private static string GetSafeName(string name, mpnUniqueNameFactory uniqueFactory)
        {
            string returnValue = mpnStringUtils.Left(name.Trim(), 20).Trim();  
            if (uniqueFactory != null)
            {
                returnValue = uniqueFactory.GetUniqueName(returnValue);
            }
            return returnValue;
        }

        /// <summary>
        /// Adds the key as a Guid string to the identifier's unique ids and creates the list if it
        /// is null.
        /// </summary>
        private void AddTorraNorKeyToObjectID(Guid key, CompoundIdentifier adaptID)
        {
            if (adaptID.UniqueIds == null)
            {
                adaptID.UniqueIds = new List<UniqueId>();
            }

            // Only one unique id with source "TorraNor" is kept. A second call with another key
            // leaves the first id in place.
            if (!adaptID.UniqueIds.Any(i => i.Source == "TorraNor"))
            {
                adaptID.UniqueIds.Add(new UniqueId()
                    {
                        Source = "TorraNor", 
                        Id = key.ToString()
                    }
                );
            }
        }

        #endregion
    }
}
