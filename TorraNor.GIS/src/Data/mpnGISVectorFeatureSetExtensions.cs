using NetTopologySuite.Geometries;

namespace TorraNor.GIS.Data
{
    public static class mpnGISVectorFeatureSetExtensions
    {
        /// <summary>Adds a text attribute of that length.</summary>
        public static mpnGISFeatureAttribute AddGroupAttribute(this mpnGISFeatureAttributes attributes, string name, int length)
        {
            // The false flag makes this a non-numeric attribute, so the shapefile writer gives it
            // a character column of this length, or 254 when the length is zero or less.
            mpnGISFeatureAttribute attribute = new mpnGISFeatureAttribute(name, false, length);
            attributes.Add(attribute);
            return attribute;
        }

        public static mpnGISVectorFeature AddFeature(this mpnGISVectorFeatureSet featureSet, Geometry geometry)
        {
            return featureSet.AddFeature(new mpnGeometry(geometry));
        }
    }
}
