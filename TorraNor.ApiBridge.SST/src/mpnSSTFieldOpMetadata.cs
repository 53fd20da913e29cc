/*
 * Describes an SST field operation for the metadata JSON file that travels with a shapefile, with
 * Newtonsoft.Json round-tripping and unit strings resolved to mpnUnits through mpnUOM.
 */
using TorraNor.Core.UOM;
using Newtonsoft.Json;

namespace TorraNor.ApiBridge.SST
{
    public class mpnSSTFieldOpMetadata
    {
        public string ClientName { get; set; }
        public string FarmName { get; set; } = "Unknown Farm";
        public string FieldName { get; set; } = "Unknown Field";

        /// <summary>
        /// Unit properties are excluded from JSON and resolved from their string each time they are
        /// read; only the strings are stored.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public mpnUnits WidthUOM => mpnUOM.GetUnit(WidthUOMString);

        [Newtonsoft.Json.JsonIgnore]
        public mpnUnits DistanceUOM => mpnUOM.GetUnit(DistanceUOMString);

        [Newtonsoft.Json.JsonIgnore]
        public mpnUnits ElevationUOM => mpnUOM.GetUnit(ElevationUOMString);

        [Newtonsoft.Json.JsonIgnore]
        public mpnUnits MoistureUOM => mpnUOM.GetUnit(MoistureUOMString);

        [Newtonsoft.Json.JsonIgnore]
        public mpnUnits FlowUOM => mpnUOM.GetUnit(FlowUOMString);

        [Newtonsoft.Json.JsonIgnore]
        public mpnUnits SpeedUOM => mpnUOM.GetUnit(SpeedUOMString);

        public int CropSeason { get; set; }
        public string CropToken { get; set; }
        public string Operation { get; set; } = "Harvest";
        public string FieldOperationId { get; set; }
        public System.DateTime FieldOperationStartDate { get; set; }
        /// <summary>
        /// These defaults apply when a value is absent from the JSON, since FromJson fills a newly
        /// constructed object.
        /// </summary>
        public string WidthUOMString { get; set; } = "inch";
        public string DistanceUOMString { get; set; } = "inch";
        public string ElevationUOMString { get; set; } = "ft";
        public string MoistureUOMString { get; set; } = "percent";
        public string FlowUOMString { get; set; } = "lb/second";
        public string SpeedUOMString { get; set; } = "km/hour";

        public string ToJson()
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();

            settings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
            // Nulls and values equal to their type's default are omitted, e.g. CropSeason 0 or a
            // null ClientKey; initializer strings like "inch" are not the type default, so they
            // are still written.
            settings.NullValueHandling = NullValueHandling.Ignore;
            settings.DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate;

            return JsonConvert.SerializeObject(this, Formatting.Indented, settings);
        }

        public static mpnSSTFieldOpMetadata FromJson(string json)
        {
            // Uses default settings; members missing from the JSON keep their initializer values
            // or type defaults.
            return JsonConvert.DeserializeObject<mpnSSTFieldOpMetadata>(json);
        }

        public System.Guid? ClientKey { get; set; }
    }
}
