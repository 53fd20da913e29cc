/*
 * Plugs Precision Planting 20|20 cards into the card-manager framework. The exported manager hands
 * out a shapefile card writer, a shapefile exporter and a card reader, which it builds with a
 * fresh plugin from GetPlugin and a new ResourceFactory. The reader treats a folder as a card when
 * it holds any *.2020 file below it. It can split a large card into numbered subfolders of bounded
 * size and archives raw files under a key-based name. It stamps each card file it creates with the
 * monitor brand and model before processing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.ApplicationDataModel.Prescriptions;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.CardManager.Exporter;
using TorraNor.LandeFen.CardManagers;
using TorraNor.LandeFen.CardManagers._2020.Writer;
using TorraNor.LandeFen.Data;
using TorraNor.FieldOps.Enumerations;
using TorraNor.GIS;
using TorraNor.Geometry;
using TorraNor.Utilities.IO;
using TorraNor.Utilities.UI;
using TorraNor.Core.UOM;
using TorraNor.Resource.Data;
using log4net;
using PrecisionPlanting.ADAPT._2020;

namespace TorraNor.LandeFen.CardManagers._2020
{
    /// <summary>
    /// The MEF export lets composition find this class as an mpnCardManager without a direct
    /// reference to it.
    /// </summary>
    [Export(typeof(mpnCardManager))]
    public class PPGen3CardManager : ADAPTCardManager
    {
        public PPGen3CardManager()
            : base(new Guid("94E034F1-64CF-492E-AD44-66827A410380"), "Precision Planting 20|20 Card Manager (.NET Cross-Platform)", "Precision Planting 2020 Plugin")
        { }

        public override bool CanWriteCards { get { return true; } }

        public override mpnCardWriter GetCardWriter(string baseFolder, mpnResourceDataSet resources, mpnProductDataSet productDataSet, mpnVRAWriterConfiguration configuration)
        {
            // The writer receives this manager as well as the folder, configuration and resource
            // data sets.
            return new TorraNor.LandeFen.CardManagers._2020.Writer.ShapefileCardWriter(baseFolder, configuration, resources, productDataSet, this);
        }

        public override TorraNor.LandeFen.CardManager.Exporter.ICardExporter CreateCardExporter(string outputPath, Export export, int? version)
        {
            return new PPShapefileExporter(outputPath, export);
        }

        public override mpnFieldOpsCardReader GetFieldOpsCardReader(string baseFolder, mpnCardOptions options = null)
        {
            // The reader is built with a new ResourceFactory, so the component and sensor mapping
            // below applies to every card read through this manager.
            var cardReader = new PPGen3CardReader(baseFolder, this, GetPlugin(), new ResourceFactory(), options);
            // A null result means no *.2020 file exists under baseFolder, rather than an empty
            // reader being returned.
            return cardReader.HasData ? cardReader : null;
        }

        public override void InitializePlugin(IPlugin plugin)
        { }

        public override IPlugin GetPlugin()
        {
            // A new Plugin instance is built on every call, and its name and assembly version are
            // logged at debug level.
            IPlugin plugin = new Plugin();

            _logger.Debug(string.Format("Using {0}, version {1}",  plugin.Name, plugin.GetType().Assembly.GetName().Version));

            return plugin;
        }
    }

    public class PPGen3CardReader : ADAPTCardReader
    {
        private static readonly Guid _key = new Guid("F77C7F76-AA1E-4176-909E-EAB3C6692C7F");
        public PPGen3CardReader(string baseFolder, mpnCardManager manager, IPlugin plugin, ADAPTResourceFactory resourceFactory, mpnCardOptions options = null)
            : base(baseFolder, manager, _key, plugin, resourceFactory, options)
        {
            // HasData is fixed here; files added to the folder after construction do not change
            // it.
            HasData = this.FindData(baseFolder).Any();
            // This 100 MB value is the chunk size SplitData uses when the caller passes no
            // splitSizeInMB.
            SplitDefinition = new SplitParameters
            {
                DataSizeMB = 100
            };
        }

        protected override IEnumerable<string> FindData(string baseFolder)
        {
            // The search is recursive, so cards with *.2020 files in nested folders are still
            // detected.
            return mpnCardReader.EnumerateValidFiles(baseFolder, "*.2020", SearchOption.AllDirectories);
        }

        protected override Properties PluginProperties
        {
            get
            {
                // A new set is built on each read, with all eight feature flags set to the string
                // "true".
                Properties properties = new Properties();
                properties.SetProperty("Downforce", "true");
                properties.SetProperty("SeedingQuality", "true");
                properties.SetProperty("SoilSensing", "true");
                properties.SetProperty("GranularApplication", "true");
                properties.SetProperty("LiquidApplication", "true");
                properties.SetProperty("RowUnitDepthControl", "true");
                properties.SetProperty("RowUnitClosingSystem", "true");
                properties.SetProperty("RowCleanerSystem", "true");
                return properties;
            }
        }

        protected override ADAPTCardFile CreateADAPTCardFile(string key, string fileLocation, string cardLocation, LoggedData data, ApplicationDataModel model, ADAPTResourceFactory resourceFactory)
        {

            // The base class builds the card file; only the brand and model are overwritten
            // afterwards.
            ADAPTCardFile cardFile = base.CreateADAPTCardFile(key, fileLocation, cardLocation, data, model, resourceFactory);
            cardFile.MonitorBrand = "Precision Planting";
            cardFile.MonitorModel = "20|20 (Gen 3)";

            return cardFile;
        }

        public override bool CanSplitData
        { get { return true; } }

        public override List<string> SplitData(string sourceDataLocation, string outputDirectory, double? splitSizeInMB = null, int? splitFilesCount = null)
        {
            // Packs the *.2020 files into numbered output folders, starting a new folder once the
            // running total would pass the limit.
            long currentSize = 0;
            string outputFile = null;
            int counter = 0;
            var paths = new List<string>();

            // Sorting by full path keeps files of the same folder together and makes the split the
            // same on every run.
            foreach (var fileName in Directory.GetFiles(sourceDataLocation, "*.2020", SearchOption.AllDirectories)
                .OrderBy(filename => filename))
            {
                var info = new FileInfo(fileName);
                currentSize += info.Length;

                // The limit is converted from MB to bytes, so 100 gives 104857600.
                double? maxSize = (splitSizeInMB ?? SplitDefinition.DataSizeMB) * 1024 * 1024;

                // Example with a 100 MB limit and files of 60, 50 and 30 MB: the first goes to
                // folder 0; 60+50=110 passes the limit, so folder 1 starts at 50; 50+30=80 stays
                // in folder 1. A single file larger than the limit still gets a folder of its own.
                if (outputFile == null || currentSize > maxSize)
                {
                    outputFile = Path.Combine(outputDirectory, (counter++).ToString());
                    currentSize = info.Length;

                    Directory.CreateDirectory(outputFile);

                    paths.Add(outputFile);
                }

                // The folder structure below sourceDataLocation is recreated inside the chunk, and
                // an existing copy is overwritten.
                string path = sourceDataLocation.GetRelativePath(info.Directory.FullName);
                string outPath = Path.Combine(outputFile, path);
                Directory.CreateDirectory(outPath);
                File.Copy(fileName, Path.Combine(outPath, Path.GetFileName(fileName)), true);
            }

            return paths;
        }

        protected override string GetFileLocation(LoggedData loggedData, ApplicationDataModel model, string cardLocation)
        {
            // The logged data's Description serves as its file location.
            return loggedData.Description;
        }

        protected override string CopyArchivedFiles(mpnCardFile file, ArchiveDataSet.ArchiveSetRow archiveSet, string fileKey)
        {
            var filePath = file.FullPath;
            var outputFolder = archiveSet.RawFolder;

            Directory.CreateDirectory(outputFolder);
            // The archived copy is renamed to fileKey plus the original extension; without an
            // overwrite flag File.Copy throws if that name already exists in RawFolder.
            var outputFile = Path.Combine(outputFolder, fileKey + Path.GetExtension(filePath));
            File.Copy(filePath, outputFile);

            // The folder is returned, not the path of the copied file.
            return archiveSet.RawFolder;
        }

        public override IEnumerable<mpnFieldOpsCardFileReadResult> Process(ImpnCallback callback)
        {
            // Processing is delegated to the base class's single-file-type routine.
            return ProcessOneFileType(callback);
        }
    }
}
