/*
 * Reads ADAPT-format data from a card folder through a plugin taken from the owning ADAPT card
 * manager, and lists each logged data entry of each imported model as a card file with date,
 * season, crop, grower, farm, field, crop zone and machine columns. The list is built lazily on
 * first access to FilesCore and cached in _files. Selected files can be summarized as HTML, copied
 * into an archive set, or turned into field operations. ProcessOneFileType walks the files in
 * order, reads each into a field operation matched by task type, and flushes the gathered
 * operations into a numbered subfolder whenever farm or field changes, and once more at the end;
 * _lastFarm and _lastField carry the previous file's location between iterations.
 */
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.ConnectionData;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using log4net;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.Data;
using TorraNor.FieldOps;
using TorraNor.FieldOps.Editors;
using TorraNor.FieldOps.Enumerations;
using TorraNor.Utilities.IO;
using TorraNor.Utilities.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using mpnCardFile = TorraNor.LandeFen.CardManager.mpnCardFile;
using Product = AgGateway.ADAPT.ApplicationDataModel.Products.Product;

namespace TorraNor.LandeFen.CardManager
{
    public partial class ADAPTCardReader : mpnFieldOpsCardReader
    {
        protected static readonly ILog _logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Column names registered by CreateCardFiles.
        /// </summary>
        internal const string SeasonPropertyName = "Season";
        internal const string DatePropertyName = "Date";
        internal const string CropPropertyName = "Crop";
        internal const string GrowerPropertyName = "Grower";
        internal const string FarmPropertyName = "Farm";
        internal const string FieldPropertyName = "Field";
        internal const string CropZonePropertyName = "CropZone";
        internal const string MachinePropertyName = "Machine";

        /// <summary>
        /// Cached file list; stays null until FilesCore first builds it.
        /// </summary>
        mpnCardFiles _files;
        protected IPlugin _plugin;

        /// <summary>
        /// Farm and field of the last file handled by ProcessOneFileType, compared against the next
        /// file in ShouldFlushFieldOps.
        /// </summary>
        private Farm _lastFarm;
        private Field _lastField;

        public ADAPTCardReader(Guid key, string baseFolder, mpnCardManager manager, 
                               mpnCardOptions options = null)
            : base(key, baseFolder, manager, options)
        {
            // The manager must be an ADAPTCardManager; otherwise the as-cast yields null and the
            // GetPlugin call throws.
            _plugin = (this.CardManager as ADAPTCardManager).GetPlugin();
            // HasData gates FilesCore, so a folder the plugin does not support never gets a file
            // list.
            this.HasData = _plugin.IsDataCardSupported(baseFolder);
        }

        public override string TypeOfFieldOps
        {
            get
            {
                return "";
            }
        }

        protected override mpnCardFiles FilesCore
        {
            get
            {
                // When HasData is false this returns null on every call; an empty list, once
                // built, is cached and the folder is not scanned again.
                if (_files == null && HasData)
                    _files = GetFileList(this.BaseFolder, false);
                
                return _files;
            }
        }

        /// <summary>An empty file list with the columns of the ADAPT card files.</summary>
        public static mpnCardFiles CreateCardFiles()
        {
            mpnCardFiles files = new mpnCardFiles();
            files.PropertyDefinitions.AddPropertyDefinition(DatePropertyName, typeof(string), 25, 0);
            files.PropertyDefinitions.AddPropertyDefinition(SeasonPropertyName, typeof(string), 4, 0);
            files.PropertyDefinitions.AddPropertyDefinition(CropPropertyName, typeof(string), 25, 0);
            files.PropertyDefinitions.AddPropertyDefinition(GrowerPropertyName, typeof(string), 25, 0);
            files.PropertyDefinitions.AddPropertyDefinition(FarmPropertyName, typeof(string), 25, 0);
            files.PropertyDefinitions.AddPropertyDefinition(FieldPropertyName, typeof(string), 25, 0);
            files.PropertyDefinitions.AddPropertyDefinition(CropZonePropertyName, typeof(string), 25, 0);
            files.PropertyDefinitions.AddPropertyDefinition(MachinePropertyName, typeof(string), 25, 0);
            return files;
        }

        /// <summary>
        /// With breakOnAny set, the result holds at most one file, which is enough to tell whether
        /// the folder has any data.
        /// </summary>
        protected virtual mpnCardFiles GetFileList(string baseFolder, bool breakOnAny)
        {
            mpnCardFiles files = CreateCardFiles();
            // A reader made with a resource factory (the newer readers) lists its files through it.
            if (ResourceFactory != null)
                return GetADAPTCardFiles(files, baseFolder, breakOnAny);

            // A failure during import or the scan is logged and the files added before it are
            // still returned.
            try
            {
                if (Directory.Exists(baseFolder))
                {
                    // Import may return several models; the logged data of every model is
                    // flattened into the one list, all under the same base folder.
                    var data = _plugin.Import(baseFolder);

                    foreach (ApplicationDataModel model in data)
                    {
                        foreach (LoggedData loggedData in model.Documents.LoggedData)
                        {
                            // get a file identifier
                            string id = "";
                            // The first unique id is the file key. A logged data entry without one
                            // has no static key; it is logged and skipped, and the scan goes on.
                            if (loggedData.Id.UniqueIds.Count > 0)
                            {
                                id = loggedData.Id.UniqueIds[0].Id;
                            }
                            else
                            {
                                _logger.Error("Error in ADAPT Card Manager:  Get files core", TorraNor.Utilities.Logging.mpnLogMsgType.File, new ApplicationException("Unable to determine a static key to identify file."));
                                continue;
                            }

                            // Each file keeps its logged data and the model it came from.
                            ADAPTCardFile file = new ADAPTCardFile(id, baseFolder, loggedData, model);

                            files.Add(file);

                            if (breakOnAny)
                                return files; // early termination when data present is sought but not loaded
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Error in ADAPT Card Manager:  Get files core", TorraNor.Utilities.Logging.mpnLogMsgType.File, ex);
            }

            return files;
        }

        /// <summary>
        /// Builds an HTML summary of Files: the date range, distinct seasons, the selected count
        /// and the dates of selected files.
        /// </summary>
        public override string GetSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append($"<p><font size='3' face='verdana' color='green'><b>{Name} Summary</b></font></p><font size='2' face='verdana'>");

            // Any exception is swallowed and the HTML built up to that point is returned.
            try
            {
                // The range starts inverted (min at now, max at the 1970 start value) so the first
                // dated file narrows it; with no files those start values are printed as-is.
                DateTime minDate = DateTime.Now;
                DateTime maxDate = DateTime.Parse("1/1/1970");
                List<int> seasons = new List<int>();
                int selectedFiles = 0;
                List<DateTime> fileDates = new List<DateTime>();
                List<string> growers = new List<string>();

                foreach (ADAPTCardFile file in Files)
                {
                    if (file.Date < minDate)
                        minDate = file.Date.Value;

                    if (file.Date > maxDate)
                        maxDate = file.Date.Value;

                    if (file.Selected)
                    {
                        selectedFiles++;
                        if (file.Date != null)
                            fileDates.Add(file.Date.Value);
                    }

                    // Seasons that are not numbers, or are zero or negative, parse to a value that
                    // is dropped; duplicates are kept once, so two files with the same season
                    // number add one entry.
                    if (file.Season != null)
                    {
                        int s = 0;
                        Int32.TryParse(file.Season, out s);
                        if (s > 0 && !seasons.Contains(s))
                            seasons.Add(s);
                    }
                }

                sb.Append($"<p>{Files.Count} files logged between {minDate:MMM d, yyyy} and {maxDate:MMM d, yyyy}</p>");

                // The season list is shown only when at least two distinct seasons were found.
                if (seasons.Count > 1)
                {
                    sb.Append($"<p>Multiple years of data were found on the card:<ul>");
                    foreach (int season in seasons)
                    {
                        sb.Append($"<li>{season}</li>");
                    }
                    sb.Append("</ul></p>");
                }



                sb.Append($"<p>{selectedFiles} of {Files.Count} files selected");

                if (growers.Count > 1)
                {
                    sb.Append($"<p>This card contains the data for the growers listed below:");
                    sb.Append("<ul>");
                    foreach (string grower in growers)
                    {
                        sb.Append($"<li>{grower}</li>");
                    }
                    sb.Append("</ul></p>");
                }

                sb.Append($"<p>Individual file dates are listed below:");

                sb.Append("<ul>");
                // Only selected files that have a date appear here.
                foreach (DateTime fileDate in fileDates)
                {
                    sb.Append($"<li>{fileDate:MMM d, yyyy  h:mm tt}</li>");
                }
                sb.Append("</ul>");

                sb.Append("</font><p><i><font size='1' face='verdana' color='green'>Powered by TorraNor AgStudio<sup>TM</sup> &copy 2016</font></i></p>");
            }
            catch { }

            return sb.ToString();
        }

        /// <summary>
        /// All selected files copied in one call go into a single archive set, created when the
        /// first file is actually copied and taking that file's season and task.
        /// </summary>
        public override mpnArchiveResult Archive(ImpnCallback callback, ArchiveDataSet archive, bool onlyNewData, string comment, int? cropYear)
        {
            mpnCallbackForwarder cb = new mpnCallbackForwarder(callback);

            mpnArchiveResult result = new mpnArchiveResult(archive);
            ArchiveDataSet.ArchiveSetRow currentArchive = null;
            int counter = 0;
            HashSet<string> processedFileFullpaths = new HashSet<string>();

            foreach (mpnCardFile file in Files)
            {
                if (file.Selected)
                {
                    string season = file.Season;

                    string task = ((ADAPTCardFile)file).Task;

                    try
                    {
                        counter++;
                        // A false return from the callback stops the whole loop; EndProgress still
                        // runs below.
                        if (!cb.Increment())
                            break;

                        // The folder name without extension is the key checked by HasFile and
                        // recorded by AddFile.
                        string filename = Path.GetFileNameWithoutExtension(file.FullPath);

                        // Files sharing one FullPath are copied only once, by the first of them.
                        if (!processedFileFullpaths.Contains(file.FullPath))
                        {
                            // With onlyNewData set, a file whose name is already archived under
                            // this manager's key is skipped.
                            if (!onlyNewData || !archive.HasFile(this.CardManager.Key, filename))
                            {
                                if (currentArchive == null)
                                {
                                    currentArchive = archive.CreateArchiveSet(this.CardManager.Key, null, this.CardManager.Name, this.CardManager.Version, "FieldOps");
                                    currentArchive.Comment = comment;
                                    currentArchive.Season = season;
                                    currentArchive.TaskName = task;

                                    // The set's content is written once, from all selected file
                                    // keys, not only from the files copied afterwards.
                                    currentArchive.WriteContent(this.Key, this.GetSelectedFileKeys(), cropYear);

                                    result.ArchiveSets.Add(currentArchive);
                                }


                                Directory.CreateDirectory(currentArchive.RawFolder);
                                // FullPath is treated as a folder and its whole contents are
                                // copied into the raw folder.
                                mpnFileUtilities.CopyFolder(file.FullPath, currentArchive.RawFolder, true, true);

                                processedFileFullpaths.Add(file.FullPath);

                                // Size is summed over all files below the folder and divided by
                                // 1024 with integer division, so 5,120 bytes records 5 and 1,500
                                // bytes records 1.
                                long fileSize = 0;
                                foreach (string f in Directory.EnumerateFiles(file.FullPath, "*", SearchOption.AllDirectories))
                                {
                                    FileInfo fInfo = new FileInfo(f);
                                    fileSize += fInfo.Length;
                                }
                                currentArchive.AddFile(filename, (int)fileSize / 1024);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex.Message);
                    }
                }
            }
            cb.EndProgress();

            return result;
        }

        /// <summary>
        /// numOpRegions and flushCounter are passed by ref so totals and folder numbering carry
        /// over across calls.
        /// </summary>
        internal void ProcessOneFileType(Utilities.UI.ImpnCallback cb, mpnFieldOps fieldOps, string destinationFolder, ref int numOpRegions, ref int flushCounter)
        {
            // A null callback is replaced by a forwarder so Increment and EndProgress can be
            // called without checks.
            if (cb == null)
                cb = new mpnCallbackForwarder(null);

            int counter = 0;
            foreach (ADAPTCardFile file in Files)
            {
                counter++;
                if (!cb.Increment())
                    break;

                if (GetShouldProcessFile(file))
                {
                    // Flushing before reading keeps each farm and field's operations in their own
                    // folder. For files A and B on field 1 and C on field 2, A and B fill one set,
                    // folder 0 is written before C, and the final flush writes C to folder 1.
                    if (ShouldFlushFieldOps(file, fieldOps))
                    {
                        FlushFieldOps(fieldOps, destinationFolder, ref numOpRegions, ref flushCounter);
                    }

                    try
                    {
                        // A false return from ReadDetails stops processing of the remaining files;
                        // what was read is still flushed below.
                        if (!file.ReadDetails(cb, GetFieldOp(file, fieldOps)))
                        {
                            cb.EndProgress();
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex.Message);
                    }
                    finally
                    {
                        _lastFarm = file.Farm;
                        _lastField = file.Field;
                    }
                }
            }

            // Runs whether or not operations are pending, and advances flushCounter each time.
            FlushFieldOps(fieldOps, destinationFolder, ref numOpRegions, ref flushCounter);

            cb.EndProgress();
        }

        private bool ShouldFlushFieldOps(ADAPTCardFile file, mpnFieldOps FieldOps)
        {
            // An empty collection needs no flush, so the first file never triggers one.
            return FieldOps.Count > 0 &&
                    (file.Farm != _lastFarm ||
                    file.Field != _lastField);
        }

        /// <summary>
        /// Post-processing and harvest cleanup run before finalizing, and the collection is cleared
        /// afterwards so the next group starts empty.
        /// </summary>
        private void FlushFieldOps(mpnFieldOps fieldOps, string destinationFolder, ref int numOpRegions, ref int flushCounter)
        {
            PostProcessOpRegions(fieldOps);
            mpnHarvestFieldOpCleaner.FixHarvestFieldOps(fieldOps);
            // Each flush writes to a subfolder named after the current flushCounter, e.g.
            // destination\0, then destination\1.
            string folder = Path.Combine(destinationFolder, flushCounter.ToString());
            numOpRegions += FinalizeFieldOps(fieldOps, folder);
            fieldOps.Clear();
            flushCounter++;
        }

        /// <summary>
        /// Maps the file's operation type to a task and returns the existing row with an equal
        /// task, so files of one type within a group share one row.
        /// </summary>
        private mpnFieldOpRow GetFieldOp(ADAPTCardFile file, mpnFieldOps fieldOps)
        {
            // Tillage keeps the TillagePrep category set here; the other known types replace it.
            mpnFieldOpTask tasktype = new mpnFieldOpTask(mpnFCD.FCD, mpnTaskState.Completed, mpnTaskCategory.TillagePrep, mpnTask.Unknown);

            string name = "Unknown";
            if (file.OperationType == OperationTypeEnum.Harvesting)
            {
                name = "Harvest";
                tasktype.Category = mpnTaskCategory.Harvest;
                // The crop name is compared case-insensitively, so Cotton and COTTON both map to
                // SeedCotton.
                if (file.Crop != null && file.Crop.Name.ToLower() == "cotton")
                {
                    tasktype.Task = mpnTask.SeedCotton;
                }
                else
                {
                    tasktype.Task = mpnTask.GrainHarvest;
                }
            }
            else if (file.OperationType == OperationTypeEnum.ForageHarvesting)
            {
                name = "Forage Harvest";
                tasktype.Category = mpnTaskCategory.Harvest;
                tasktype.Task = mpnTask.ForageHarvest;
            }
            else if (file.OperationType == OperationTypeEnum.SowingAndPlanting)
            {
                name = "Planting";
                tasktype.Category = mpnTaskCategory.SaP;
                tasktype.Task = mpnTask.Planting;
            }
            else if (file.OperationType == OperationTypeEnum.Tillage)
            {
                name = "Tillage";
                tasktype.Task = mpnTask.Tillage;
            }
            else if (file.OperationType == OperationTypeEnum.Fertilizing)
            {
                name = "Fertilizing";
                tasktype.Category = mpnTaskCategory.SaP;
                tasktype.Task = mpnTask.Fertilizing;
            }
            else if (file.OperationType == OperationTypeEnum.CropProtection)
            {
                name = "Spraying";
                tasktype.Category = mpnTaskCategory.SaP;
                tasktype.Task = mpnTask.Spraying;
            }
            else
            {
                name = "Unknown";
                tasktype.Category = mpnTaskCategory.TillagePrep;
                tasktype.Category = mpnTaskCategory.Unknown;
            }

            // Reuse is by Equals on the task value, not by name.
            mpnFieldOpRow fieldOp = fieldOps.FirstOrDefault(f => f.FieldOpTask.Equals(tasktype));
            if (fieldOp == null)
            {
                fieldOp = new mpnFieldOpRow(Guid.NewGuid(), name, tasktype);
                fieldOp.Name = name;
                fieldOp.SrcName = Enum.GetName(typeof(OperationTypeEnum), file.OperationType);
                // The grower cross-reference is taken only from the file that creates the row;
                // later files of that type do not change it.
                if (file.SrcGrowerKey != null)
                {
                    fieldOp.GrowerXRef = file.SrcGrowerKey.Value;
                }
                fieldOps.Add(fieldOp);
            }
            return fieldOp;
        }
    }
}
