using System;
using System.Collections.Generic;
using NetTopologySuite.Geometries;

namespace TorraNor.GIS.Data
{
    /// <summary>One attribute (column) of a feature set.</summary>
    public partial class mpnGISFeatureAttribute
    {
        public mpnGISFeatureAttribute(string name, bool isNumeric, int length)
        {
            Name = name;
            IsNumeric = isNumeric;
            Length = length;
        }

        public string Name { get; }
        public bool IsNumeric { get; }
        public int Length { get; }
    }

    /// <summary>The attributes of a feature set, found by name ignoring case.</summary>
    public class mpnGISFeatureAttributes : List<mpnGISFeatureAttribute>
    {
        public mpnGISFeatureAttribute this[string name]
        {
            get { return Find(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    /// <summary>A set of map features sharing one list of attributes.</summary>
    public abstract class mpnGISFeatureSet
    {
        public mpnGISFeatureAttributes Attributes { get; } = new mpnGISFeatureAttributes();

        public abstract int Count { get; }

        /// <summary>The shapes of all features as one geometry.</summary>
        public abstract Geometry Geometry { get; }
    }
}
