using System;
using TorraNor.LandeFen.CardManager;
using TorraNor.Resource.Data;
using TorraNor.Utilities;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    /// <summary>
    /// Writes a 20/20 setup card: the SeedSense configuration (clients, farms, fields, crops and
    /// seed hybrids), a boundary shapefile per field in SendTo2020 and FieldView.json, through
    /// ResourceWriter, from the resources (PublishResources) or from each work item's domain.
    /// </summary>
    public class ShapefileCardWriter : mpnCardWriter
    {
        /// <summary>
        /// This fixed GUID goes to the base constructor as the writer's key, and the capabilities
        /// report it as WriterKey, so changing it changes the writer's identity.
        /// </summary>
        private static readonly Guid _key = new Guid("5F0C0B52-2A1E-4C39-9C55-6E2B8A7B2F10");
        private ResourceWriter _resourceWriter;

        public ShapefileCardWriter(string baseFolder, mpnVRAWriterConfiguration configuration, mpnResourceDataSet resources, mpnProductDataSet productDataSet, mpnCardManager manager)
            : base(_key, baseFolder, configuration, resources, productDataSet, manager)
        {
        }

        protected override mpnCardWriterCapabilities CapabilitiesCore
        {
            get
            {
                return new mpnCardWriterCapabilities
                {
                    WriterKey = Key,
                    WriterName = "20/20 Setup Card Writer",
                    ManagerKey = CardManager.Key,
                    ManagerName = CardManager.Name,
                    RasterizationRequirement = mpnCardWriterRasterizationRequirement.None,
                    SupportsSetupCard = true,
                    SupportsRxCard = false
                };
            }
        }

        protected override mpnDiagnostics BeginPublishCore()
        {
            // A new ResourceWriter is made for each publish. The other Publish methods use
            // _resourceWriter without a null check, so this must run before them.
            _resourceWriter = new ResourceWriter(this);
            return new mpnDiagnostics();
        }

        protected override mpnDiagnostics PublishResourcesCore()
        {
            mpnDiagnostics diagnostics = new mpnDiagnostics();
            _resourceWriter.AddResources(diagnostics);
            return diagnostics;
        }

        protected override mpnDiagnostics PublishWorkItemCore(mpnVRAWorkItem item)
        {
            mpnDiagnostics diagnostics = new mpnDiagnostics();
            // Every work item adds to the same writer, which is finished once in EndPublishCore.
            _resourceWriter.AddResources(diagnostics, item);
            return diagnostics;
        }

        protected override mpnDiagnostics EndPublishCore()
        {
            mpnDiagnostics diagnostics = new mpnDiagnostics();
            _resourceWriter.EndPublish(diagnostics);
            return diagnostics;
        }
    }
}
