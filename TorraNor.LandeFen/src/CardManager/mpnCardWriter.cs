using System;
using System.Collections.Generic;
using System.Linq;
using TorraNor.GIS.Data;
using TorraNor.Resource.Data;
using TorraNor.Utilities;

namespace TorraNor.LandeFen.CardManager
{
    public abstract partial class mpnCardManager
    {
        /// <summary>Whether the host may offer writing cards (setup and prescription cards) with this manager.</summary>
        public virtual bool CanWriteCards
        {
            get { return false; }
        }

        /// <summary>A writer of a card into baseFolder from the resources and products; null when the manager writes none.</summary>
        public virtual mpnCardWriter GetCardWriter(string baseFolder, mpnResourceDataSet resources, mpnProductDataSet productDataSet, mpnVRAWriterConfiguration configuration)
        {
            return null;
        }
    }

    /// <summary>
    /// Writes a card for a display: the host calls BeginPublish, PublishResources, PublishWorkItem
    /// for each work item and EndPublish; each returns the diagnostics of its step.
    /// </summary>
    public abstract partial class mpnCardWriter
    {
        protected mpnCardWriter(Guid key, string outputPath, mpnVRAWriterConfiguration configuration, mpnResourceDataSet resourceDataSet, mpnProductDataSet productDataSet, mpnCardManager cardManager)
        {
            Key = key;
            OutputPath = outputPath;
            Configuration = configuration;
            ResourceDataSet = resourceDataSet;
            ProductDataSet = productDataSet;
            CardManager = cardManager;
        }

        public Guid Key { get; private set; }
        public string OutputPath { get; private set; }
        public mpnVRAWriterConfiguration Configuration { get; private set; }
        public mpnResourceDataSet ResourceDataSet { get; private set; }
        public mpnProductDataSet ProductDataSet { get; private set; }
        public mpnCardManager CardManager { get; private set; }

        public mpnCardWriterCapabilities Capabilities
        {
            get { return CapabilitiesCore; }
        }

        protected abstract mpnCardWriterCapabilities CapabilitiesCore { get; }

        public mpnDiagnostics BeginPublish() { return BeginPublishCore(); }
        public mpnDiagnostics PublishResources() { return PublishResourcesCore(); }
        public mpnDiagnostics PublishWorkItem(mpnVRAWorkItem item) { return PublishWorkItemCore(item); }
        public mpnDiagnostics EndPublish() { return EndPublishCore(); }

        protected abstract mpnDiagnostics BeginPublishCore();
        protected abstract mpnDiagnostics PublishResourcesCore();
        protected abstract mpnDiagnostics PublishWorkItemCore(mpnVRAWorkItem item);
        protected abstract mpnDiagnostics EndPublishCore();

        /// <summary>"grower/farm/field" of the work item, for diagnostics.</summary>
        protected string GetDiagnosticContextFromWorkItem(mpnVRAWorkItem item)
        {
            return item == null ? string.Empty : string.Join("/", new[] { item.GrowerName, item.FarmName, item.FieldName }.Where(n => n.IsNotNullOrEmpty()));
        }

        public mpnProductDataSet.ProductsRow GetProductsRowFromPrescribedProduct(mpnVRAPrescribedProduct product)
        {
            return ProductDataSet.Products.FindByProductKey(product.ProductKey);
        }

        /// <summary>The variety layer of the domain (field or crop zone), or null.</summary>
        protected mpnResourceDataSet.LayerRow GetVarietyLayerForDomain(Guid domainKey, mpnResourceDataSet resources)
        {
            return resources.Layer.FirstOrDefault(l => l.DomainKey == domainKey && l.LayerType == mpnLayerType.Variety);
        }

        /// <summary>Whether the surface's cells are smaller or larger than the writer can write.</summary>
        protected bool IsSurfaceCellSizeOutOfBounds(mpnGISSurfaceFeatureSet surface)
        {
            return surface.CellSize < Capabilities.MinimumCellSizeInMeters || surface.CellSize > Capabilities.MaximumCellSizeInMeters;
        }
    }

    /// <summary>What a card writer can write.</summary>
    public partial class mpnCardWriterCapabilities
    {
        public Guid WriterKey { get; set; }
        public string WriterName { get; set; }
        public Guid ManagerKey { get; set; }
        public string ManagerName { get; set; }
        public mpnCardWriterRasterizationRequirement RasterizationRequirement { get; set; }
        public bool SupportsSetupCard { get; set; }
        public bool SupportsRxCard { get; set; }
        public double DefaultCellSizeInMeters { get; set; }
        public double MinimumCellSizeInMeters { get; set; }
        public double MaximumCellSizeInMeters { get; set; }
    }

    /// <summary>How prescriptions must be handed to a writer.</summary>
    public enum mpnCardWriterRasterizationRequirement
    {
        None,
        RasterToCellSizeInMeters
    }

    [Flags]
    public enum mpnVRAExportResourceTypes
    {
        None = 0,
        Operator = 1,
        Domains = 2,
        Variety = 4,
        VarietyRx = 8,
        Product = 16,
        ProductRx = 32,
        Resources = Operator | Domains,
        Products = Variety | Product,
        All = Resources | Products | VarietyRx | ProductRx
    }

    /// <summary>What the user chose to write to a card.</summary>
    public partial class mpnVRAWriterConfiguration
    {
        public mpnVRAExportResourceTypes ExportResourceTypes { get; set; }
        public bool ExportVarietyLayers { get; set; }
        /// <summary>Re-grid raster prescriptions at CellSizeMeters even when their cells would do.</summary>
        public bool ShouldReSurfaceRasterRxs { get; set; }
        public double CellSizeMeters { get; set; }
    }

    /// <summary>Work to be done on one domain (field or crop zone), with its prescriptions.</summary>
    public partial class mpnVRAWorkItem
    {
        public mpnVRAWorkItem()
        {
            Prescriptions = new List<mpnVRAPrescription>();
        }

        public Guid DomainKey { get; set; }
        public mpnVRAWorkOrder WorkOrder { get; set; }
        public List<mpnVRAPrescription> Prescriptions { get; private set; }
        public string GrowerName { get; set; }
        public string FarmName { get; set; }
        public string FieldName { get; set; }
    }

    public partial class mpnVRAWorkOrder
    {
        public Guid? TaskKey { get; set; }
    }

    /// <summary>A prescription: rates of products over a feature set (SrcFeatureSet; DstFeatureSet as written).</summary>
    public partial class mpnVRAPrescription
    {
        public mpnVRAPrescription(mpnVRAWorkItem workItem)
        {
            WorkItem = workItem;
            Products = new mpnVRAPrescribedProducts();
        }

        public mpnVRAWorkItem WorkItem { get; private set; }
        public mpnVRAPrescribedProducts Products { get; private set; }
        public mpnGISFeatureSet SrcFeatureSet { get; set; }
        public mpnGISFeatureSet DstFeatureSet { get; set; }
    }

    public partial class mpnVRAPrescribedProducts : List<mpnVRAPrescribedProduct>
    {
    }

    /// <summary>One product of a prescription: its rates are the values of LayerAttribute.</summary>
    public partial class mpnVRAPrescribedProduct
    {
        public mpnVRAPrescribedProduct(mpnVRAPrescription prescription)
        {
            Prescription = prescription;
        }

        public mpnVRAPrescription Prescription { get; private set; }
        public Guid ProductKey { get; set; }
        public string Name { get; set; }
        public string LayerAttribute { get; set; }
        public double? GPSLostRate { get; set; }
        public double? OutOfFieldRate { get; set; }
    }
}
