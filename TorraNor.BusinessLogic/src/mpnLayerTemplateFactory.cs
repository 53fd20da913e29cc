using System;
using System.Collections.Generic;
using System.Linq;
using TorraNor.DataAccessLayer;
using TorraNor.Resource.Data;
using TorraNor.Resource.Definitions;

namespace TorraNor.BusinessLogic
{
    public static class mpnLayerTemplateFactory
    {
        /// <summary>
        /// The templates of that layer and cross-reference type open to the business: the system's
        /// (no business) and the business's own, as asked.
        /// </summary>
        public static List<mpnLayerTemplateDefinition> GetList(mpnDSO dso, Guid businessKey, mpnLayerType layerType, mpnXRefType xRefType,
            bool includeSystemTemplates, bool includeBusinessTemplates)
        {
            return dso.ResourcesReadOnly.GetLayerTemplates()
                .Where(t => t.LayerType == layerType && t.XRefType == xRefType)
                .Where(t => t.BusinessKey.HasValue ? includeBusinessTemplates && t.BusinessKey.Value == businessKey : includeSystemTemplates)
                .ToList();
        }

        /// <summary>The cross-reference of the template with that key, or null when there is none.</summary>
        public static mpnXRefAttributes GetItem(mpnDSO dso, Guid key)
        {
            var template = dso.ResourcesReadOnly.GetLayerTemplates().FirstOrDefault(t => t.Key == key);
            return template == null ? null : new mpnXRefAttributes(template);
        }
    }
}
