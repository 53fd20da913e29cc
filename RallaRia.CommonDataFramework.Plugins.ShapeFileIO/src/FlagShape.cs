using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RallaRia.CommonDataFramework.Plugins.ShapeFileIO
{
    /// <summary>The point of a flag as GeoJSON writes it: type "Point" and [longitude, latitude].</summary>
    [DataContract]
    public class FlagShape
    {
        [DataMember]
        public string type { get; set; }

        [DataMember]
        public List<double> coordinates { get; set; }
    }
}
