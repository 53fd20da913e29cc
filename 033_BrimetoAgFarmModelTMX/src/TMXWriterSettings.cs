using Microsoft.Win32;
using System.ComponentModel;
using System.IO.Compression;
using System.Xml.Serialization;
using Brimeto.Ag.FarmModel.Shared;
using Brimeto.Ag.FarmModel.Shared.Shapes;
using Brimeto.Ag.FarmModel.Shared.Shapes.WKT;
using Brimeto.Ag.FarmModel.Shared.Shared_Classes;
using DataSource = Brimeto.Ag.FarmModel.Shared.DataSource;
using Point = Brimeto.Ag.FarmModel.Shared.Vertex;

namespace Brimeto.Ag.FarmModel.TMX
{
    /// <summary>
    /// Writer options, extending the shared Settings with the choice of including older GPS
    /// guidance data.
    /// </summary>
    public class TMXWriterSettings : Settings
    {
        /// <summary>
        /// The Description text is what users see for this option; DefaultValue false means
        /// guidance data stays out of exports unless the user turns it on.
        /// </summary>
        [Description("Export AgGPS Data")]
        [DefaultValue(false)]
        public bool ExportAgGPS { get; set; }
    }
}
