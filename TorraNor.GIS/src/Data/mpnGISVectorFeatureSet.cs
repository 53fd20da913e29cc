using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Utilities;
using NetTopologySuite.Operation.Union;

namespace TorraNor.GIS.Data
{
    /// <summary>One vector feature: its shape and its attribute values by attribute name.</summary>
    public partial class mpnGISVectorFeature
    {
        /// <summary>
        /// Attribute names match regardless of case, so "AREA" and "Area" are one slot and a later
        /// set overwrites the earlier value.
        /// </summary>
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal mpnGISVectorFeature(mpnGeometry geometry)
        {
            TorraNorGeometry = geometry;
        }

        public mpnGeometry TorraNorGeometry { get; internal set; }

        public Geometry Geometry
        {
            get { return TorraNorGeometry?.Geometry; }
        }

        public object this[string attributeName]
        {
            get
            {
                object value;
                // An attribute that was never set reads as null rather than throwing.
                return _values.TryGetValue(attributeName, out value) ? value : null;
            }
            set { _values[attributeName] = value; }
        }
    }

    /// <summary>Point, line or polygon features with their attribute values.</summary>
    public class mpnGISVectorFeatureSet : mpnGISFeatureSet, IEnumerable<mpnGISVectorFeature>
    {
        private readonly List<mpnGISVectorFeature> _features = new List<mpnGISVectorFeature>();

        public override int Count
        {
            get { return _features.Count; }
        }

        /// <summary>The union of the features' shapes (an empty collection when there are none).</summary>
        public override Geometry Geometry
        {
            get
            {
                // Features without a shape are left out of the union.
                var geometries = _features.Where(f => f.Geometry != null).Select(f => f.Geometry).ToList();
                if (geometries.Count == 0)
                {
                    // This keeps the result non-null when no feature has a shape.
                    return GeometryFactory.Default.CreateGeometryCollection();
                }
                return UnaryUnionOp.Union(geometries);
            }
        }

        public mpnGISVectorFeature AddFeature(mpnGeometry geometry)
        {
            var feature = new mpnGISVectorFeature(geometry);
            _features.Add(feature);
            return feature;
        }

        /// <summary>Makes each shape valid (self-crossings, bad rings); a shape that collapses becomes empty.</summary>
        public void ApplyCleanTopologyToExisting()
        {
            foreach (var feature in _features.Where(f => f.Geometry != null))
            {
                // The wrapper is replaced because mpnGeometry.Geometry is get-only. A shape that
                // collapses comes back empty and stays in the set until RemoveEmptyGeometries
                // runs.
                feature.TorraNorGeometry = new mpnGeometry(GeometryFixer.Fix(feature.Geometry));
            }
        }

        public void RemoveEmptyGeometries()
        {
            // This drops features with no shape as well as empty ones. Run it after
            // ApplyCleanTopologyToExisting to also drop shapes that collapsed.
            _features.RemoveAll(f => f.Geometry == null || f.Geometry.IsEmpty);
        }

        public IEnumerator<mpnGISVectorFeature> GetEnumerator()
        {
            return _features.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
