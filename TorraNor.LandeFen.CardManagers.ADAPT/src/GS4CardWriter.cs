/*
 * Describes what the GS4 4600 writer can produce; the ADAPT base writer does the writing, and this
 * class supplies only its key and capability set.
 */
using TorraNor.LandeFen.CardManager;
using TorraNor.Resource.Data;
using System;

namespace TorraNor.LandeFen.CardManagers.ADAPT
{
    public class GS4CardWriter : ADAPTCardWriter
    {
        public GS4CardWriter(string outputPath, mpnVRAWriterConfiguration configuration, mpnResourceDataSet resourceDataSet, mpnProductDataSet productDataSet, ADAPTCardManager manager)
            : base(new Guid("FF44260F-9AA8-49C8-94D3-7E37FA17B783"), outputPath, configuration, resourceDataSet, productDataSet, manager)
        {
        }

        protected override mpnCardWriterCapabilities CapabilitiesCore
        {
            get
            {
                // A new capabilities object is built on every read, naming this writer and its
                // manager and allowing both setup and Rx cards.
                mpnCardWriterCapabilities capabilities = new mpnCardWriterCapabilities();

                capabilities.WriterKey = this.Key;
                capabilities.WriterName = "Welvelia GS4 4600 Writer";
                capabilities.ManagerKey = this.CardManager.Key;
                capabilities.ManagerName = this.CardManager.Name;
                capabilities.RasterizationRequirement = TorraNor.LandeFen.CardManager.mpnCardWriterRasterizationRequirement.RasterToCellSizeInMeters;
                capabilities.SupportsSetupCard = true;
                capabilities.SupportsRxCard = true;
                // Rasters are built to a cell size in meters: 9.144 by default, no smaller than
                // 0.1, and bounded above only by Double.MaxValue.
                capabilities.DefaultCellSizeInMeters = 9.144;
                capabilities.MinimumCellSizeInMeters = 0.1;
                capabilities.MaximumCellSizeInMeters = Double.MaxValue;

                return capabilities;
            }
        }
    }
}
