using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using TorraNor.COM.FODM;

namespace FODDs.Tests
{
    /// <summary>
    /// A temp folder, the drivers' registry settings cleared before and after, and the host's part.
    /// </summary>
    public abstract class HostTest : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own folder.
        /// </summary>
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "fodds-" + Guid.NewGuid().ToString("N"));

        protected HostTest()
        {
            Directory.CreateDirectory(Folder);
            // Settings are cleared before and after each test, so none left by an earlier test or
            // a failed run leak in.
            ClearSettings();
        }

        public void Dispose()
        {
            ClearSettings();
            Directory.Delete(Folder, true);
        }

        static void ClearSettings()
        {
            // With false, a key that is absent raises no error.
            foreach (string key in new[] { "TorraNorALIRX", "TorraNorVersa" })
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\VB And VBA Program Settings\FODM\" + key, false);
        }

        /// <summary>
        /// {0} is the GPS type here and the operation in Region; fields are tab-separated.
        /// </summary>
        protected const string Header = "ILF\tagLIFileTypeLogData\t{0}\tS\t2024-04-20T08:00:00\tM\t3\tE\nMonitor\t4200123\t6.1\n";
        protected const string Region = "Region\t1\tNorth load\t{0}\tSprayer\tSpraying\nFilter\tagLIFRegionFilterTypeGrower\tAcme\n" +
            "Filter\tagLIFRegionFilterTypeFarm\tHome\nFilter\tagLIFRegionFilterTypeField\tBack 40\nFilter\tagLIFRegionFilterTypeSeason\t2024\n" +
            "AttribDouble\t13\tBoom height\tagLIUnit_Inches\t30\nAttribEnum\t12\tTillage\t2\tNo-till\n";

        /// <summary>
        /// Sample lines: time offset, latitude, longitude, distance (in), then rate, width (in), engaged of one channel.
        /// </summary>
        protected static string Sample(int second, double lat, double lon, double distance, double rate, double width, bool engaged)
        {
            // Invariant formatting keeps '.' in the numbers whatever the culture. DateTime throws
            // unless second is 0 to 59.
            return FormattableString.Invariant($"Sample\t{new DateTime(2024, 4, 20, 8, 0, second):s}\t{lat}\t{lon}\t90\t1200\t{distance}\t1\t{rate}\t{width}\t{(engaged ? 1 : 0)}\n");
        }

        protected string WriteIlf(string name, string content)
        {
            string path = Path.Combine(Folder, name);
            // This creates subfolders, so names like "sub/b.ilf" work.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        protected static object Create(string progID)
        {
            return TorraNor.COM.ComActivator.CreateObject(progID);
        }

        protected static foDevice Load(IfoFODD reader, string folder)
        {
            foDevice device = (foDevice)Create("FODM.foDevice");
            device.LoadDriver(reader);
            device.Folder = folder;
            return device;
        }

        /// <summary>
        /// A business, farm, field and crop zone, a product, and a prescription with two zones on the field.
        /// </summary>
        protected static foSummary PublishableSummary()
        {
            foSummary summary = new foSummary();
            foDomain business = summary.AddDomain(FODM_DomainTypes.FODM_DOMAIN_BUSINESS, "B1", "Acme", null);
            foDomain farm = summary.AddDomain(FODM_DomainTypes.FODM_DOMAIN_FARM, "F1", "Home", business);
            foDomain field = summary.AddDomain(FODM_DomainTypes.FODM_DOMAIN_FIELD, "N/40", "Back 40", farm);
            // The second ring is a triangular hole inside the field.
            field.Boundary = new TorraNor.COM.GIS.gisShape("POLYGON ((-93.6 41.5,-93.59 41.5,-93.59 41.51,-93.6 41.51,-93.6 41.5),(-93.598 41.502,-93.597 41.502,-93.597 41.503,-93.598 41.502))");
            summary.AddDomain(FODM_DomainTypes.FODM_DOMAIN_CROPZONE, "CZ1", "Corn zone", field).CropKey = "C1";
            summary.AddCrop("C1", "Corn");
            summary.AddTask("T1", "Spraying");
            summary.AddProduct("P1", "Glyphosate", "GLY");
            // The zones cover the west half of the field at full height and the lower east half,
            // at rates 10 and 20.
            summary.AddRx("Rx1", "N/40", "T1", FODM_RxTypes.FODM_RX_PRODUCT, "P1", 5)
                .AddZone(10, "POLYGON ((-93.6 41.5,-93.595 41.5,-93.595 41.51,-93.6 41.51,-93.6 41.5))")
                .AddZone(20, "POLYGON ((-93.595 41.5,-93.59 41.5,-93.59 41.505,-93.595 41.505,-93.595 41.5))");
            return summary;
        }
    }

    /// <summary>
    /// Answers every progress call with Continue, and records the runs.
    /// </summary>
    class CallBack : IfoCallBack
    {
        /// <summary>
        /// Setting Continue false makes every Progress call ask the host to stop; StartProgress
        /// always returns true.
        /// </summary>
        public bool Continue = true;
        public List<string> Runs = new List<string>();
        public int Last;

        public bool StartProgress(FODM_ProgressTypes eType, int iMin, int iMax) { Runs.Add(eType + " " + iMin + ".." + iMax); return true; }
        public bool Progress(int iValue) { Last = iValue; return Continue; }
        public void EndProgress() { }
    }
}
