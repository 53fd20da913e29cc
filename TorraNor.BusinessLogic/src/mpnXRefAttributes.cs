using TorraNor.GIS.Data;
using TorraNor.Resource.Definitions;

namespace TorraNor.BusinessLogic
{
    /// <summary>
    /// Maps the attributes of source features onto a template's attributes: each template
    /// attribute takes the value of its source attribute (found by name, ignoring case).
    /// </summary>
    public class mpnXRefAttributes
    {
        private readonly mpnLayerTemplateDefinition _template;

        public mpnXRefAttributes(mpnLayerTemplateDefinition template)
        {
            _template = template;
        }

        /// <summary>The features whose attributes are mapped.</summary>
        public mpnGISVectorFeatureSet SrcFeatureSet { get; set; }

        /// <summary>A feature set with the template's attributes that the source holds.</summary>
        public mpnGISVectorFeatureSet CreateEmptyFeatureSet(mpnGISVectorFeatureSet srcFeatureSet)
        {
            var featureSet = new mpnGISVectorFeatureSet();
            foreach (var map in _template.Attributes)
            {
                var srcAttribute = srcFeatureSet.Attributes[map.Value];
                if (srcAttribute != null)
                {
                    featureSet.Attributes.Add(new mpnGISFeatureAttribute(map.Key, srcAttribute.IsNumeric, srcAttribute.Length));
                }
            }
            return featureSet;
        }

        public void MapToFeature(mpnGISVectorFeature srcFeature, mpnGISVectorFeature dstFeature)
        {
            foreach (var map in _template.Attributes)
            {
                var srcAttribute = SrcFeatureSet.Attributes[map.Value];
                if (srcAttribute != null)
                {
                    dstFeature[map.Key] = srcFeature[srcAttribute.Name];
                }
            }
        }
    }
}
