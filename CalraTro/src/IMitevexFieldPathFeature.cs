/*
 * Declares the enums naming field path feature data and geometry kinds, and the interface for a
 * synced field path feature carrying a row id, row version, name, data and a similarity test. The
 * Old enums keep an earlier geometry set.
 */
using Mitevex.Core;
using CalraTro.Models;
using CalraTro.Models.Data;
using Newtonsoft.Json.Linq;

namespace CalraTro
{
    public enum MitevexFieldPathFeatureDataType
    {
        Feature
    }

    public enum MitevexFieldPathGeometryType
    {
        MultiLineString, Polygon
    }

    public interface IMitevexFieldPathFeature
    {
        string RowId { get; set; }
        byte[] RowVersion { get; set; }
        string Name { get; set; }
        MitevexFieldPathFeatureData Data { get; set; }
        bool IsSimilar(IMitevexFieldPathFeature compare);
    }

    public enum OldMitevexFieldPathFeatureDataType
    {
        Feature
    }

    /// <summary>
    /// Where MitevexFieldPathGeometryType has MultiLineString, this older set has LineString.
    /// </summary>
    public enum OldMitevexFieldPathGeometryType
    {
        LineString, Polygon
    }
}
