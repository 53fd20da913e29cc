/*
 * Lists the .dat files on a card folder, sorts them into two kinds, and archives, summarizes,
 * splits or converts them. FilesCore builds the list once, on first access, through GetFileList.
 * GetFileList asks a COM driver for the PPGen2CardFile entries and passes every other .dat file to
 * a nested CyviTorCardReader kept in _climateReader. Archive and Process first hand the climate
 * files to that reader, so Files must be read before either is called. ProcessPPFiles turns each
 * PP file into an operational-region result, reusing the season, grower, farm and field rows of
 * the previous file when they match.
 */
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using log4net;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.Data;
using TorraNor.LandeFen.Manager;
using TorraNor.COM.FODM;
using TorraNor.COM;
using TorraNor.FieldOps;
using TorraNor.Resource.CRM.Interfaces;
using TorraNor.Resource.Data;
using TorraNor.Utilities;
using TorraNor.Utilities.IO;
using TorraNor.Utilities.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace TorraNor.LandeFen.CardManagers.DAT

{
    public class DATCardReader : mpnFieldOpsCardReader
    {
        /// <summary>
        /// HasData is set by a full recursive scan during construction. The default split limits of
        /// 10 MB and 20 files are used by SplitData whenever its caller passes null for either
        /// limit.
        /// </summary>
        public DATCardReader(string baseFolder, mpnCardManager manager, IPlugin plugin, ADAPTResourceFactory resourceFactory, bool alwaysUseClimate, mpnCardOptions options = null) : base(_key, baseFolder, manager, options)
        {
            _plugin = plugin;
            _resourceFactory = resourceFactory;
            _alwaysUseClimate = alwaysUseClimate;
            HasData = FindData(baseFolder).Any();
            SplitDefinition = new SplitParameters() { DataSizeMB = 10, NumberOfFiles = 20 };
        }

        #region Private Variables

        private static readonly Guid _key = new Guid("E4AC3D1F-FA76-4E16-A8CC-69AD6E5F5BB7");
        private static readonly ILog _logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private const string FODDProgID = "pp2020FOD.fodPrecisionPlantingReader";
        /// <summary>
        /// Cache for FilesCore; it stays null while the card has no data.
        /// </summary>
        private mpnCardFiles _files;
        private readonly IPlugin _plugin;
        private readonly ADAPTResourceFactory _resourceFactory;
        /// <summary>
        /// Set only by GetFileList, and only when climate files exist; Process and Archive reach it
        /// only after that point.
        /// </summary>
        private CyviTorCardReader _climateReader;
        /// <summary>
        /// When true, GetFileList skips the COM lookup, so every .dat file is treated as a climate
        /// file.
        /// </summary>
        private bool _alwaysUseClimate;

        #endregion Private Variables

        #region Public Methods

        /// <summary>
        /// Finds dat files in the base folder and below
        /// </summary>
        /// <param name="baseFolder">the folder to search</param>
        /// <returns>a collection of dat files found in the base folder and below</returns>
        public static IEnumerable<string> FindData(string baseFolder)
        {
            // Searches recursively, so .dat files in any subfolder count toward HasData and the
            // file list.
            return EnumerateValidFiles(baseFolder, "*.dat", SearchOption.AllDirectories);
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// The result depends on three cases. A missing folder or no .dat files gives an empty
        /// list. With breakOnAny, only the first COM-reported file is returned and no climate files
        /// are added. Otherwise the PP files are kept and the climate reader's files are appended
        /// after them.
        /// </summary>
        protected mpnCardFiles GetFileList(string baseFolder, bool breakOnAny)
        {
            var files = ADAPTCardReader.CreateCardFiles();

            var dataFiles = FindData(baseFolder).ToList();

            if (!Directory.Exists(baseFolder) || !dataFiles.Any()) return files;

            if (!_alwaysUseClimate)
            {
                List<PPGen2CardFile> foddFiles = GetFilesFromFODD(breakOnAny);
                _logger.Debug($"GetFileList: foddFiles.Count = {foddFiles.Count}");

                // This is the selective path. One PP file is enough to answer, so the serial
                // filter and the climate lookup are both skipped.
                if (foddFiles.Any() & breakOnAny) //selective parsing
                {
                    var f = new mpnCardFiles { foddFiles.First() };
                    return f;
                }

                foreach (PPGen2CardFile fif in foddFiles)
                {
                    // Keeps a file only if its serial number is non-empty, starts with '8', and is
                    // not exactly "8000001". Rejected files fall through to the climate set below.
                    if (!fif.SerialNumber.IsNullOrEmpty() && fif.SerialNumber[0] == '8' && fif.SerialNumber != "8000001")
                    {
                        _logger.Info("Found PP Gen2 card file:       " + fif.FullPath);
                        files.Add(fif);
                    }
                }
            }

            // Climate files are the .dat paths not claimed by a kept PP file, matched by full
            // path. With no PP files, every .dat file lands here.
            var climateFilePaths = dataFiles.Except(files.Select(f => f.FullPath)).ToList();

            // if there were no climate files found then just return pp files
            if (!climateFilePaths.Any()) return files;

            string climateDirectory;
            // With a mix, the climate files are copied to a fresh temp folder under a new GUID,
            // keeping their paths relative to baseFolder. The climate reader is then pointed at a
            // folder holding only those files. Existing copies are overwritten.
            if (files.Any())
            {
                // if there were pp gen 2 files mix with the climate files then copy the climate files to a separate directory to avoid looping
                climateDirectory = Path.Combine(mpnTempPath.TorraNorTempPath, Guid.NewGuid().ToString());
                _logger.Info($"Mix of PP and Climate .dat files. Copying {climateFilePaths.Count} climate files to {climateDirectory}");
                Directory.CreateDirectory(climateDirectory);
                foreach (var climateFilePath in climateFilePaths)
                {
                    var relativePath = PathExtensions.GetRelativePath(baseFolder, Path.GetDirectoryName(climateFilePath));
                    var relDirPath = Path.Combine(climateDirectory, relativePath);
                    Directory.CreateDirectory(relDirPath);
                    var newFileLoc = Path.Combine(relDirPath, Path.GetFileName(climateFilePath));
                    File.Copy(climateFilePath, newFileLoc, true);
                }
            }
            else
            {
                // With no PP files kept, the climate reader scans the card folder itself, and
                // nothing is copied.
                climateDirectory = BaseFolder;
            }
            // The climate reader gets its own manager built from this manager's key, plus the same
            // plugin, resource factory and card options.
            _climateReader = new CyviTorCardReader(climateDirectory, new CyviTorCardManager(CardManager.Key), _plugin, _resourceFactory, CardOptions);
            files.AddRange(_climateReader.Files);

            return files;
        }

        /// <summary>
        /// Loads the COM reader into a COM device, points the device at BaseFolder, and wraps each
        /// file the device reports. Any exception is logged, and the files collected so far are
        /// returned, which may be none.
        /// </summary>
        private List<PPGen2CardFile> GetFilesFromFODD(bool breakOnAny)
        {
            List<PPGen2CardFile> foddFiles = new List<PPGen2CardFile>();
            if (!Directory.Exists(BaseFolder))
            {
                return foddFiles;
            }
            var files = ADAPTCardReader.CreateCardFiles();
            try
            {
                var foddReader = (IfoFODD)ComActivator.CreateObject(FODDProgID);
                var device = (IfoDevice)ComActivator.CreateObject("FODM.foDevice");
                try
                {
                    device.LoadDriver(foddReader);
                    device.Folder = BaseFolder;
                    foreach (IfoFile file in device.Files)
                    {
                        // Every wrapper shares the one card-file collection created above and gets
                        // this reader as its owner.
                        var fodFile = new PPGen2CardFile(file, files, BaseFolder, this);
                        foddFiles.Add(fodFile);
                        // Returns after the first file when only an existence check is needed.
                        if (breakOnAny)
                        {
                            return foddFiles;
                        }
                    }
                }
                finally
                {
                    device = null;
                    foddReader = null;
                }
            }
            catch (Exception e)
            {
                _logger.Error($"Error in PP Gen 1-2 Card Reader:  GetFilesList()", e);
            }
            return foddFiles;
        }

        #endregion Protected Methods

        #region mpnCardReader Overrides

        public override bool CanSplitData => true;

        /// <summary>
        /// Built lazily and cached, so the COM lookup and the climate copy run at most once per
        /// instance. When HasData is false this returns null.
        /// </summary>
        protected override mpnCardFiles FilesCore => _files ?? (_files = HasData ? GetFileList(BaseFolder, false) : null);



        /// <summary>
        /// Splits the archive based on the given size, count, file types
        /// </summary>
        /// <param name="sourceDataLocation">data location of the card</param>
        /// <param name="outputDirectory">directory to store the split data</param>
        /// <param name="splitSizeInMB">size in MB for the split file</param>
        /// <param name="splitFilesCount">number of files after which the split file should be created</param>
        /// <returns>ollection of the split folders</returns>
        public override List<string> SplitData(string sourceDataLocation, string outputDirectory, double? splitSizeInMB = null, int? splitFilesCount = null)
        {
            // Directories are packed in path order until adding the next one would pass either
            // limit; a new numbered folder then starts with that directory. For example, with
            // limits of 10 MB and 20 files, directory A (6 MB, 5 files) opens folder 0. Directory
            // B (5 MB, 5 files) raises the total to 11 MB, so it opens folder 1, and the counters
            // reset to 5 MB and 5 files. A directory is never divided, so one larger than the
            // limit gets a folder to itself.
            long fileSize = 0;
            int fileCount = 0;
            string currentSplitPath = null;
            int i = 0;

            var splitPaths = new List<string>();

            // Reads from BaseFolder, but relative paths are computed against sourceDataLocation,
            // so the copied layout under each split folder depends on that argument.
            foreach (var g in new System.IO.DirectoryInfo(BaseFolder).GetFiles("*.dat", System.IO.SearchOption.AllDirectories).GroupBy(file => file.Directory.FullName).OrderBy(g => g.Key))
            {
                var dir = g.Key;
                var size = g.Sum(file => file.Length);
                var count = g.Count();

                fileSize += size;
                fileCount += count;

                // if this is the first directory or the size or files is outside the limit
                // then move onto next directory
                if (currentSplitPath == null || fileSize > (splitSizeInMB ?? SplitDefinition.DataSizeMB) * 1024 * 1024 || fileCount > (splitFilesCount ?? SplitDefinition.NumberOfFiles))
                {
                    currentSplitPath = Path.Combine(outputDirectory, (i++).ToString());
                    fileSize = size;
                    fileCount = count;
                    Directory.CreateDirectory(currentSplitPath);
                    splitPaths.Add(currentSplitPath);
                }

                // copy the files preserving the directory structure
                var relativePath = PathExtensions.GetRelativePath(sourceDataLocation, dir);
                var relDirPath = Path.Combine(currentSplitPath, relativePath);
                Directory.CreateDirectory(relDirPath);
                foreach (var file in g)
                {
                    var pathToCopy = Path.Combine(relDirPath, file.Name);
                    _logger.Debug($"SplitData: Copying to {pathToCopy}");
                    // CopyTo does not overwrite, so a target file that already exists throws and
                    // ends the split.
                    file.CopyTo(pathToCopy);
                }
            }

            return splitPaths;
        }

        public override string TypeOfFieldOps => "";

        /// <summary>
        /// Climate files are archived first by the climate reader, with its splitting disabled, and
        /// its result object is reused. The selected PP files are then added to that same result,
        /// in sets that ShouldSplitArchive may close and reopen.
        /// </summary>
        public override mpnArchiveResult Archive(ImpnCallback callback, ArchiveDataSet archive, bool onlyNewData, string comment, int? cropYear, bool disableSplitting = false)
        {
            mpnArchiveResult res = null;
            if (Files.OfType<ClimateCardFile>().Any())
                res = _climateReader.Archive(callback, archive, onlyNewData, comment, cropYear, true);
            mpnCallbackForwarder cbForwarder = new mpnCallbackForwarder(callback);
            if (res == null)
            {
                res = new mpnArchiveResult(archive);
            }
            cbForwarder.ShowProgress(0, Files.Count, "Copying files");
            ArchiveDataSet.ArchiveSetRow archiveSetRow = null;

            foreach (PPGen2CardFile file in Files.OfType<PPGen2CardFile>())
            {
                if (file.Selected)
                {
                    // The set type comes from the file that opens a set. Later files join that set
                    // whatever their task, until the set is split.
                    string archiveSetType = file.Task == "Harvest" ? "Harvest" : "Application";
                    // A false return is taken as cancellation and stops archiving. Sets already
                    // written remain in the result.
                    if (!cbForwarder.Increment())
                        break;
                    try
                    {
                        string fileName = Path.GetFileName(file.FullPath);
                        // With onlyNewData, a file whose plain file name is already recorded for
                        // this manager key is skipped.
                        if (!onlyNewData || !archive.HasFile(CardManager.Key, fileName))
                        {
                            if (archiveSetRow == null || ShouldSplitArchive(archiveSetRow))
                            {
                                archiveSetRow = CreateArchiveSet(archive, file, cropYear, archiveSetType, comment);
                                res.ArchiveSets.Add(archiveSetRow);
                            }

                            // This strips the base folder and its separator to get the file's
                            // subfolder. For "D:\card" (7 characters) and "D:\card\sub\x.dat", the
                            // text from index 8 is "sub\x.dat", giving "sub". A root such as "D:\"
                            // (3 characters) already ends in a separator, so nothing extra is
                            // skipped.
                            string relDir = BaseFolder.Length > 3 ? Path.GetDirectoryName(file.FullPath.Substring(BaseFolder.Length + 1)) :
                                Path.GetDirectoryName(file.FullPath.Substring(BaseFolder.Length));

                            string toSTore = Path.Combine(archiveSetRow.RawFolder, relDir);
                            Directory.CreateDirectory(toSTore);
                            string targetFile = Path.Combine(toSTore, file.Name);
                            File.Copy(file.FullPath, targetFile, true);

                            string hashMD5 = new mpnMD5HashCalculator().GetMD5HashFromFile(file.FullPath);
                            // The size is recorded in whole kilobytes, truncated: a 1,500-byte
                            // file counts as 1. The file is stored under its name joined to its
                            // MD5 hash.
                            int fileSize = (int)(new FileInfo(file.FullPath).Length / 1024);
                            archiveSetRow.AddFile(fileName + "_" + hashMD5, fileSize);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure on one file is logged, and the loop moves on to the next
                        // selected file.
                        _logger.Error($"DAT Reader Archive: {e.Message}");
                    }
                }
            }
            cbForwarder.EndProgress();
            return res;
        }

        /// <summary>
        /// Builds an HTML summary of date range, distinct season years and selected-file dates. Any
        /// exception is swallowed, and the HTML built so far is returned.
        /// </summary>
        public override string GetSummary()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append($"<p><font size='3' face='verdana' color='maroon'><b>{Name} Summary</b></font></p><font size='2' face='verdana'>");
            try
            {
                // The start date begins at now and the end date at 1970, so each moves to the real
                // minimum and maximum. With no files, the text shows those two starting values.
                DateTime startDate = DateTime.Now, endDate = DateTime.Parse("1/1/1970");
                var years = new List<int>();
                int selectedCount = 0;
                List<DateTime> omittedFileDates = new List<DateTime>();
                foreach (mpnCardFile c in Files)
                {
                    // Entries are treated as either PPGen2CardFile or ClimateCardFile through
                    // dynamic binding. Any other entry type throws, and the summary stops at this
                    // point.
                    dynamic f = c is PPGen2CardFile ? (dynamic)(PPGen2CardFile)c : (ClimateCardFile)c;
                    if (f.Date < startDate)
                        startDate = f.Date;
                    if (f.Date > endDate)
                        endDate = f.Date;
                    if (f.Selected)
                    {
                        selectedCount++;
                        // Despite the name, this list gathers the dates of selected files, and
                        // those are the dates listed below.
                        if (f.Date != null)
                            omittedFileDates.Add(f.Date);
                    }
                    if (f.Season != null)
                    {
                        int year;
                        // A season that is not a number parses to 0 and is ignored, so only
                        // positive, distinct years are counted.
                        int.TryParse(f.Season, out year);
                        if (year > 0 && !years.Contains(year))
                            years.Add(year);
                    }
                }
                sb.Append(
                    $"<p>{Files.Count} files logged between {startDate:MMM d, yyyy} and {endDate:MMM d, yyyy}</p>");
                // Years are listed only when the card spans more than one season.
                if (years.Count > 1)
                {
                    sb.Append("<p>Multiple years of data were found on the card:");
                    sb.Append("<ul>");
                    foreach (int year in years)
                    {
                        sb.Append($"<li>{year}</li>");
                    }
                    sb.Append("</ul></p>");
                }

                sb.Append($"<p>{selectedCount} of {Files.Count} files selected");
                sb.Append("<p>Individual file dates are listed below:");
                sb.Append("<ul>");
                foreach (DateTime omitted in omittedFileDates)
                {
                    sb.Append($"<li>{omitted:MMM d, yyyy  h:mm tt}</li>");
                }
                sb.Append("</ul>");
                sb.Append(
                    "</font><p><i><font size='1' face='verdana' color='green'>Powered by AgStudio<sup>TM</sup> &copy 2014</font></i></p>");
            }
            catch
            {
            }
            return sb.ToString();
        }

        /// <summary>
        /// Lazy: nothing runs until the caller enumerates. PP results come first, followed by the
        /// climate reader's results if GetFileList created that reader.
        /// </summary>
        public override IEnumerable<mpnFieldOpsCardFileReadResult> Process(ImpnCallback callback)
        {
            foreach (var b in ProcessOneFileType(callback))
            {
                yield return b;
            }
            if (_climateReader != null)
            {
                foreach (var r in _climateReader.Process(callback))
                {
                    yield return r;
                }
            }
        }

        /// <summary>
        /// Harvest files go through ProcessPPFiles first and all other tasks second. Because these
        /// are separate calls, the cached season, grower, farm and field rows start empty for each
        /// group.
        /// </summary>
        public override IEnumerable<mpnFieldOpsCardFileReadResult> ProcessOneFileType(ImpnCallback cb)
        {
            var harvestedFiles = Files.OfType<PPGen2CardFile>().Where(f => f.Task == "Harvest").ToList();
            foreach (var res in ProcessPPFiles(cb, true, harvestedFiles))
            {
                yield return res;
            }
            var appliedFiles = Files.OfType<PPGen2CardFile>().Where(f => f.Task != "Harvest").ToList();
            foreach (var res in ProcessPPFiles(cb, false, appliedFiles))
            {
                yield return res;
            }
        }


        /// <summary>
        /// Results are yielded one per usable file. Setup rows are added to a result only when its
        /// season, grower, farm or field differs from the previous file's, so the order of files
        /// decides which results carry them.
        /// </summary>
        private IEnumerable<mpnFieldOpsCardFileReadResult> ProcessPPFiles(ImpnCallback cb, bool isHarvest, ICollection<PPGen2CardFile> files)
        {
            mpnEntityRow lastGrower = null, lastFarm = null, lastField = null, lastSeason = null;
            mpnPeriodRow period = null;
            mpnCooperatorRow cooperator = null;
            mpnCallbackForwarder cbForwarder = new mpnCallbackForwarder(cb);
            cbForwarder.ShowProgress(0, files.Count, isHarvest ? "Processing Harvest Run Files" : "Processing Application Run Files");
            int counter = 0;
            foreach (PPGen2CardFile f in files)
            {
                // A file with a read error yields a result holding only that error. It does not
                // advance progress and does not touch the cached rows.
                if (f.GetError() != null)
                {
                    yield return new mpnFieldOpsCardFileReadResult() { Error = f.GetError() };
                    continue;
                }
                counter++;
                if (!cbForwarder.Increment())
                {
                    // Cancellation ends the enumeration at once, so no later results are produced.
                    yield break;
                }
                mpnFieldOpsCardFileReadResult res = new mpnFieldOpsCardFileReadResult();

                // Seasons are compared by their year text, so a new season and crop year are added
                // whenever the file's season string changes.
                if (lastSeason == null || lastSeason.Year.ToString() != f.Season)
                {
                    lastSeason = GetSeason(res.OperationalRegion, f);
                    res.SeasonSetup.Seasons.Add((mpnSeasonRow)lastSeason);
                    res.SeasonSetup.Cropyears.Add((mpnCropyearRow)lastSeason.mpnCropyearRow);
                }
                var cropYearRow = (mpnCropyearRow)lastSeason.mpnCropyearRow;
                cropYearRow.Partner = (mpnCooperatorRow)lastSeason.GetParentRow("mpnSeasonCooperatorRel");
                f.CropYear = cropYearRow.Year;
                f.Partner = cropYearRow.Partner == null ? null : cropYearRow.Partner.Name;

                // For the partner name checked here, a blank cooperative is filled with that same
                // name. The grower below also gets partner key attributes.
                if (f.Partner == "ACCESS" && string.IsNullOrEmpty(f.Cooperative))
                {
                    f.Cooperative = "ACCESS";
                }
                if (lastGrower == null || lastGrower.Name != f.Grower)
                {
                    lastGrower = GetEntity(res.OperationalRegion, lastGrower, new List<mpnTaskPropertyUseRow>() { { GetGrowerProperty(f) } });
                    if (f.Partner == "ACCESS")
                    {
                        lastGrower.Attributes.Add(new mpnAttributeRow("LHIDCode", f.PartnerFarmKey));
                        lastGrower.Attributes.Add(new mpnAttributeRow("AccessID", f.PartnerSystemKey));
                    }

                }

                // A cooperator row is built for every file, but it reaches the result only
                // together with a new farm.
                cooperator = CreateCooperatorRow(res.OperationalRegion, f);

                if (lastFarm == null || lastFarm.Name != f.Farm)
                {
                    // A farm change with no cooperator throws, which ends the enumeration for the
                    // rest of the group.
                    if (cooperator == null)
                        throw new Exception($"Record in {f.FullPath} has blank values for required Cooperator!");
                    lastFarm = GetEntity(res.OperationalRegion, lastFarm, new List<mpnTaskPropertyUseRow>() { { GetFarmProperty(f) } });
                    var farmCooperatorRel = new mpnFarmCooperatorRelRow { mpnEntityRowParent = lastFarm, mpnCooperatorRowParent = cooperator };
                    mpnFarmRow farmRow = new mpnFarmRow { mpnEntityRowParent = lastFarm, mpnFarmCooperatorRelRowParent = farmCooperatorRel };
                    var growerFarmRel = new mpnGrowerFarmRelRow { mpnEntityRowParent = lastGrower, mpnFarmRowParent = farmRow };
                    res.SeasonSetup.Farms.Add(farmRow);
                    res.SeasonSetup.FarmCooperatorRels.Add(farmCooperatorRel);
                    res.SeasonSetup.GrowerFarmRels.Add(growerFarmRel);
                    res.SeasonSetup.Cooperators.Add(cooperator);
                }
                if (lastField == null || lastField.Name != f.Field)
                {
                    lastField = GetEntity(res.OperationalRegion, null, new List<mpnTaskPropertyUseRow>() { { GetFieldProperty(f) } });
                    // A new field is linked to whichever farm is cached at this point, which may
                    // have been set by an earlier file.
                    res.SeasonSetup.Fields.Add(new mpnFieldRow { mpnEntityRowParent = lastField, mpnFarmRowParent = lastFarm.mpnFarmRow });
                }

                mpnBoundaryRow boundary;
                // When the file yields a boundary, the region gets one default boundary wrapping
                // it as a "FOD" file boundary.
                if (f.TryGetFieldBoundary(out boundary) && boundary != null)
                {
                    mpnFileBoundaryRow fileBoundary = new mpnFileBoundaryRow() { FullPath = f.FullPath, FileType = "FOD", mpnBoundaryRowParent = boundary };
                    res.OperationalRegion.Boundary = new mpnOpRegionBoundaryRow() { mpnOpRegionRowParent = res.OperationalRegion, FileBoundary = new mpnFileBoundaryRow[1], Default = true };
                    res.OperationalRegion.Boundary.FileBoundary[0] = fileBoundary;
                }

                UpdateGrowerUseAndFieldUse(lastGrower, lastFarm, lastField);

                // The period comes from the first processed file and is reused for every later
                // file in this group.
                if (period == null)
                    period = GetPeriod(res.OperationalRegion, f);

                // A result is yielded only when a task is created. Otherwise the file is logged,
                // and its setup rows are not returned.
                if (FODDataReaderTask.CreateTask(this, res.OperationalRegion, period, lastField, lastGrower, TaskIsHarvest(f.Task), f) != null)
                {
                    res.OperationalRegion.ProgressFile = f.FullPath;
                    yield return res;
                }
                else
                {
                    _logger.Error($"Unsupported Task Type passed by manager,: {f.Task}");
                }
            }
            cbForwarder.EndProgress();
        }

        #endregion mpnCardReader Overrides

        /// <summary>
        /// Removes every component whose name contains "Variable Rate Drive", together with its
        /// sensors. It also drops a top-level component's measurement sensor when any child
        /// component has a measurement sensor of the same classification, so only the child's
        /// reading remains.
        /// </summary>
        private static void RemoveExtraneousSensors(mpnOpRegionRow opRegion)
        {
            HashSet<Guid> variableRateDrives = new HashSet<Guid>();
            HashSet<Guid> forRemoval = new HashSet<Guid>();
            foreach (var cu in opRegion.ComponentUses.Where(c => c.Name.Contains("Variable Rate Drive")))
            {
                variableRateDrives.Add(cu.Key);
                foreach (var su in cu.GetSensorUses())
                {
                    forRemoval.Add(su.Key);
                }
            }
            foreach (var cu in opRegion.ComponentUses.Where(c => c.Parent == null))
            {
                foreach (var sensorUse in cu.GetSensorUses().Where(s => s.GetSensorValues(FieldOps.Enumerations.mpnSensorType.Measurement).Count > 0))
                {
                    foreach (var child in cu.GetChildComponentUses())
                    {
                        if (child.GetSensorUses().Any(s => s.Classification == sensorUse.Classification && s.GetSensorValues(FieldOps.Enumerations.mpnSensorType.Measurement).Count > 0))
                        {
                            forRemoval.Add(sensorUse.Key);
                        }
                    }

                }
            }
            foreach (var sRem in forRemoval)
            {
                opRegion.SensorUses.Remove(sRem);
            }
            foreach (var cRem in variableRateDrives)
            {
                opRegion.ComponentUses.Remove(cRem);
            }
        }

        /// <summary>
        /// Repairs a start time or creation date that falls on or before the 1970 epoch. The
        /// replacement is the first positive UTC value in the region's FCD points. Nothing changes
        /// when no point has a positive UTC value.
        /// </summary>
        public static void Patch1970StartDates(mpnOpRegionRow opRegion)
        {
            double utcFirstReasonableValue = opRegion.FCD.UTCArray().FirstOrDefault(u => u > 0);
            if (utcFirstReasonableValue > 0)
            {
                bool changed = false;
                //Here we fix a problem with the start dates being 1970 for files from the CRM card.  Typically the header date from
                //these files come from an unreliable source so we use the FCD start time
                DateTime startOfEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                if (opRegion.StartTime != null)
                {
                    // Only the date part is compared, so any time on 1 January 1970 or earlier is
                    // replaced.
                    if ((opRegion.StartTime.Value.Date - startOfEpoch).TotalSeconds <= 0)
                    {
                        opRegion.StartTime = startOfEpoch.AddSeconds(utcFirstReasonableValue);
                        changed = true;
                    }
                }
                if ((opRegion.DateCreated.Date.Date - startOfEpoch).TotalSeconds <= 0)
                {
                    opRegion.DateCreated = startOfEpoch.AddSeconds(utcFirstReasonableValue);
                    changed = true;
                }
                // After a repair, each zero UTC value takes the last nonzero value before it,
                // starting from the first positive one. For example, 0, 0, 100, 0, 105 becomes
                // 100, 100, 100, 100, 105.
                if (changed)
                {
                    double lastUtcSeen = utcFirstReasonableValue;
                    foreach (var fcdSite in opRegion.FCD)
                    {
                        if (fcdSite.UTC == 0)
                        {
                            fcdSite.UTC = lastUtcSeen;
                        }
                        else
                        {
                            lastUtcSeen = fcdSite.UTC;
                        }
                    }
                }
            }
        }
    }
}
