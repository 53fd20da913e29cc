/*
 * Converts MitevexGeometryPoint to and from a two-element JSON array in longitude, latitude order.
 * ReadJson and WriteJson use the same order, so a written point reads back unchanged.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CalraTro
{
    public class MitevexGeometryPointConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return ((objectType == typeof(MitevexGeometryPoint)));
        }
        
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // The point is built from the requested type, so that type needs a public
            // parameterless constructor.
            MitevexGeometryPoint value = ((MitevexGeometryPoint)(System.Activator.CreateInstance(objectType)));
            JArray o = JArray.Load(reader);
            // An array of any other length, such as [1, 2, 3], returns the new point without
            // setting its coordinates.
            if ((o.Count == 2))
            {
                value.Longitude = ((double)(o[0]));
                value.Latitude = ((double)(o[1]));
            }
            return value;
        }
        
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            MitevexGeometryPoint item = value as MitevexGeometryPoint;
            JArray o = new JArray();
            o.Add(((JToken)(item.Longitude)));
            o.Add(((JToken)(item.Latitude)));
            o.WriteTo(writer);
        }
    }
}
