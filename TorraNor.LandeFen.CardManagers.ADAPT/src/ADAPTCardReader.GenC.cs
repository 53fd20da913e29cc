using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using TorraNor.FieldOps;
using TorraNor.FieldOps.Editors;
using TorraNor.LandeFen.Data;
using TorraNor.Utilities;
using TorraNor.Utilities.IO;
using TorraNor.Utilities.Logging;
using TorraNor.Utilities.UI;

namespace TorraNor.LandeFen.CardManager
{
    // The reader of the newer card managers (022, 023): it is handed its ADAPT plug-in and a
    // resource factory, lists a card file per logged data the plug-in imports, reads each file into
    // field operations of its own and archives the files' raw data in sets of SplitDefinition's size.
    public partial class ADAPTCardReader
    {
        public ADAPTCardReader(string baseFolder, mpnCardManager manager, Guid key, IPlugin plugin, ADAPTResourceFactory resourceFactory, mpnCardOptions options = null)
            : base(key, baseFolder, manager, options)
        {
            _plugin = plugin;
            ResourceFactory = resourceFactory;
        }

        public ADAPTResourceFactory ResourceFactory { get; private set; }

        /// <summary>The files of the card that the plug-in reads.</summary>
        protected virtual IEnumerable<string> FindData(string baseFolder)
        {
            return EnumerateValidFiles(baseFolder, "*", SearchOption.AllDirectories);
        }

        /// <summary>The properties handed to the plug-in's Import.</summary>
        protected virtual Properties PluginProperties
        {
            get { return null; }
        }

        private mpnCardFiles GetADAPTCardFiles(mpnCardFiles files, string baseFolder, bool breakOnAny)
        {
            try
            {
                if (!Directory.Exists(baseFolder))
                    return files;
                foreach (ApplicationDataModel model in _plugin.Import(baseFolder, PluginProperties))
                {
                    foreach (LoggedData loggedData in model.Documents.LoggedData)
                    {
                        string key = GetDerivedFileKey(model, loggedData);
                        if (key.IsNullOrEmpty() || files.Contains(key))
                            continue;
                        files.Add(CreateADAPTCardFile(key, GetFileLocation(loggedData, model, baseFolder), baseFolder, loggedData, model, ResourceFactory));
                        if (breakOnAny)
                            return files;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Error in ADAPT Card Manager:  Get files core", mpnLogMsgType.File, ex);
            }
            return files;
        }

        /// <summary>
        /// A key of the logged data that is the same on every read: its first unique id, else the
        /// model's catalog description (the plug-ins name it after the file) with the logged data's
        /// place in the model; null when there is neither.
        /// </summary>
        protected string GetDerivedFileKey(ApplicationDataModel model, LoggedData loggedData)
        {
            if (loggedData.Id.UniqueIds.Count > 0)
                return loggedData.Id.UniqueIds[0].Id;
            if (model.Catalog.Description.IsNullOrEmpty())
                return null;
            return model.Catalog.Description + "#" + model.Documents.LoggedData.ToList().IndexOf(loggedData);
        }

        protected virtual ADAPTCardFile CreateADAPTCardFile(string key, string fileLocation, string cardLocation, LoggedData data, ApplicationDataModel model, ADAPTResourceFactory resourceFactory)
        {
            return new ADAPTCardFile(key, fileLocation, cardLocation, data, model, resourceFactory, this, true);
        }

        /// <summary>Where the logged data's file is: the card folder unless a reader knows better.</summary>
        protected virtual string GetFileLocation(LoggedData loggedData, ApplicationDataModel model, string cardLocation)
        {
            return cardLocation;
        }

        /// <summary>Copies the file (or its folder) into the set's raw folder; returns the folder.</summary>
        protected virtual string CopyArchivedFiles(mpnCardFile file, ArchiveDataSet.ArchiveSetRow archiveSet, string fileKey)
        {
            Directory.CreateDirectory(archiveSet.RawFolder);
            if (File.Exists(file.FullPath))
                File.Copy(file.FullPath, Path.Combine(archiveSet.RawFolder, Path.GetFileName(file.FullPath)), true);
            else
                mpnFileUtilities.CopyFolder(file.FullPath, archiveSet.RawFolder, true, true);
            return archiveSet.RawFolder;
        }

        public override IEnumerable<mpnFieldOpsCardFileReadResult> ProcessOneFileType(ImpnCallback callback)
        {
            return ResourceFactory == null ? base.ProcessOneFileType(callback) : ProcessADAPTCardFiles(callback);
        }

        /// <summary>A result per selected file: its field operation (of the file's task) with an op region per operation.</summary>
        private IEnumerable<mpnFieldOpsCardFileReadResult> ProcessADAPTCardFiles(ImpnCallback callback)
        {
            mpnCallbackForwarder cb = new mpnCallbackForwarder(callback);
            cb.ShowProgress(0, Files.Count, "Processing " + Name + " files");
            foreach (ADAPTCardFile file in Files.OfType<ADAPTCardFile>().ToList())
            {
                if (!cb.Increment())
                    break;
                if (!GetShouldProcessFile(file))
                    continue;
                mpnFieldOps fieldOps = new mpnFieldOps();
                List<mpnFieldOpsCardFileReadError> errors = new List<mpnFieldOpsCardFileReadError>();
                try
                {
                    file.Read(cb, GetFieldOp(file, fieldOps));
                    PostProcessOpRegions(fieldOps);
                    mpnHarvestFieldOpCleaner.FixHarvestFieldOps(fieldOps);
                    foreach (mpnOpRegionRow opRegion in fieldOps.OpRegion)
                    {
                        opRegion.MonitorBrand = file.MonitorBrand;
                        opRegion.MonitorModel = file.MonitorModel;
                        opRegion.CardManagerRef = CardManager.Key;
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error("Error reading " + file.FullPath + ": " + ex.Message, ex);
                    errors.Add(new mpnFieldOpsCardFileReadError(ex));
                }
                yield return new mpnFieldOpsCardFileReadResult(this, file, fieldOps, errors);
            }
            cb.EndProgress();
        }

        /// <summary>
        /// Copies the raw data of the selected files (a location several files share, once) into
        /// archive sets named by file key; a new set starts when one reaches SplitDefinition's size,
        /// unless splitting is disabled. With onlyNewData, files the archive holds are left out.
        /// </summary>
        public override mpnArchiveResult Archive(ImpnCallback callback, ArchiveDataSet archive, bool onlyNewData, string comment, int? cropYear, bool disableSplitting = false)
        {
            if (ResourceFactory == null)
                return base.Archive(callback, archive, onlyNewData, comment, cropYear, disableSplitting);

            mpnCallbackForwarder cb = new mpnCallbackForwarder(callback);
            mpnArchiveResult result = new mpnArchiveResult(archive);
            ArchiveDataSet.ArchiveSetRow archiveSet = null;
            HashSet<string> copied = new HashSet<string>();
            cb.ShowProgress(0, Files.Count, "Archiving " + Name + " files");
            foreach (mpnCardFile file in Files.Where(f => f.Selected).ToList())
            {
                if (!cb.Increment())
                    break;
                if (onlyNewData && archive.HasFile(CardManager.Key, file.Key))
                    continue;
                try
                {
                    if (archiveSet == null || (!disableSplitting && ShouldSplitArchive(archiveSet)))
                    {
                        archiveSet = CreateArchiveSet(archive, file, cropYear, file.Task, comment);
                        result.ArchiveSets.Add(archiveSet);
                    }
                    long size = 0;
                    if (copied.Add(file.FullPath))
                    {
                        CopyArchivedFiles(file, archiveSet, file.Key);
                        size = File.Exists(file.FullPath) ? new FileInfo(file.FullPath).Length
                            : Directory.EnumerateFiles(file.FullPath, "*", SearchOption.AllDirectories).Sum(f => new FileInfo(f).Length);
                    }
                    archiveSet.AddFile(file.Key, (int)(size / 1024));
                }
                catch (Exception ex)
                {
                    _logger.Error(ex.Message, ex);
                }
            }
            foreach (ArchiveDataSet.ArchiveSetRow set in result.ArchiveSets)
                set.WriteContent(Key, set.Files.Select(f => f.Name).ToList(), cropYear);
            cb.EndProgress();
            return result;
        }
    }
}
