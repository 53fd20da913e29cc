/*
 * Reads and archives GS4 data cards, whose logs sit in subfolders under a JD-Data\log folder and
 * hold .jdl files. Card locations are found by matching paths against the GS4 pattern. Processing
 * is handed to the shared standard-card routine, while archiving is done here. Archive copies each
 * log folder into a temporary tree and groups the .jdl files there by a key taken from their
 * names. It then writes one archive set per log folder for the selected files and deletes the
 * temporary tree at the end, on success or failure.
 */
using TorraNor.LandeFen.CardManager;
using TorraNor.LandeFen.Data;
using TorraNor.Utilities;
using TorraNor.Utilities.IO;
using TorraNor.Utilities.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace TorraNor.LandeFen.CardManagers.WelveliaADAPT
{
    public class GS4CardReader : ADAPTCardReader
    {
        /// <summary>
        /// The card group captures everything before the JD-Data\log segment, so a match yields the
        /// card's root folder; the segment itself matches in any letter case and any subfolders may
        /// follow it.
        /// </summary>
        private static readonly string GS4 =
            @"^(?<card>                 # Named capture group, used to extract card location 
               (?:[a-zA-Z]:\\|\\\\|..\\)     # Will match either a single-char drive name or UNC path or relative path
               (?:[^\:*?<>\""|]+\\)*)    # Zero or more directory(s) (with trailing backslash)
               (?:(?i)jd-data\\log)         # The path must contain this literal (case insensitive)
               (?:\\[^\:*?<>\""|]+)*     # The path can include zero or more folders below the literal
            $";

        public GS4CardReader(string baseFolder, mpnCardManager manager, mpnCardOptions options = null) : base(new Guid("7C5D3621-49AA-4819-83DC-62EC21FA8264"), baseFolder, manager, options)
        {
            //.jdl files are not otherwise present on these cards
            string[] jdlFiles = Directory.GetFiles(baseFolder, "*.jdl", SearchOption.AllDirectories);
            // A card counts as having data when at least one .jdl file exists anywhere below the
            // base folder.
            HasData = jdlFiles.Any();
        }

        #region Processing Methods

        public override IEnumerable<mpnFieldOpsCardFileReadResult> Process(ImpnCallback callback)
        {
            // No GS4-specific steps are needed here; the shared routine is given the vendor and
            // model names and the manager key.
            return ProcessStandardCard(_logger, callback, "Welvelia", "GS4", CardManager.Key);
        }

        public override mpnArchiveResult Archive(ImpnCallback callback, ArchiveDataSet archive, bool onlyNewData, string comment, int? cropYear)
        {
            mpnCallbackForwarder cb = new mpnCallbackForwarder(callback);

            mpnArchiveResult ret = new mpnArchiveResult(archive);
            ArchiveDataSet.ArchiveSetRow archiveSet = null;
            /// create temp folder 
            string tmpFolder = mpnTempPath.CreateTorraNorTempFolder("ADAPTCardManager");
            // Holds the temporary log folders already copied into an archive, so each folder is
            // archived once even when several selected files map to it.
            HashSet<string> processedFolders = new HashSet<string>();

            try
            {
                // Organize the selected files in a way which makes accessing them easier for the rest of the code
                IEnumerable<string> locations = Files.Where(c => c.Selected).Select(c => c.CardID).Distinct();

                // a raw log folder under a specific task folder (only discrepancy here with a normal card are the log's folders and restructuring through the temp file 
                Dictionary<string, string> keys = new Dictionary<string, string>();

                // a structure containing a list of archive folders, that current contain data for a task   
                Dictionary<string, List<string>> Tasks = new Dictionary<string, List<string>>();

                foreach (string folder in locations)
                {                 
                    DirectoryInfo dInfo = new DirectoryInfo(System.IO.Path.Combine(folder, "JD-Data", "log")); //returns \card{index}\JD-Data\log\{LogFile}
                    foreach(DirectoryInfo LogFile in dInfo.GetDirectories())
                    {
                        // Each log subfolder gets its own card-like tree at
                        // tmp\{name}\JD-Data\log\{name}; RawLogFolder is then pointed at that
                        // tree's root, tmp\{name}.
                        string RawLogFolder = System.IO.Path.Combine(tmpFolder, LogFile.Name, "JD-Data", "log", LogFile.Name);//returns \tmp{#}\{LogFile}\JD-Data\log\{LogFile}  
                        mpnDirectory.CopyDirectory(LogFile.FullName, RawLogFolder); // copy each log folder into the temp folder, simulating a 'normal' agco card

                        RawLogFolder = System.IO.Path.Combine(tmpFolder, LogFile.Name);

                        string filter = "*.jdl"; // LogFile{#}.jdl
                        foreach (string file in Directory.GetFiles(RawLogFolder, filter, System.IO.SearchOption.AllDirectories))
                        {                                     
                            // The key is the file path with braces removed, cut to its last 40
                            // characters and then to the first 36 of those; for a 36-character
                            // name followed by .jdl, the 40 characters are the name plus the
                            // 4-character extension, so the key is the bare name.
                            string key = (file.Replace("{", "").Replace("}", "")).Right(40);
                            key = key.Substring(0, 36);

                            // Only the first folder seen for a key is kept, so the same name in a
                            // later log folder is added to neither map.
                            if (!keys.ContainsKey(key))
                            {
                                keys.Add(key, RawLogFolder);
                                if(!Tasks.ContainsKey(RawLogFolder))
                                    Tasks.Add(RawLogFolder, new List<string>());
                                Tasks[RawLogFolder].Add(key);
                            }
                        }
                    }
                }
                string lastLocation = string.Empty;
                /// process every cardfile
                foreach (var f in Files.Where(c => c.Selected).OrderBy(c => c.CardID))
                {
                    long? season = f.Season;
                    string task = (f as ADAPTFile).Task;
                    // Here key is the temporary log folder mapped to the file's key, not a file
                    // key. This lookup sits outside the per-file try, so a file key absent from
                    // the map throws into the outer catch and ends the whole loop.
                    string key = keys[f.Key];
                    ArchiveDataSet.ArchiveSetRow addedSet = null;

                    try
                    {
                        // A false return stops the loop, and sets already added stay in the
                        // result.
                        if (!cb.Increment())
                        {
                            break;
                        }

                        // check new dataset
                        string filename = Path.GetFileNameWithoutExtension(f.FullPath);
                        if (processedFolders.Contains(key))
                            continue;

                        // When onlyNewData is set, this skip only happens if the archive already
                        // has a file with this name.
                        if (onlyNewData && archive.HasFile(CardManager.Key, filename))
                            continue;
                        // Folders already processed were skipped above, so this condition holds
                        // for every file that reaches it, and each folder gets a new archive set.
                        if (archiveSet == null || !processedFolders.Contains(key) || lastLocation != f.CardID)
                        {
        
                            archiveSet = CreateArchiveSet(archive, f, cropYear, task, comment);

                            // Add the card content
                            List<string> selectedFiles = GetSelectedFileKeys();
                            List<string> filesForArchive = new List<string>();
                            // Only selected files whose keys came from this folder's .jdl files
                            // are written into the set.
                            foreach (string k in selectedFiles)
                            {                             
                                if (Tasks[key].Contains(k))
                                    filesForArchive.Add(k);
                            }
                            archiveSet.WriteContent(Key, filesForArchive, cropYear);

                            // Add the archiveSet to the archive results.
                            ret.ArchiveSets.Add(archiveSet);
                            // Remembered so the catch can remove the set if copying the folder
                            // fails.
                            addedSet = archiveSet;
                        }

                        lastLocation = f.CardID;
                        Directory.CreateDirectory(archiveSet.RawFolder);
                        mpnDirectory.CopyDirectory(key, archiveSet.RawFolder, true, true, false);

                        processedFolders.Add(key);
                        // Once the folder is copied, the set is kept even if the size step below
                        // fails.
                        addedSet = null;
                        // add file to dataset
                        long filesize = DirectorySize(key, "*");
                        // The size is stored in kilobytes by integer division; for example, 5000
                        // bytes become 4.
                        archiveSet.AddFile(filename, (int)filesize / 1024);

                    }
                    catch (Exception ex)
                    {
                        _logger.Error("Error in ADAPT Card Reader: ", ex);
                        if (addedSet != null)
                        {
                            ret.ArchiveSets.Remove(addedSet);
                        }
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Error in ADAPT Card Reader: ", ex);
            }
            finally
            {
                // The temporary copies are removed and progress is ended on every exit, including
                // cancellation and errors; the result holds whatever sets were added.
                mpnDirectory.DeleteDirectory(tmpFolder, true);
                cb.EndProgress();
            }            

            return ret;
        }
        #endregion

        protected override IEnumerable<string> GetCardLocations(string rootFolder)
        {
            List<string> locations = new List<string>();
            try
            {
                // Matching card roots are added; any error is logged, and the list gathered so far
                // is returned instead of the error being thrown.
                locations.AddRange(mpnCardLocator.GetCardLocationsRegex(rootFolder, GS4, "card", "*.jdl"));   
            }
            catch (Exception ex)
            {   _logger.Error("Error attempting to process folder: " + rootFolder, ex);
            }
            return locations;
        }
    }
}
