/*
 * Registers the GS4 4600 card manager for MEF discovery, hands out a reader only for folders it
 * finds data in, builds writers on request, and initializes its plugin with a fixed key.
 */
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using TorraNor.LandeFen.CardManager;
using TorraNor.Resource.Data;
using System;
using System.ComponentModel.Composition;

namespace TorraNor.LandeFen.CardManagers.ADAPT
{
    [Export(typeof(mpnCardManager))]
    public class GS4CardManager : ADAPTCardManager
    {
        public GS4CardManager() : base(new Guid("8D3BE8AC-AB8F-4F4C-9A08-B51EA9337864"), "Welvelia GS4 4600", "GS4_4600Plugin")
        {
        }

        public override mpnFieldOpsCardReader GetFieldOpsCardReader(string baseFolder, mpnCardOptions options = null)
        {
          mpnFieldOpsCardReader reader = new GS4CardReader(baseFolder, this, options);
          // A reader without data becomes null, so a caller can read null as this manager not
          // recognizing the folder.
          return reader.HasData == true ? reader : null;
        }

        public override mpnCardWriter GetCardWriter(string baseFolder, mpnResourceDataSet resources, mpnProductDataSet productDataSet, mpnVRAWriterConfiguration configuration)
        {
            return new GS4CardWriter(baseFolder, configuration, resources, productDataSet, this);
        }

        public override bool CanWriteCards
        {
            // Reports false whatever GetCardWriter would build.
            get { return false; }
        }

        public override void InitializePlugin(IPlugin plugin)
        {
            plugin.Initialize("YOUR-PLUGIN-LICENSE-KEY");
        }
    }
}
