/*
 * Models the field setup list serialized with Newtonsoft.Json under a "fields" array.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TorraNor.LandeFen.CardManagers._2020.Writer
{
    public class FieldViewSetupDomains
    {
        public FieldViewSetupDomains()
        {
            // The list starts empty, so serialization writes an empty array instead of null.
            this.Values = new List<FieldViewSetupDomain>();
        }

        [JsonProperty("fields")]
        public List<FieldViewSetupDomain> Values { get; set; }
    }


    public class FieldViewSetupDomain
    {
        [JsonProperty("name")]
        public string FieldName { get; set; }

        [JsonProperty("farmName")]
        public string FarmName { get; set; }

        /// <summary>
        /// GrowerName is written under the JSON name "clientName".
        /// </summary>
        [JsonProperty("clientName")]
        public string GrowerName { get; set; }

        [JsonProperty("acres")]
        public double Acres { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }

        /// <summary>
        /// The boundary is held as well-known text in a plain string.
        /// </summary>
        [JsonProperty("boundary")]
        public string BoundaryWKT { get; set; }
    }
}
