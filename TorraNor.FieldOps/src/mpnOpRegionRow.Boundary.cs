using System.Collections.Generic;
using System.Linq;

namespace TorraNor.FieldOps
{
    public partial class mpnOpRegionRow
    {
        /// <summary>The boundary of the region's field, where the card holds one.</summary>
        public mpnOpRegionBoundaryRow Boundary { get; set; }
        /// <summary>The card file the region's data is (still to be) read from.</summary>
        public string ProgressFile { get; set; }
    }

    /// <summary>A field boundary a card file holds.</summary>
    public partial class mpnBoundaryRow
    {
        public string Name { get; set; }
        /// <summary>The boundary's shape as well-known text.</summary>
        public string Shape { get; set; }
    }

    /// <summary>Where a boundary is read from: a file and its kind ("FOD", "Shapefile").</summary>
    public partial class mpnFileBoundaryRow
    {
        public string FullPath { get; set; }
        public string FileType { get; set; }
        public mpnBoundaryRow mpnBoundaryRowParent { get; set; }
    }

    /// <summary>The boundaries of an op region; Default marks the one to use.</summary>
    public partial class mpnOpRegionBoundaryRow
    {
        public mpnOpRegionRow mpnOpRegionRowParent { get; set; }
        public mpnFileBoundaryRow[] FileBoundary { get; set; }
        public bool Default { get; set; }
    }
}

namespace TorraNor.FieldOps.FCD
{
    public partial class mpnFCDSites
    {
        /// <summary>The sites' times (seconds since 1970, UTC), in order.</summary>
        public double[] UTCArray()
        {
            return Sites.Select(s => s.UTC).ToArray();
        }

        public IEnumerator<FCDSite> GetEnumerator()
        {
            return Sites.GetEnumerator();
        }
    }
}
