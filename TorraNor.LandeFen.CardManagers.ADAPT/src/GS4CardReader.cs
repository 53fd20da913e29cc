/*
 * Reads GS4 log cards through the ADAPT base reader. Process fills a fresh field-operations set,
 * and FinalizeFieldOps stamps each operation region with brand, model and manager key before
 * exporting. Archive stages each subfolder of the card's JD-Data/log folder in a temp folder. It
 * then copies each staged folder that holds a selected file into its own archive set, once per
 * folder. At the end it deletes the staging area.
 */
using TorraNor.Utilities;
using TorraNor.FieldOps;
using TorraNor.LandeFen.CardManager;
using TorraNor.Utilities.UI;
using System.IO;
using TorraNor.LandeFen.Data;
using TorraNor.Utilities.IO;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using System.Linq;

namespace TorraNor.LandeFen.CardManagers.ADAPT
{
    public class GS4CardReader : ADAPTCardReader
    {
        public GS4CardReader(string baseFolder, mpnCardManager manager, mpnCardOptions options = null)
           : base(new Guid("7C5D3621-49AA-4819-83DC-62EC21FA8264"), baseFolder, manager, options)
        {
            string[] fileNames = Directory.GetFiles(baseFolder, "*.jdl", SearchOption.AllDirectories);
            foreach (string fileName in fileNames)
            {
                FileInfo fi = new FileInfo(fileName);
            }
        }

        /// <summary>
        /// ProcessOneFileType fills the empty set and counts processed files through the ref
        /// argument; any exception is logged and rethrown, so callers still see the failure.
        /// </summary>
        public override int Process(ImpnCallback callback, string destinationFolder)
        {
            int processed = 0;
            int warnings = 0;
            try
            {
                mpnFieldOps fieldOps = new mpnFieldOps();
                ProcessOneFileType(callback, fieldOps, destinationFolder, ref processed, ref warnings);
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to ProcessArchive: " + ex.Message, ex);
                throw;
            }
            return processed;
        }

        public override mpnArchiveResult Archive(ImpnCallback callback, ArchiveDataSet archive, bool onlyNewData, string comment, int? cropYear)
        {
            var cb = new mpnCallbackForwarder(callback);

            var archiveResult = new mpnArchiveResult(archive);
            ArchiveDataSet.ArchiveSetRow curArchiveSet = null;

            int count = 0;

            // A folder is archived at most once, for the first selected file in it that passes the
            // new-data check.
            HashSet<string> processedFolders = new HashSet<string>();

            // The log root comes from the first card file's path, so Files must not be empty or
            // First throws.
            DirectoryInfo dataCardsDir = new DirectoryInfo(Path.Combine(Files.First().FullPath, "JD-Data", "log"));

            string collectedFilesBasePath = mpnTempPath.CreateTorraNorTempFolder("ADAPTCardManager");
            // Maps each file key to its staged folder, while folderFilesMap maps each folder back
            // to all its keys; Add throws if one key turns up in two subfolders.
            Dictionary<string, string> eachFileAndFoldersMap = new Dictionary<string, string>();
            Dictionary<string, List<string>> folderFilesMap = new Dictionary<string, List<string>>();
            foreach (var directoryInfo in dataCardsDir.GetDirectories())
            {
                // Each log subfolder is copied to temp/<name>/JD-Data/log/<name>, then dest is cut
                // back to temp/<name>, so every staged folder is a self-contained card tree.
                var dest = Path.Combine(collectedFilesBasePath, directoryInfo.Name, "JD-Data", "log", directoryInfo.Name);
                mpnFileUtilities.CopyFolder(directoryInfo.FullName, dest);
                dest = Path.Combine(collectedFilesBasePath, directoryInfo.Name);
                var fileType = "*.jdl";
                string[] filePaths = Directory.GetFiles(dest, fileType, SearchOption.AllDirectories);
                foreach (string filePath in filePaths)
                {
                    // If Right returns the last 41 characters, they are a separator, a
                    // 36-character name and the 4-character ".jdl" extension, so the first 36 give
                    // the bare name that must match cardFile.Key.
                    string file = filePath.Right(41);
                    file = file.Substring(0, 36);
                    eachFileAndFoldersMap.Add(file, dest);
                    if (!folderFilesMap.ContainsKey(dest))
                    {
                        folderFilesMap.Add(dest, new List<string>());
                    }

                    folderFilesMap[dest].Add(file);
                }
            }

            foreach (mpnCardFile cardFile in Files)
            {
                if (cardFile.Selected)
                {
                    string season = cardFile.Season;
                    string task = (cardFile as ADAPTCardFile).Task;
                    // This lookup sits outside the try, so a selected file whose key was not
                    // staged throws out of Archive.
                    string folder = eachFileAndFoldersMap[cardFile.Key];
                    ArchiveDataSet.ArchiveSetRow addedSet = null;
                    try
                    {
                        count++;
                        // When Increment returns false the loop stops, but sets made so far are
                        // still returned and staging is still deleted.
                        if (!cb.Increment())
                            break;

                        string file = Path.GetFileNameWithoutExtension(cardFile.FullPath);

                        if (!processedFolders.Contains(folder))
                        {
                            if (!onlyNewData || archive.HasFile(this.CardManager.Key, file) == false)
                            {
                                // Keep track of the current archive set.  If none, create a new one.
                                if (curArchiveSet == null || !processedFolders.Contains(folder))
                                {
                                    // A new set gets only the selected keys in this folder: with
                                    // f1 and f2 in folder A and f3 in B all selected, A's set gets
                                    // f1 and f2, and f2 is later skipped.
                                    curArchiveSet = archive.CreateArchiveSet(this.CardManager.Key, null, this.CardManager.Name, this.CardManager.Version, "FieldOps");
                                    curArchiveSet.Comment = comment;
                                    curArchiveSet.Season = season;
                                    curArchiveSet.TaskName = task;
                                    List<string> cardFileKeys = this.GetSelectedFileKeys();
                                    List<string> filteredCardSelectedFileKeys = new List<string>();
                                    foreach (var cardFileKey in cardFileKeys)
                                    {
                                        if (folderFilesMap[folder].Contains(cardFileKey))
                                        {
                                            filteredCardSelectedFileKeys.Add(cardFileKey);   
                                        }
                                    }

                                    curArchiveSet.WriteContent(this.Key, filteredCardSelectedFileKeys, cropYear);

                                    archiveResult.ArchiveSets.Add(curArchiveSet);
                                    addedSet = curArchiveSet;
                                }

                                // Copy the file or folder to the archive.
                                Directory.CreateDirectory(curArchiveSet.RawFolder);

                                // The whole staged folder is copied, not just this file, which is
                                // why the folder is marked processed next.
                                mpnFileUtilities.CopyFolder(folder, curArchiveSet.RawFolder, true, true, false);

                                processedFolders.Add(folder);
                                // From here on a failure no longer takes the set out of the
                                // result.
                                addedSet = null;
                                
                                // Keep track of the total size of the files actually added.
                                long storedBytes = 0;
                                foreach (string path in System.IO.Directory.EnumerateFiles(folder, "*", SearchOption.AllDirectories))
                                {
                                    FileInfo fi = new FileInfo(path);
                                    storedBytes += fi.Length;
                                }
                                // Bytes of the whole folder become kilobytes by integer division,
                                // so 3,000,000 bytes gives 2929, recorded under the first file's
                                // name only.
                                curArchiveSet.AddFile(file, (int)storedBytes / 1024);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex.Message);
                        if (addedSet != null)
                        {
                            // Only the returned list loses the set; the set made through
                            // archive.CreateArchiveSet stays.
                            archiveResult.ArchiveSets.Remove(addedSet);
                        }
                    }
                }
            }

            // Clean up the temporary files created during the archive process.
            mpnFileUtilities.DeleteDirectory(collectedFilesBasePath);
            cb.EndProgress();
            return archiveResult;
        }
        protected override int FinalizeFieldOps(mpnFieldOps fieldOps, string destinationFolder)
        {
            // With no regions nothing is exported, the destination folder is not created and 0 is
            // returned.
            if (fieldOps.OpRegion.Count > 0)
            {
                foreach (mpnOpRegionRow region in fieldOps.OpRegion)
                {
                    region.MonitorBrand = "Welvelia";
                    region.MonitorModel = "GS4";
                    region.CardManagerRef = this.CardManager.Key;
                }
                Directory.CreateDirectory(destinationFolder);
                fieldOps.Export(destinationFolder);
                return fieldOps.OpRegion.Count;
            }
            return 0;
        }
    }
}
