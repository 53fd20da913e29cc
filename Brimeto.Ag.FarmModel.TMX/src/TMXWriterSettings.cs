/*
 * Extends Settings with one opt-in AgGPS export flag.
 */
using System.ComponentModel;
using System.IO.Compression;
using System.Xml.Serialization;

namespace Brimeto.Ag.FarmModel.TMX
{
    public class TMXWriterSettings : Settings
    {
        /// <summary>
        /// DefaultValue is only metadata; the property starts false because bool defaults to false.
        /// </summary>
        [Description("Export AgGPS Data")]
        [DefaultValue(false)]
        public bool ExportAgGPS { get; set; }
    }
}
