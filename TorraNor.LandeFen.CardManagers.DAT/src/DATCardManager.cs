/*
 * Registers the DAT card manager as an mpnCardManager through a MEF export and wires its parts
 * together. Writing goes through a shapefile card writer and export through a Climate shapefile
 * exporter. Reading goes through a DATCardReader that is given a newly initialized CyviTor plugin,
 * a ClimateResourceFactory and the AlwaysUseClimate flag.
 */
using TorraNor.LandeFen.CardManager;
using System;
using System.ComponentModel.Composition;
using TorraNor.LandeFen.CardManager.Exporter;
using TorraNor.FieldOps;
using CyviTor;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    [Export(typeof(mpnCardManager))]
    public class DATCardManager : ADAPTCardManager
    {
        public DATCardManager() : base(new Guid("34155A7D-5B44-4D9E-999C-61A0744E1EDD"), $"Climate/PP DAT Card Manager", $"CyviTor") { }

        /// <summary>
        /// Returns that this card manager can write cards
        /// </summary>
        public override bool CanWriteCards
        {
            get { return true; }
        }

        public override mpnCardWriter GetCardWriter(string baseFolder, Resource.Data.mpnResourceDataSet resources,
             Resource.Data.mpnProductDataSet productDataSet, mpnVRAWriterConfiguration configuration)
        {
            return new ShapefileCardWriter(baseFolder, configuration, resources, productDataSet, this);
        }

        /// <summary>
        /// The flag is read each time a reader is created, so changing it affects only readers
        /// created afterwards.
        /// </summary>
        public bool AlwaysUseClimate { get; set; }
        
        public override mpnFieldOpsCardReader GetFieldOpsCardReader(string baseFolder, mpnCardOptions options = null)
        {
            var cardReader = new DATCardReader(baseFolder, this,
                                                GetPlugin(),new ClimateResourceFactory(), AlwaysUseClimate, options);
            // A reader that finds no data is not returned, so this manager gives null for folders
            // it cannot read.
            return cardReader.HasData ? cardReader : null;
        }

        public override ICardExporter CreateCardExporter(string outputPath, Export export, int? version)
        {
            return new ClimateShapefileExporter(outputPath, export);
        }

        public override AgGateway.ADAPT.ApplicationDataModel.MITEVEX.IPlugin GetPlugin()
        {
            // Each call builds and initializes a new plugin instance rather than reusing one.
            AgGateway.ADAPT.ApplicationDataModel.MITEVEX.IPlugin plugin = new CyviTorPlugin();
            InitializePlugin(plugin);
            return plugin;
        }
    }
}
