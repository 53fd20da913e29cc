using NetTopologySuite.Geometries;

namespace TorraNor.GIS.Data
{
    public static class mpnGISFeatureSetFactory
    {
        /// <summary>
        /// The features cut to the clip shape, with their attribute values; features wholly outside
        /// it are left out.
        /// </summary>
        public static mpnGISFeatureSet CreateClippedFeatureSet(mpnGISVectorFeatureSet featureSet, Geometry clipGeometry)
        {
            var clipped = new mpnGISVectorFeatureSet();
            clipped.Attributes.AddRange(featureSet.Attributes);
            foreach (var feature in featureSet)
            {
                var geometry = feature.Geometry?.Intersection(clipGeometry);
                if (geometry == null || geometry.IsEmpty)
                {
                    continue;
                }
                var newFeature = clipped.AddFeature(new mpnGeometry(geometry));
                foreach (var attribute in featureSet.Attributes)
                {
                    newFeature[attribute.Name] = feature[attribute.Name];
                }
            }
            return clipped;
        }
    }
}
