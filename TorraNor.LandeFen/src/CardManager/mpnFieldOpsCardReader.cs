using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorraNor.FieldOps;
using TorraNor.LandeFen.Data;
using TorraNor.Utilities;
using TorraNor.Utilities.UI;

namespace TorraNor.LandeFen.CardManager
{
    /// <summary>
    /// Reads a card of field-operation data: lists its files (Files), summarises them
    /// (GetSummary), processes the selected ones into field operations (Process) and archives the
    /// raw data (Archive). The host calls Process(callback, destinationFolder) and the 6-argument
    /// Archive; the overloads a reader overrides are reached from those.
    /// </summary>
    public abstract partial class mpnFieldOpsCardReader : mpnCardReader
    {
        protected mpnFieldOpsCardReader(Guid key, string baseFolder, mpnCardManager cardManager, mpnCardOptions options)
            : base(key, baseFolder, cardManager)
        {
            CardOptions = options;
        }

        /// <summary>True when the card holds data this reader can process.</summary>
        public bool HasData { get; set; }

        public mpnCardOptions CardOptions { get; private set; }

        /// <summary>The kind of field operations the card holds, for display.</summary>
        public virtual string TypeOfFieldOps
        {
            get { return string.Empty; }
        }

        protected abstract mpnCardFiles FilesCore { get; }

        /// <summary>The card's files (empty when there are none).</summary>
        public mpnCardFiles Files
        {
            get { return FilesCore ?? new mpnCardFiles(); }
        }

        /// <summary>An HTML summary of the card.</summary>
        public virtual string GetSummary()
        {
            return string.Format("<p>{0}: {1} files</p>", Name, Files.Count);
        }

        #region Processing

        /// <summary>The field operations read from the selected files, one result per group of files.</summary>
        public virtual IEnumerable<mpnFieldOpsCardFileReadResult> Process(ImpnCallback callback)
        {
            return ProcessOneFileType(callback);
        }

        /// <summary>Processes the selected files of the card's one file type.</summary>
        public virtual IEnumerable<mpnFieldOpsCardFileReadResult> ProcessOneFileType(ImpnCallback callback)
        {
            return Enumerable.Empty<mpnFieldOpsCardFileReadResult>();
        }

        /// <summary>
        /// Processes the card into destinationFolder: every result of Process(callback) is
        /// finalised there. Returns the number of op regions written.
        /// </summary>
        public virtual int Process(ImpnCallback callback, string destinationFolder)
        {
            int opRegions = 0;
            foreach (mpnFieldOpsCardFileReadResult result in Process(callback))
            {
                if (result.FieldOps != null)
                    opRegions += FinalizeFieldOps(result.FieldOps, destinationFolder);
            }
            return opRegions;
        }

        /// <summary>Writes the field operations to destinationFolder; returns the number of op regions.</summary>
        protected virtual int FinalizeFieldOps(mpnFieldOps fieldOps, string destinationFolder)
        {
            int opRegions = fieldOps.OpRegion.Count;
            if (opRegions > 0)
                fieldOps.Export(destinationFolder);
            return opRegions;
        }

        /// <summary>
        /// Processing shared by the readers: runs ProcessOneFileType under a progress bar over the
        /// files and stamps every op region with the monitor and the card manager.
        /// </summary>
        protected IEnumerable<mpnFieldOpsCardFileReadResult> ProcessStandardCard(ILog logger, ImpnCallback callback, string monitorBrand, string monitorModel, Guid cardManagerKey)
        {
            mpnCallbackForwarder cb = new mpnCallbackForwarder(callback);
            cb.ShowProgress(0, Files.Count, "Processing " + Name + " files");

            foreach (mpnFieldOpsCardFileReadResult result in ProcessOneFileType(cb))
            {
                if (result.FieldOps != null)
                {
                    foreach (mpnOpRegionRow opRegion in result.FieldOps.OpRegion)
                    {
                        opRegion.MonitorBrand = monitorBrand;
                        opRegion.MonitorModel = monitorModel;
                        opRegion.CardManagerRef = cardManagerKey;
                    }
                    logger.InfoFormat("{0}: {1} op regions read", Name, result.FieldOps.OpRegion.Count);
                }
                foreach (mpnFieldOpsCardFileReadError error in result.Errors)
                    logger.Error("Error reading " + (result.CardFile == null ? BaseFolder : result.CardFile.FullPath) + ": " + error.Message, error.Exception);

                yield return result;
            }
        }

        protected virtual bool GetShouldProcessFile(mpnCardFile file)
        {
            return file.Selected;
        }

        /// <summary>
        /// Completes the op regions once every file is read: an unnamed region takes the name of
        /// its field (or its source name), and one without a creation date takes its start time.
        /// </summary>
        protected virtual void PostProcessOpRegions(mpnFieldOps fieldOps)
        {
            foreach (mpnOpRegionRow opRegion in fieldOps.OpRegion)
            {
                if (opRegion.Name.IsNullOrEmpty())
                {
                    string field = opRegion.GetTaskProperty("Field");
                    opRegion.Name = field.IsNotNullOrEmpty() ? field : opRegion.SrcName;
                }
                if (opRegion.DateCreated == DateTimeOffset.MinValue && opRegion.StartTime.HasValue)
                    opRegion.DateCreated = opRegion.StartTime.Value;
            }
        }

        /// <summary>A key for a card file that changes when the file does: name, size and write time.</summary>
        protected string GetStandardFileKey(FileInfo fileInfo)
        {
            return string.Format("{0}|{1}|{2:yyyyMMddHHmmss}", fileInfo.Name, fileInfo.Length, fileInfo.LastWriteTimeUtc);
        }

        #endregion

        #region Archiving

        /// <summary>Copies the raw data of the selected files into the archive.</summary>
        public virtual mpnArchiveResult Archive(ImpnCallback callback, ArchiveDataSet archive, bool onlyNewData, string comment, int? cropYear)
        {
            return new mpnArchiveResult(archive);
        }

        /// <summary>The host's call; a reader that splits archives overrides this one, the others the 5-argument one.</summary>
        public virtual mpnArchiveResult Archive(ImpnCallback callback, ArchiveDataSet archive, bool onlyNewData, string comment, int? cropYear, bool disableSplitting = false)
        {
            return Archive(callback, archive, onlyNewData, comment, cropYear);
        }

        /// <summary>A new archive set of this reader's card manager for the file's task and season.</summary>
        protected ArchiveDataSet.ArchiveSetRow CreateArchiveSet(ArchiveDataSet archive, mpnCardFile file, int? cropYear, string task, string comment)
        {
            ArchiveDataSet.ArchiveSetRow archiveSet = archive.CreateArchiveSet(CardManager.Key, null, CardManager.Name, CardManager.Version, "FieldOps");
            archiveSet.Comment = comment;
            archiveSet.TaskName = task;
            archiveSet.Season = cropYear.HasValue ? cropYear.Value.ToString() : file.Season;
            return archiveSet;
        }

        #endregion
    }
}
