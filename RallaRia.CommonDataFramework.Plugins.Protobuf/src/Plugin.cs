/*
 * Card plugin that checks the shared license manager before import and export, then hands the work
 * to injected collaborators. A data-model importer reads cards, two exporters write them, and a
 * raw-data converter lists card contents. The license check uses the assembly title, not the
 * PluginName property. Card detection only looks for either of two directories through the file
 * system abstraction, and byte-array import is not supported.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Licensing;
using RallaRia.CommonDataFramework.ObjectModel.Utilities.Raw;
using RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.Raw;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin
{
    public class Plugin : IPlugin, IRawPlugin
    {
        private readonly IFileSystem _fileSystem;
        private readonly IVarietyLocatorObjectModelExporter _varietyLocatorObjectModelExporter;
        private readonly IDataModelImporter _dataModelImporter;
        private readonly IRawDataConverter _rawDataConverter;
        private readonly ISetupModelExporter _setupModelExporter;

        private readonly LicenseManager _licenseManager;

        public Plugin() : this(new FileSystem(), new VarietyLocatorObjectModelExporter(), new DataModelImporter(), new RawDataConverter(), new SetupModelExporter())
        { }

        public Plugin(
            IFileSystem fileSystem,
            IVarietyLocatorObjectModelExporter varietyLocatorObjectModelExporter,
            IDataModelImporter dataModelImporter,
            IRawDataConverter rawDataConverter,
            ISetupModelExporter setupModelExporter)
        {
            _fileSystem = fileSystem;
            _varietyLocatorObjectModelExporter = varietyLocatorObjectModelExporter;
            _dataModelImporter = dataModelImporter;
            _rawDataConverter = rawDataConverter;
            _setupModelExporter = setupModelExporter;
            // Taken from the singleton, so licensing initialized elsewhere through
            // LicenseManager.Instance, such as by AdaptPlugin.Initialize, applies here too.
            _licenseManager = LicenseManager.Instance;
        }

        public IDataModel Import(string cardPath, ImportSettings importSettings = null)
        {
            var pluginName = GetPluginName();
            // An unlicensed plugin throws, with the plugin name in the exception, instead of
            // returning an empty model.
            if (!_licenseManager.IsPluginSupported(pluginName))
            {
                throw new LicenseRequiredException(pluginName);
            }

            return _dataModelImporter.Import(cardPath, importSettings);
        }

        public void Export(IObjectModel objectModel, string cardPath)
        {
            var pluginName = GetPluginName();
            if (!_licenseManager.IsPluginSupported(pluginName))
            {
                throw new LicenseRequiredException(pluginName);
            }

            // Both exporters write to the same card path, variety locator data first and setup
            // data second.
            _varietyLocatorObjectModelExporter.Export(objectModel, cardPath);
            _setupModelExporter.Export(objectModel, cardPath);
        }

        public bool SupportsDatacard(string cardPath)
        {
            // Detection returns false instead of throwing, both for an empty path and for an
            // unlicensed plugin.
            if (string.IsNullOrEmpty(cardPath))
            {
                return false;
            }

            if (!_licenseManager.IsPluginSupported(GetPluginName()))
            {
                return false;
            }

            var gen3LogPath = Path.Combine(cardPath, "JD-Data", "log");
            var gen4LogPath = Path.Combine(cardPath, "Gen4");
            // Either directory is enough: a card that has only one of the two is reported as
            // supported.
            return _fileSystem.DirectoryExists(gen3LogPath) || _fileSystem.DirectoryExists(gen4LogPath);
        }

        public string PluginName
        {
            get { return "GS4_4600Plugin"; }
        }

        public string PluginVersion
        {
            get
            {
                // Reads ProductVersion from the file version resource of the loaded assembly,
                // which can differ from the assembly version that AdaptPlugin reports.
                var fileVersionInfo = FileVersionInfo.GetVersionInfo(typeof(Plugin).Assembly.Location);
                return fileVersionInfo.ProductVersion;
            }
        }

        private string GetPluginName()
        {
            // The assembly must carry an AssemblyTitle attribute; its title is the name the
            // license manager checks.
            return typeof(Plugin).Assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
        }

        public Task<List<CardModelItem>> GetCardModelItems(string cardPath)
        {
            // The conversion runs on the thread pool through Task.Run, so the caller is not
            // blocked while the card is scanned.
            return Task.Run(() => _rawDataConverter.GetCardModelItems(cardPath));
        }

        public Task<object> GetDetails(CardModelItem cardModelItem)
        {
            return Task.Run(() => _rawDataConverter.GetDetails(cardModelItem));
        }

        public bool SupportsBinaryData(byte[] binaryData)
        {
            // Always false, which tells callers not to use the byte-array Import overload that
            // throws NotSupportedException.
            return false;
        }

        public IDataModel Import(byte[] binaryData, ImportSettings importSettings = null)
        {
            throw new NotSupportedException();
        }
    }
}
