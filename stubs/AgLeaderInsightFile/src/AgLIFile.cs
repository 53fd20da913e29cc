// Stand-in for the display vendor's ILF log-file library (COM interop AgLeaderInsightFile, created
// through COMInterop.Utils.CreateFileObject), which no registry serves. It is not the vendor's
// binary format: it reads a plain text layout of the same content, one record a line, fields
// separated by tabs, numbers in invariant culture, enum values by member name:
//   ILF  fileType  gpsBasedType  signature  startDate(yyyy-MM-ddTHH:mm:ss)  monitorId  version  endPos
//   Monitor  serialNumber  softwareVersion
//   Region  uoid  name  operationType  equipmentName  operationName     (a field region)
//   Filter  filterType  name                                            (of the last region)
//   AttribText  uoid  name  text | AttribEnum  uoid  name  value  shortString
//   AttribInt  uoid  name  unitType  value | AttribDouble  uoid  name  unitType  value
//   Group  rawTimeStamp  valid(1/0)                                     (a sample group of the last region)
//   Product  name                                                       (a channel of the last group)
//   Sample  time  latitude  longitude  heading  elevation(in)  distance(in)  seconds  then per channel: rate  width(in)  engaged(1/0)
// The first line must be the ILF header; '#' starts a comment line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace AgLeaderInsightFile
{
    public enum AgLIFileType { agLIFileTypeUnknown, agLIFileTypeLogData }

    public enum AgLIGPSBasedType { agLIGPSBasedNone, agLIGPSBasedLevelGroup, agLIGPSBasedLevelGroupAndSoilMotionGroup, agLIGPSBasedLevelPoint }

    public enum AgLIEquipConfigOperationType { agLIEquipConfigOperationApply, agLIEquipConfigOperationSeed }

    public enum AgLIFRegionFilterType { agLIFRegionFilterTypeGrower, agLIFRegionFilterTypeFarm, agLIFRegionFilterTypeField, agLIFRegionFilterTypeSeason }

    public enum AgLIUnitType { agLIUnit_None, agLIUnit_Inches, agLIUnit_Feet, agLIUnit_Acres, agLIUnit_MPH, agLIUnit_Degrees, agLIUnit_Last }

    public enum AgLIAttribInfoIDType { agLIAttribInfoID_Basic }

    public enum AgLIAttribDataValueType { agLIAttribDataValueType_Enum, agLIAttribDataValueType_Text, agLIAttribDataValueType_Int, agLIAttribDataValueType_Double }

    public interface IAgLIFile2
    {
        void FileInfo(string filename, ref AgLIFileType fileType, ref AgLIGPSBasedType gpsBasedType, ref string signature,
            ref DateTime startDate, ref string id, ref int versionNum, ref string endPos);
        void ReadFile(string filename);
        int NumGPSPackets { get; }
        string MonitorSoftwareVersion { get; }
        string MonitorSerialNum { get; }
        object SampleGrps { get; }
        void CloseFile();
    }

    public interface IAgLISampleGrp2s : IEnumerable { }

    public interface IAgLISampleGrp2
    {
        bool IsValid { get; }
        AgLIFRegionData MainFRegionData { get; }
        string RawTimeStamp { get; }
        IList<AgLICfgRProduct2> Products { get; }
        IList<AgLISample> Samples { get; }
    }

    public interface IAgLIFRegionFilter
    {
        AgLIFRegionFilterType FilterType { get; }
        string Name { get; }
    }

    public class AgLICfgRProduct2
    {
        public string Name { get; internal set; }
    }

    public class AgLIEquipConfig
    {
        public AgLIEquipConfigOperationType OperationType { get; internal set; }
        public string Name { get; internal set; }
    }

    public class AgLIOperConfig
    {
        public string Name { get; internal set; }
    }

    public class AgLIFRegionFilter : IAgLIFRegionFilter
    {
        public AgLIFRegionFilterType FilterType { get; internal set; }
        public string Name { get; internal set; }
    }

    public class AgLIFRegionFilterColl
    {
        internal List<IAgLIFRegionFilter> Filters = new List<IAgLIFRegionFilter>();

        public bool FindFirstFRegionFilterInColl(AgLIFRegionFilterType filterType, ref IAgLIFRegionFilter filter)
        {
            foreach (IAgLIFRegionFilter f in Filters)
            {
                if (f.FilterType == filterType)
                {
                    filter = f;
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// A field region: where and how the logged work was done.
    /// </summary>
    public class AgLIFRegionData
    {
        public AgLIFRegionData()
        {
            EquipConfig = new AgLIEquipConfig();
            OperConfig = new AgLIOperConfig();
            RegionFilterColl = new AgLIFRegionFilterColl();
            ADDescAttribDataColl = new AgLIADDescAttribDataColl();
            ADDescAttribInfoColl = new AgLIADDescAttribInfoColl();
        }

        public int UOID { get; internal set; }
        public string Name { get; internal set; }
        public AgLIEquipConfig EquipConfig { get; private set; }
        public AgLIOperConfig OperConfig { get; private set; }
        public AgLIFRegionFilterColl RegionFilterColl { get; private set; }
        public AgLIADDescAttribDataColl ADDescAttribDataColl { get; private set; }
        public AgLIADDescAttribInfoColl ADDescAttribInfoColl { get; private set; }
    }

    /// <summary>
    /// One GPS record, with each channel's rate, width and engaged state.
    /// </summary>
    public class AgLISample
    {
        public DateTime TimeStamp { get; internal set; }
        public double Latitude { get; internal set; }
        public double Longitude { get; internal set; }
        public double Heading { get; internal set; }
        public double Elevation { get; internal set; }
        public double Distance { get; internal set; }
        public double Seconds { get; internal set; }
        public double[] Rates { get; internal set; }
        public double[] Widths { get; internal set; }
        public bool[] Engaged { get; internal set; }
    }

    public class AgLISampleGrp2 : IAgLISampleGrp2
    {
        public bool IsValid { get; internal set; }
        public AgLIFRegionData MainFRegionData { get; internal set; }
        public string RawTimeStamp { get; internal set; }
        public IList<AgLICfgRProduct2> Products { get; } = new List<AgLICfgRProduct2>();
        public IList<AgLISample> Samples { get; } = new List<AgLISample>();
    }

    public class AgLISampleGrp2s : List<IAgLISampleGrp2>, IAgLISampleGrp2s { }

    public class AgLIFile : IAgLIFile2
    {
        private AgLISampleGrp2s _groups = new AgLISampleGrp2s();
        private int _gpsPackets;
        private string _software = "", _serial = "";

        public int NumGPSPackets { get { return _gpsPackets; } }
        public string MonitorSoftwareVersion { get { return _software; } }
        public string MonitorSerialNum { get { return _serial; } }
        public object SampleGrps { get { return _groups; } }

        public void FileInfo(string filename, ref AgLIFileType fileType, ref AgLIGPSBasedType gpsBasedType, ref string signature,
            ref DateTime startDate, ref string id, ref int versionNum, ref string endPos)
        {
            string[] f;
            using (StreamReader reader = new StreamReader(filename))
                f = Header(reader.ReadLine());
            fileType = Parse<AgLIFileType>(f[1]);
            gpsBasedType = Parse<AgLIGPSBasedType>(f[2]);
            signature = f[3];
            startDate = DateTime.ParseExact(f[4], "s", CultureInfo.InvariantCulture);
            id = f[5];
            versionNum = int.Parse(f[6], CultureInfo.InvariantCulture);
            endPos = f[7];
        }

        public void ReadFile(string filename)
        {
            CloseFile();
            string[] lines = File.ReadAllLines(filename);
            Header(lines.Length > 0 ? lines[0] : null);
            AgLIFRegionData region = null;
            AgLISampleGrp2 group = null;
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0 || lines[i].StartsWith("#"))
                    continue;
                string[] f = lines[i].Split('\t');
                switch (f[0])
                {
                    case "Monitor":
                        _serial = f[1];
                        _software = f[2];
                        break;
                    case "Region":
                        region = new AgLIFRegionData { UOID = Int(f[1]), Name = f[2] };
                        region.EquipConfig.OperationType = Parse<AgLIEquipConfigOperationType>(f[3]);
                        region.EquipConfig.Name = f[4];
                        region.OperConfig.Name = f[5];
                        break;
                    case "Filter":
                        region.RegionFilterColl.Filters.Add(new AgLIFRegionFilter { FilterType = Parse<AgLIFRegionFilterType>(f[1]), Name = f[2] });
                        break;
                    case "AttribText":
                        region.ADDescAttribInfoColl.Add(Int(f[1]), f[2], AgLIUnitType.agLIUnit_None);
                        region.ADDescAttribDataColl.Add(new AgLIADAttribDataValueText { AttribInfoUOID = Int(f[1]), DataValue = f[3] });
                        break;
                    case "AttribEnum":
                        region.ADDescAttribInfoColl.Add(Int(f[1]), f[2], AgLIUnitType.agLIUnit_None).EnumValues[Int(f[3])] = f[4];
                        region.ADDescAttribDataColl.Add(new AgLIADAttribDataValueEnum { AttribInfoUOID = Int(f[1]), DataValue = Int(f[3]) });
                        break;
                    case "AttribInt":
                        region.ADDescAttribInfoColl.Add(Int(f[1]), f[2], Parse<AgLIUnitType>(f[3]));
                        region.ADDescAttribDataColl.Add(new AgLIADAttribDataValueInt { AttribInfoUOID = Int(f[1]), DataValue = Int(f[4]) });
                        break;
                    case "AttribDouble":
                        region.ADDescAttribInfoColl.Add(Int(f[1]), f[2], Parse<AgLIUnitType>(f[3]));
                        region.ADDescAttribDataColl.Add(new AgLIADAttribDataValueDouble { AttribInfoUOID = Int(f[1]), DataValue = Dbl(f[4]) });
                        break;
                    case "Group":
                        group = new AgLISampleGrp2 { MainFRegionData = region, RawTimeStamp = f[1], IsValid = f[2] == "1" };
                        _groups.Add(group);
                        break;
                    case "Product":
                        group.Products.Add(new AgLICfgRProduct2 { Name = f[1] });
                        break;
                    case "Sample":
                        int n = group.Products.Count;
                        AgLISample sample = new AgLISample
                        {
                            TimeStamp = DateTime.ParseExact(f[1], "s", CultureInfo.InvariantCulture),
                            Latitude = Dbl(f[2]), Longitude = Dbl(f[3]), Heading = Dbl(f[4]),
                            Elevation = Dbl(f[5]), Distance = Dbl(f[6]), Seconds = Dbl(f[7]),
                            Rates = new double[n], Widths = new double[n], Engaged = new bool[n]
                        };
                        for (int c = 0; c < n; c++)
                        {
                            sample.Rates[c] = Dbl(f[8 + c * 3]);
                            sample.Widths[c] = Dbl(f[9 + c * 3]);
                            sample.Engaged[c] = f[10 + c * 3] == "1";
                        }
                        group.Samples.Add(sample);
                        _gpsPackets++;
                        break;
                    default:
                        throw new FormatException(string.Format("{0}: line {1} is no ILF record.", filename, i + 1));
                }
            }
        }

        public void CloseFile()
        {
            _groups = new AgLISampleGrp2s();
            _gpsPackets = 0;
            _software = _serial = "";
        }

        private static string[] Header(string line)
        {
            string[] f = line == null ? new string[0] : line.Split('\t');
            if (f.Length < 8 || f[0] != "ILF")
                throw new FormatException("Not an ILF file.");
            return f;
        }

        private static T Parse<T>(string s) { return (T)Enum.Parse(typeof(T), s); }
        private static int Int(string s) { return int.Parse(s, CultureInfo.InvariantCulture); }
        private static double Dbl(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
    }
}

namespace COMInterop
{
    public static class Utils
    {
        public static AgLeaderInsightFile.IAgLIFile2 CreateFileObject()
        {
            return new AgLeaderInsightFile.AgLIFile();
        }
    }
}
