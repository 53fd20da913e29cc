namespace Brimeto.Ag.FarmModel.ADAPT
{
    using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
    using AgGateway.ADAPT.PluginManager;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Imports ADAPT data either from a folder through the first plugin that accepts it, or from
    /// models passed in directly. Each LoggedData entry is exposed as one selectable file.
    /// </summary>
    public class AdaptReader : IReader, IFolderReader
    {
        private IList<ApplicationDataModel> _dataModels;
        private readonly List<AdaptFile> _files = new List<AdaptFile>();
        private IPlugin _plugin;

        /// <summary>
        /// Clears the file list, the plugin and any models already loaded, so nothing of an
        /// earlier folder or model is kept when no plugin supports this one.
        /// </summary>
        public IFolderReader ValidateFolder(string folder)
        {
            Folder = folder;
            _files.Clear();
            _plugin = null;
            _dataModels = null;

            // Load the plugins
            var plugins = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"ADAPT\Plugins");
            var factory = new PluginFactory(plugins);
            // If no plugins are found, nothing can be imported, so this is reported as an error
            // rather than treated as an empty result.
            if (factory.AvailablePlugins.Count == 0)
            {
                throw new Exception("ADAPT: No Plugins found in: " + plugins);
            }

            foreach (var context in factory.AvailablePlugins)
            {
                var plugin = factory.GetPlugin(context);
                // Each plugin must be initialized with its license before it is asked about the
                // folder.
                plugin.Initialize(AdaptLicenses.GetLicense(context));

                // Check folder
                var supported = plugin.IsDataCardSupported(folder, null);

                // Maybe a sub-folder?
                if (!supported)
                {
                    // Lets the user select a subfolder of the data card. A root directory has no
                    // parent, because GetParent then returns null, so it is not checked here.
                    var parent = Directory.GetParent(folder)?.FullName;
                    supported = parent != null && plugin.IsDataCardSupported(parent, null);
                    if (supported)
                    {
                        // The parent folder replaces folder for the plugins that come after this
                        // one as well. Folder keeps the path the user chose.
                        folder = parent;
                    }
                }

                // Import data
                if (supported)
                {
                    _plugin = plugin;
                    Context = context;
                    _dataModels = plugin.Import(folder, null);
                    // The first plugin that supports the folder is used, so plugin enumeration
                    // order decides which one wins when several qualify.
                    break;
                }
            }

            // Do we have a plugin
            if (_plugin == null)
            {
                throw new Exception("ADAPT: Unable to find a valid plugin for the selected data.");
            }

            // Validate data
            if (_dataModels == null)
            {
                throw new Exception("ADAPT: No models imported by plugin.");
            }

            ValidateData();
            return this;
        }

        /// <summary>
        /// Appends the model to any models already held, so repeated calls build up the list.
        /// </summary>
        public IFolderReader ValidateModel(ApplicationDataModel model)
        {
            if (_dataModels == null)
            {
                _dataModels = new List<ApplicationDataModel>();
            }

            _dataModels.Add(model);

            // Only the new model's logs are added, so the files of earlier models keep their
            // place and selection.
            AddFiles(model);
            return this;
        }

        /// <summary>
        /// Appends one file per LoggedData entry, in model order and then log order. ReadFiles
        /// depends on this order to match files by index.
        /// </summary>
        public void ValidateData()
        {
            // Add files
            foreach (var dm in _dataModels)
            {
                AddFiles(dm);
            }
        }

        private void AddFiles(ApplicationDataModel dm)
        {
            foreach (var log in dm.Documents.LoggedData)
            {
                _files.Add(new AdaptLogFile(dm, log));
            }
        }

        public string Context { get; set; }
        public string Folder { get; private set; }
        public Settings UserSettings => null;
        public IReadOnlyList<IFile> Files => _files;

        public bool ReadFiles(Summary summary)
        {
            var status = false;
            // This is a running index into Files that must advance exactly as ValidateData added
            // entries. It is incremented even for unselected files so that it stays aligned.
            var logFileLookup = 0;
            foreach (var dm in _dataModels)
            {
                // Catalog resources are mapped before the logs are read, because log reading can
                // refer to clients, fields, products and equipment by their references.
                AdaptResources.MapClients(dm.Catalog, summary);
                AdaptResources.MapFarms(dm.Catalog, summary);
                AdaptResources.MapFields(dm.Catalog, summary);
                AdaptResources.MapCrops(dm.Catalog, summary);
                AdaptResources.MapProducts(dm.Catalog, summary);
                AdaptResources.MapOperators(dm.Catalog, summary);
                AdaptResources.MapEquipment(dm.Catalog, summary);

                foreach (var log in dm.Documents.LoggedData)
                {
                    // This direct cast throws if a file that is not an AdaptLogFile ever ends up
                    // in _files.
                    var file = (AdaptLogFile)Files[logFileLookup];
                    if (file != null && file.IsSelected)
                    {
                        file.Load(dm, log);
                        file.Read(summary);
                    }
                    logFileLookup++;
                }
                // True once at least one model has been processed, even if no file was selected.
                // It stays false when the list of models is empty.
                status = true;
            }

            // Add references for data
            summary.FinalizeSummary();

            return status;
        }
    }
}
