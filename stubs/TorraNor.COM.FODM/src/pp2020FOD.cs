// Stand-in for the 20|20 display's FOD reader driver (ProgID "pp2020FOD.fodPrecisionPlantingReader"),
// a host component no part holds. It lists the *.dat files of a folder (and its sub-folders) whose
// text header ("[Field Map]" … "[Data]") it can read, with the header's display serial number
// (SerialNumber), client, farm, field and crop (Grower, Farm, Field, Crop) and the file's time
// (Date) as file properties. Reading the files' data (ReadFiles) is not stood in for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace TorraNor.COM.FODM.pp2020FOD
{
    [ProgId("pp2020FOD.fodPrecisionPlantingReader")]
    public class fodPrecisionPlantingReader : IfoFODD
    {
        private static readonly Dictionary<string, string> HeaderProperties = new Dictionary<string, string>
        {
            { "display_unit_serial_number", "SerialNumber" }, { "field_client_name", "Grower" },
            { "field_farm_name", "Farm" }, { "field_name", "Field" }, { "crop_name", "Crop" }
        };

        public string Name { get { return "20|20 Reader"; } }
        public string Version { get { return GetType().Assembly.GetName().Version.ToString(); } }
        public string Context { get; set; }

        public bool LoadDeviceProperties(IfoDeviceLoader loader)
        {
            return true;
        }

        public bool ValidateFolder(IfoDeviceLoader oDeviceLoader, string sFolder, IfoCallBack oCallBack)
        {
            bool found = false;
            foreach (string path in Directory.GetFiles(sFolder, "*.dat", SearchOption.AllDirectories))
            {
                Dictionary<string, string> header = ReadHeader(path);
                if (header == null)
                    continue;
                foProperties properties = new foProperties();
                foreach (KeyValuePair<string, string> item in HeaderProperties)
                {
                    if (header.ContainsKey(item.Key))
                        properties.Create(item.Value, item.Value, header[item.Key]);
                }
                properties.Create("Date", "Date", File.GetLastWriteTime(path).ToString("s", CultureInfo.InvariantCulture));
                oDeviceLoader.Device.Files.Add(new fodPrecisionPlantingFile(path, properties));
                found = true;
            }
            return found;
        }

        public bool ReadFiles(IfoSummaryLoader sl, IfoFiles files, IfoCallBack callBack)
        {
            throw new NotSupportedException("Reading 20|20 file data is not stood in for.");
        }

        /// <summary>The key=value lines before "[Data]" of a file starting "[Field Map]"; null for any other file.</summary>
        private static Dictionary<string, string> ReadHeader(string path)
        {
            using (StreamReader reader = new StreamReader(path, Encoding.ASCII))
            {
                if (reader.ReadLine() != "[Field Map]")
                    return null;
                Dictionary<string, string> header = new Dictionary<string, string>();
                for (string line = reader.ReadLine(); line != null && line != "[Data]"; line = reader.ReadLine())
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0)
                        header[line.Substring(0, equals)] = line.Substring(equals + 1);
                }
                return header;
            }
        }
    }

    public class fodPrecisionPlantingFile : IfoFile
    {
        public fodPrecisionPlantingFile(string path, IfoProperties properties)
        {
            FullPath = path;
            Key = path;
            Name = Path.GetFileName(path);
            Properties = properties;
            Selected = true;
        }

        public string Key { get; private set; }
        public string Name { get; private set; }
        public string FullPath { get; private set; }
        public IfoProperties Properties { get; private set; }
        public bool Selected { get; set; }
    }
}
