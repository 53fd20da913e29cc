/*
 * Finds Oxbo harvest CSV files under a folder and drives their archiving and import. The
 * constructor sets HasData by scanning for the first CSV whose headers include every required
 * column, and FilesCore builds and caches the full list on first request. ProcessOneFileType
 * shares one Harvest field operation across all processed files, lets each CardFile.ReadAsHarvest
 * add to it, then post-processes it and yields a single result. Archive copies selected files into
 * one archive set. GetSummary renders an HTML report from file write times and seasons, and Clean
 * deletes the listed files.
 */
using log4net;
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.Data;
using TorraNor.FieldOps;
using TorraNor.FieldOps.Editors;
using TorraNor.FieldOps.Enumerations;
using TorraNor.Utilities;
using TorraNor.Utilities.UI;
using TorraNor.Core.UOM;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace TorraNor.LandeFen.CardManagers.Oxbo
{
    /// <summary>
    /// Card Manager responsible for containing Card Files and adding them to archives.
    /// This class is responsible for initial reading of files found within card files,
    /// and converting them to the standard AgStudio format.
    /// </summary>
    internal class CardReader : mpnFieldOpsCardReader
    {
        #region Members

        private static readonly Guid _key = new Guid("2844f0d3-e5c9-4af3-8aed-24d2ca0dbc8a");
        private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private mpnCardFiles _files = null;

        #endregion

        #region Constants

        internal const string HarvestTaskName = "Harvest";

        #endregion
        #region Constructor

        internal CardReader(string baseFolder, mpnCardManager manager, mpnCardOptions options)
            : base(_key, baseFolder, manager, options)
        {
            // BaseFolder must exist, since Directory.GetFiles throws DirectoryNotFoundException
            // otherwise. Finding a CSV is not enough: HasData needs one that passes the column
            // check, and the probe stops at the first such file.
            if (Directory.GetFiles(BaseFolder, "*.csv", SearchOption.AllDirectories).GetLength(0) > 0)
            {
                HasData = GetFileList(BaseFolder, true).Any();
            }
        }


        #endregion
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
                // The list is built once and then cached. While HasData is false the getter
                // returns null, not an empty list.
                if (_files == null && HasData)
                    _files = GetFileList(BaseFolder, false);

                return _files;
            }
        }
        
        /// <summary>
        /// Parses every CSV under BaseFolder in full just to check its headers, so listing costs
        /// one complete read per file. With breakOnAny it returns as soon as one file qualifies.
        /// </summary>
        private mpnCardFiles GetFileList(string rootFolder, bool breakOnAny)
        {
            mpnCardFiles cardFiles = new mpnCardFiles();
            try
            {
                // Declares the Size property that each CardFile fills in its constructor.
                cardFiles.PropertyDefinitions.AddPropertyDefinition(CardFile.FileSizePropertyName, typeof(string), 25, 0);

                if (Directory.Exists(BaseFolder))
                {
                    foreach (string f in Directory.GetFiles(BaseFolder, "*.csv", SearchOption.AllDirectories))
                    {
                        DataTable table;
                        try
                        {
                            table = CsvReader.Read(f);
                        }
                        catch (Exception ex)
                        {
                            // A file that cannot be read is left out; the others are still listed.
                            _logger.Error("Error reading " + f + ": " + ex.Message, ex);
                            continue;
                        }

                        using (DataTable csvData = table)
                        {
                            bool add = true;

                            // A file qualifies only if every required name matches a column
                            // exactly or as a case-insensitive prefix, so "GroundSpeed(mph)"
                            // satisfies GroundSpeed. The prefix rule also lets any column starting
                            // with "Field", such as "FieldName", stand in for a missing Field
                            // column.
                            foreach (string s in CardFile.RequiredColumns)
                            {
                                bool hasRequiredColumn = false;

                                // We also want to import columns with values after '('
                                if (csvData.Columns.Contains(s))
                                    hasRequiredColumn = true;
                                else
                                {
                                    foreach (DataColumn dc in csvData.Columns)
                                    {
                                        if (dc.ColumnName.ToLower().StartsWith(s.ToLower()))
                                        {
                                            hasRequiredColumn = true;
                                            break;
                                        }
                                    }
                                }

                                if (hasRequiredColumn == false)
                                {
                                    add = false;
                                    break;
                                }
                            }

                            if (add == true)
                            {
                                FileInfo fileInfo = new FileInfo(f);
                                string key = GetStandardFileKey(fileInfo);

                                cardFiles.Add(new CardFile(key, fileInfo));

                                // Returning here keeps the constructor's probe to one qualifying
                                // file.
                                if (breakOnAny)
                                    return cardFiles;
                            }
                        }
                    } // end of foreach file
                }
            }
            catch (Exception ex)
            {
                // An error outside the per-file read, such as one from enumerating the folder, is
                // logged, and the files gathered so far are returned.
                _logger.Error("Error Getting File List: " + ex.Message, ex);
            }

            return cardFiles;
        }

        public override IEnumerable<mpnFieldOpsCardFileReadResult> Process(ImpnCallback callback)
        {
            return ProcessStandardCard(_logger, callback, "Oxbo", "8840", CardManager.Key);
        }
                

        /// <summary>
        /// Any exception stops the build and returns the HTML collected so far, whose tags may be
        /// left open.
        /// </summary>
        public override string GetSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<p><font size='3' face='verdana' color='green'><b>Oxbo Harvest CSV Card Manager Summary</b></font></p><font size='2' face='verdana'>");

            try
            {
                // minDate starts at now and maxDate at a fixed early value, so file write times
                // narrow them. With no files, the header shows these starting values.
                DateTime minDate = DateTime.Now;
                DateTime maxDate = DateTime.Parse("1/1/1970");
                List<int> years = new List<int>();

                int selectedFiles = 0;
                int ignoredFiles = 0;
                List<DateTime> selectedLogDates = new List<DateTime>();
                List<DateTime> ignoredLogDates = new List<DateTime>();

                foreach (CardFile cardFile in Files)
                {
                    FileInfo fileInfo = new FileInfo(cardFile.FullPath);

                    if (fileInfo.LastWriteTime < minDate)
                        minDate = fileInfo.LastWriteTime;
                    if (fileInfo.LastWriteTime > maxDate)
                        maxDate = fileInfo.LastWriteTime;
                    if (cardFile.Selected)
                    {
                        selectedFiles++;
                        selectedLogDates.Add(fileInfo.LastWriteTime);
                    }
                    else
                    {
                        ignoredFiles++;
                        ignoredLogDates.Add(fileInfo.LastWriteTime);
                    }

                    // Seasons that parse to a positive year are collected once each. The list is
                    // shown only when more than one year appears.
                    if (cardFile.Season != null)
                    {
                        int year = 0;
                        int.TryParse(cardFile.Season, out year);
                        if (year > 0 && years.Contains(year) == false)
                            years.Add(year);
                    }
                }

                // The dates here are file write times, not times read from the data.
                sb.Append(string.Format("<p>{0} files logged between {1:MMM d, yyyy} and {2:MMM d, yyyy}</p>", Files.Count, minDate, maxDate));

                if (years.Count > 1)
                {
                    sb.Append("<p>Multiple years of data were found in the shapefile(s):");
                    sb.Append("<ul>");
                    foreach (int year in years)
                    {
                        sb.Append(string.Format("<li>{0}</li>", year));
                    }
                    sb.Append("</ul></p>");
                }

                sb.Append(string.Format("<p>{0} of {1} files selected:", selectedFiles, Files.Count));
                sb.Append("<ul>");
                foreach (DateTime date in selectedLogDates)
                {
                    sb.Append(string.Format("<li>{0:MMM d, yyyy  h:mm tt}</li>", date));
                }
                sb.Append("</ul>");

                if (ignoredFiles > 0)
                {
                    sb.Append(string.Format("<p>{0} of {1} files not selected. These files will not be processed:</p>", ignoredFiles, Files.Count));
                    sb.Append("<ul>");
                    foreach (DateTime date in ignoredLogDates)
                    {
                        sb.Append(string.Format("<li>{0:MMM d, yyyy  h:mm tt}</li>", date));
                    }
                    sb.Append("</ul>");
                }

                sb.Append("</font><p><i><font size='1' face='verdana' color='green'>Powered by AgStudio<sup>TM</sup></font></i></p>");
            }
            catch
            {
                // Just continue, no matter what...
            } // end try/catch

            return sb.ToString();
        }
        
        /// <summary>
        /// All copied files share one archive set, created from the first file that actually needs
        /// copying, so when none does the result has no sets. Cancelling through cb.Increment ends
        /// the loop, and a failure on one file is logged while the rest continue.
        /// </summary>
        public override mpnArchiveResult Archive(ImpnCallback callback, ArchiveDataSet archive, bool onlyNewData, string comment, int? cropYear)
        {
            mpnCallbackForwarder cb = new mpnCallbackForwarder(callback);

            cb.ShowProgress(0,   Files.Count, "Copying log files");

            mpnArchiveResult archiveResult = new mpnArchiveResult(archive);
            ArchiveDataSet.ArchiveSetRow archiveSet = null;
            
            foreach (mpnCardFile cardFile in Files)
            {
                if (cardFile.Selected)
                {
                    if (!cb.Increment())
                        break;

                    try
                    {
                        // Apostrophes are dropped from the key, so "field's log.csv" is stored as
                        // "fields log.csv". The copy overwrites any existing file of that name.
                        string logFileKey = Path.GetFileNameWithoutExtension(cardFile.FullPath).Replace("'","");
                        // Copies when onlyNewData is false or when the archive does not yet hold the
                        // file for this card manager.
                        if (!onlyNewData || !archive.HasFile(CardManager.Key, logFileKey))
                        {
                            if (archiveSet == null)
                            {
                                // same archive set for all files
                                archiveSet = CreateArchiveSet(archive, cardFile, cropYear, HarvestTaskName, comment);                                
                                archiveResult.ArchiveSets.Add(archiveSet);
                            }

                            Directory.CreateDirectory(archiveSet.RawFolder);

                            string sourceFile = cardFile.FullPath;
                            string destinationFile = Path.Combine(archiveSet.RawFolder, logFileKey + ".csv");
                            File.Copy(sourceFile, destinationFile, true);

                            // The size is in whole kilobytes, truncated, and is taken from the
                            // source file.
                            int fileKB = (int)(new FileInfo(cardFile.FullPath).Length / 1024);

                            archiveSet.AddFile(logFileKey, fileKB);

                            _logger.Info("Archived:  " + logFileKey);
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex.GetMessage(), ex);
                    }
                }
            } // for

            cb.EndProgress();
            
            return archiveResult;
        }

        /// <summary>
        /// One Harvest field operation is created for the first processed file and passed to every
        /// ReadAsHarvest call, so all files' regions go into it. Only exceptions that escape
        /// ReadAsHarvest are recorded as read errors.
        /// </summary>
        public override IEnumerable<mpnFieldOpsCardFileReadResult> ProcessOneFileType(ImpnCallback callback)
        {
            mpnFieldOps fieldOps = new mpnFieldOps();

            List<mpnFieldOpsCardFileReadError> readError = new List<mpnFieldOpsCardFileReadError>();

            mpnCallbackForwarder cb = new mpnCallbackForwarder(callback);

            int fileNumber = 0;

            // Starts as the first file, or null when there is none, and ends as the last processed
            // file. The single result is reported against it.
            mpnCardFile currentCompleteFile = Files.FirstOrDefault();
            
            foreach (CardFile cardFile in Files)
            {
                fileNumber++;

                // Cancelling only stops the loop; post-processing still runs, and a result is
                // still yielded for what was read.
                if (!cb.Increment())
                    break;

                if (GetShouldProcessFile(cardFile))
                {
                    currentCompleteFile = cardFile;

                    try
                    {
                        // There are currently no distinctions for harvest at this level
                        if (fieldOps.Count == 0)
                        {                            
                            mpnFieldOpTask currentOpTask = new mpnFieldOpTask(
                                        mpnFCD.Category,
                                        mpnTaskState.Recorded,
                                        mpnTaskCategory.Trace,
                                        mpnTask.Harvest
                                        );
                            mpnFieldOpRow fieldOp = new mpnFieldOpRow(Guid.NewGuid(), HarvestTaskName, currentOpTask);
                            fieldOp.Name = HarvestTaskName;
                            fieldOp.SrcName = HarvestTaskName;
                            fieldOps.Add(fieldOp);
                        }

                        cardFile.ReadAsHarvest(cb, fieldOps[0]);
                    }
                    catch (Exception ex)
                    {
                        readError.Add(new mpnFieldOpsCardFileReadError(ex));
                        _logger.Error(ex.Message);
                        // One log file to go wrong is probably OK/in the best interest of users
                    }
                } // end of if this file is selected
            }

            // Post-processing and harvest cleanup run once over the combined operation, after
            // every file.
            PostProcessOpRegions(fieldOps);

            mpnHarvestFieldOpCleaner.FixHarvestFieldOps(fieldOps);

            cb.EndProgress();

            // Exactly one result is yielded, even when no file was processed, in which case
            // fieldOps is empty.
            yield return new mpnFieldOpsCardFileReadResult(this, currentCompleteFile, fieldOps, readError);

        }

        /// <summary>
        /// Deletes every listed file, whether selected or not. Each failure is logged, and the
        /// method still returns true.
        /// </summary>
        internal bool Clean()
        {
            // Delete files found within card files
            foreach(mpnCardFile fi in Files)
            {
                try
                {
                    File.Delete(fi.FullPath);
                }
                catch(Exception ex)
                {
                    _logger.Error("Clean", ex);
                }
            }

            return true;
        }
    }
}
