/*
 * Enumerations for soil-sampling grids: the format of sample labels, the side and unit of an
 * offset, grid point edits, the sample option and the grid unit.
 */
using System.Runtime.Serialization;

namespace Mitevex.Core.SoilSampling
{
    public enum SampleFormat
    {
        Numeric,
        Alphabetical,
        Alphanumeric
    }

    public enum OffsetDirection
    {
        Left,
        Right
    }

    public enum OffsetUnit
    {
        Feet,
        Meter
    }

    public enum EditGridPointOperation
    {
        None,
        Move,
        Delete,
        Randomize,
        NewPoint
    }

    public enum SampleOption
    {
        /// <summary>
        /// Serializers that honor EnumMember write this spaced text instead of the underscored
        /// member name.
        /// </summary>
        [EnumMember(Value = "Target Sample")]
        Target_Sample,
        [EnumMember(Value = "GPS Sample")]
        GPS_Sample
    }

    public enum GridUnit
    {
        Acres,
        Feet
    }
}
