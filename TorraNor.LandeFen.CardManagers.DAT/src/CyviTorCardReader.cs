/*
 * Reads .dat cards through an ADAPT plugin and turns each logged-data set into a ClimateCardFile.
 * The constructor marks the card as having data when a valid .dat file lies anywhere in the folder
 * tree. GetFileList imports the whole folder with the plugin and labels monitor brand and model
 * from each imported model's proprietary value under key 0. It then adds one card file per
 * distinct key, and Process hands that file type to the base processing.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using TorraNor.LandeFen.CardManager;
using TorraNor.Utilities;
using TorraNor.Utilities.UI;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    internal class CyviTorCardReader : ADAPTCardReader
    {
        public CyviTorCardReader(string baseFolder,
            mpnCardManager manager,
            IPlugin adaptPlugin,
            ADAPTResourceFactory resourceFactory,
            mpnCardOptions options = null)
            : base(baseFolder, manager, manager.Key, adaptPlugin, resourceFactory, options)
        {
            // The search covers every subfolder, so a .dat file at any depth sets HasData.
            HasData = FindData(baseFolder).Any();
        }

        protected override IEnumerable<string> FindData(string baseFolder)
        {
            return EnumerateValidFiles(baseFolder, "*.dat", SearchOption.AllDirectories);
        }

        protected override mpnCardFiles GetFileList(string baseFolder, bool breakOnAny)
        {
            var classifiedFiles = CreateCardFiles();
            var models = _plugin.Import(baseFolder, null);

            var brand = "Climate";
            var model = "Unknown";
            string version = null;

            // brand and model are declared outside the loop, so a model whose key-0 value matches
            // no case keeps the labels of the previous model; version stays null throughout.
            foreach (var modelAndFile in models)
            {
                var value = modelAndFile.ProprietaryValues.FirstOrDefault(v => v.Key == 0);
                // A model with no proprietary value under key 0 contributes no card files.
                if (value != null) 
                { 
                    if (value.Value.ToUpper() == "DRIVE")
                    {
                        brand = "Climate Corp";
                        model = "Drive";
                    }
                    else if (value.Value.ToUpper().Contains("INBOX"))
                    {
                        brand = "Unknown";
                        model = "Climate Data Inbox Upload";
                    }
                    else if (value.Value.ToUpper().Contains("20/20"))
                    {
                        brand = "Precision Planting";
                        model = "20/20 (Gen 1-2)";
                    }

                    // Logged data with no operation data is skipped.
                    foreach (var data in modelAndFile.Documents.LoggedData
                        .Where(d => d.OperationData.Any()))
                    {
                        var key = GetDerivedFileKey(modelAndFile, data);

                        if (key.IsNullOrEmpty()) continue;

                        var fileLocation = GetFileLocation(data, modelAndFile, baseFolder);

                        // With duplicate keys the first card file is kept; the location is still
                        // looked up for a key that is then skipped.
                        if (classifiedFiles.Contains(key)) continue;

                        var dataFile = CreateADAPTCardFile(key, fileLocation, baseFolder, data, modelAndFile, ResourceFactory);
                        dataFile.MonitorBrand = brand;
                        dataFile.MonitorModel = model;
                        dataFile.MonitorVersion = version;

                        _logger.Debug("Adding ADAPTCardFile to classifiedFiles: " + dataFile.FullPath);
                        classifiedFiles.Add(dataFile);

                        // With breakOnAny the list is returned holding only the first file added.
                        if (breakOnAny)
                        {
                            return classifiedFiles;
                        }
                    }
                }
            }

            return classifiedFiles;
        }

        protected override ADAPTCardFile CreateADAPTCardFile(string key,
            string fileLocation,
            string cardLocation,
            LoggedData data,
            ApplicationDataModel model,
            ADAPTResourceFactory resourceFactory)
        {
            // fileLocation is not passed on; the card file's path is cardLocation, which
            // GetFileList supplies as the base folder.
            return new ClimateCardFile(key, cardLocation, data, model, resourceFactory, this);
        }

        public override IEnumerable<mpnFieldOpsCardFileReadResult> Process(ImpnCallback callback)
        {
            return ProcessOneFileType(callback);
        }
    }
}
