using System;

namespace TorraNor.FieldOps
{
    public partial class mpnOpRegionRow
    {
        public string Notes { get; set; }
        /// <summary>Op regions with equal signatures may be merged into one.</summary>
        public string MergeSignature { get; set; }
        /// <summary>Key of the field the region was recorded on, where the card gives one.</summary>
        public Guid? FieldXRef { get; set; }
        /// <summary>Key of the crop the region was recorded with, where the card gives one.</summary>
        public Guid? CropXRef { get; set; }
    }

    public partial class mpnFieldOpRow
    {
        /// <summary>Key of the grower the operation was recorded for, where the card gives one.</summary>
        public Guid? GrowerXRef { get; set; }
    }
}
