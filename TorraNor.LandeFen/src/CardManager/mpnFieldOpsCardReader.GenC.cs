using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorraNor.FieldOps;
using TorraNor.LandeFen.Data;
using TorraNor.Resource.CRM.Interfaces;
using TorraNor.Utilities;

namespace TorraNor.LandeFen.CardManager
{
    public abstract partial class mpnCardReader
    {
        /// <summary>The files of that pattern in folder (none when it is missing), leaving out hidden ones.</summary>
        public static IEnumerable<string> EnumerateValidFiles(string folder, string pattern, SearchOption searchOption)
        {
            if (!Directory.Exists(folder))
                return Enumerable.Empty<string>();
            return Directory.EnumerateFiles(folder, pattern, searchOption).Where(f => (File.GetAttributes(f) & FileAttributes.Hidden) == 0);
        }
    }

    /// <summary>How big a part of a split card (or an archive set) may grow.</summary>
    public class SplitParameters
    {
        public double? DataSizeMB { get; set; }
        public int? NumberOfFiles { get; set; }
    }

    public abstract partial class mpnFieldOpsCardReader
    {
        /// <summary>The limits of a card part (SplitData) and of an archive set (ShouldSplitArchive).</summary>
        public SplitParameters SplitDefinition { get; set; }

        /// <summary>Whether SplitData can cut the card into smaller cards.</summary>
        public virtual bool CanSplitData
        {
            get { return false; }
        }

        /// <summary>Copies the card's data into numbered part folders under outputDirectory; returns the part folders.</summary>
        public virtual List<string> SplitData(string sourceDataLocation, string outputDirectory, double? splitSizeInMB = null, int? splitFilesCount = null)
        {
            throw new NotSupportedException(Name + " does not split cards.");
        }

        /// <summary>Whether the archive set has reached the size or file count of SplitDefinition.</summary>
        protected bool ShouldSplitArchive(ArchiveDataSet.ArchiveSetRow archiveSet)
        {
            if (SplitDefinition == null)
                return false;
            return (SplitDefinition.DataSizeMB.HasValue && archiveSet.Files.Sum(f => (double)f.KB) >= SplitDefinition.DataSizeMB.Value * 1024)
                || (SplitDefinition.NumberOfFiles.HasValue && archiveSet.Files.Count >= SplitDefinition.NumberOfFiles.Value);
        }

        #region Season set-up (grower relations) of a card file

        /// <summary>The season of the file's crop year (its Season, else the year of its date); the file takes it as its Season.</summary>
        protected mpnSeasonRow GetSeason(mpnOpRegionRow opRegion, mpnCardFile file)
        {
            int year;
            if (!int.TryParse(file.Season, out year))
                year = file.CropYear > 0 ? file.CropYear : (file.Date ?? DateTime.Now).Year;
            mpnSeasonRow season = new mpnSeasonRow { Name = year.ToString(), Year = year, mpnCropyearRow = new mpnCropyearRow { Year = year } };
            if (file.Partner.IsNotNullOrEmpty())
                season.SetParentRow("mpnSeasonCooperatorRel", new mpnCooperatorRow { Name = file.Partner });
            file.Season = season.Name;
            opRegion.SrcCropYear = year;
            return season;
        }

        /// <summary>
        /// The entity the first property names: previous when it has that name, else a new one. The
        /// properties are set on the region.
        /// </summary>
        protected mpnEntityRow GetEntity(mpnOpRegionRow opRegion, mpnEntityRow previous, List<mpnTaskPropertyUseRow> properties)
        {
            foreach (mpnTaskPropertyUseRow property in properties)
            {
                opRegion.TaskPropertyUses.RemoveAll(p => p.Name == property.Name);
                opRegion.TaskPropertyUses.Add(property);
            }
            string name = properties[0].Value;
            return previous != null && previous.Name == name ? previous : new mpnEntityRow { Name = name };
        }

        /// <summary>The cooperator the file's farm is filed with: its Cooperative, else its grower; null when both are blank.</summary>
        protected mpnCooperatorRow CreateCooperatorRow(mpnOpRegionRow opRegion, mpnCardFile file)
        {
            string name = file.Cooperative.IsNotNullOrEmpty() ? file.Cooperative : file.Grower;
            return name.IsNullOrEmpty() ? null : new mpnCooperatorRow { Name = name };
        }

        protected mpnTaskPropertyUseRow GetGrowerProperty(mpnCardFile file)
        {
            return new mpnTaskPropertyUseRow { Name = "Grower", Value = file.Grower };
        }

        protected mpnTaskPropertyUseRow GetFarmProperty(mpnCardFile file)
        {
            return new mpnTaskPropertyUseRow { Name = "Farm", Value = file.Farm };
        }

        protected mpnTaskPropertyUseRow GetFieldProperty(mpnCardFile file)
        {
            return new mpnTaskPropertyUseRow { Name = "Field", Value = file.Field };
        }

        /// <summary>Files the farm under the grower and the field under the farm.</summary>
        protected void UpdateGrowerUseAndFieldUse(mpnEntityRow grower, mpnEntityRow farm, mpnEntityRow field)
        {
            farm.SetParentRow("GrowerUse", grower);
            field.SetParentRow("FieldUse", farm);
        }

        /// <summary>The period of the file's crop year: 1 January to 31 December.</summary>
        protected mpnPeriodRow GetPeriod(mpnOpRegionRow opRegion, mpnCardFile file)
        {
            int year = file.CropYear > 0 ? file.CropYear : (file.Date ?? DateTime.Now).Year;
            return new mpnPeriodRow { Name = year.ToString(), Start = new DateTime(year, 1, 1), End = new DateTime(year, 12, 31) };
        }

        protected bool TaskIsHarvest(string task)
        {
            return task != null && task.IndexOf("Harvest", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        #endregion
    }
}
