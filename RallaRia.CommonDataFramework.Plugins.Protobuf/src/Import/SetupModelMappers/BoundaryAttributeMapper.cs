/*
 * Turns the features of a GeoJSON boundary into setup BoundaryAttribute records, one per usable
 * non-headland feature.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.GeoJson;


namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers
{
    public class BoundaryAttributeMapper : IBoundaryAttributeMapper
    {
        public List<BoundaryAttribute> Map(GeoJsonBoundary geoJsonBoundary)
        {
            // A null boundary or a null feature list gives an empty list. Null features, headland
            // features and features without properties are skipped before mapping.
            return geoJsonBoundary?.features?.
                           //Only use features which are no headlands
                           Where(x => x != null && !x.IsHeadLand && x.properties!=null).
                           Select(Map).
                           ToList()
                       ??
                       new List<BoundaryAttribute>();
        }

        #region Helper

        /// <summary>
        /// Copies id, passability, name and driven-headland flag; properties is non-null here
        /// because of the filter above.
        /// </summary>
        private BoundaryAttribute Map(Feature feature)
        {
            return new BoundaryAttribute
            {
                Id = feature.id,
                IsPassable = feature.properties.ispassable,
                Name = feature.properties.name,
                IsDrivenHeadland = feature.IsDrivenHeadLand
            };
        }

        #endregion Helper
    }
}
