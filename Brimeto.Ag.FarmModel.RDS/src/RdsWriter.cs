/*
 * Writes a Summary's farms and their fields as RDS text files into a fresh RDS_DATA.XXX subfolder.
 * WriteFiles replaces that folder, then CreateFarmsFile lists every farm and calls
 * CreateFieldFiles for each, passing the 1-based farm number that names its field file.
 */
using System.IO;
using System.Linq;

namespace Brimeto.Ag.FarmModel.RDS
{
    public class RdsWriter : IWriter
    {
        public string Application { get; set; }

        public string ApplicationVersion { get; set; }

        public string Context { get; set; }

        public Settings UserSettings { get; }

        public void WriteFiles(Summary summary, string folder)
        {
            var rdsFolder = Path.Combine(folder, "RDS_DATA.XXX");
            // Earlier output there, including any other files, is deleted recursively before the
            // folder is recreated.
            if (Directory.Exists(rdsFolder))
                Directory.Delete(rdsFolder, true);
            Directory.CreateDirectory(rdsFolder);
            CreateFarmsFile(summary, rdsFolder);
        }

        private static void CreateFarmsFile(Summary summary, string path)
        {
            using (var writer = new StreamWriter(Path.Combine(path, "FarmList.rds")))
            {
                writer.WriteLine("~FRMSTART");
                var i = 1;
                foreach (var farm in summary.Farms)
                {
                    // Farm numbers pad to three digits, e.g. the fourth farm writes
                    // "~FRM004,Name"; its field file uses the same number padded to two,
                    // "FIELDS04.rds", while a hundredth farm gives "FIELDS100.rds".
                    writer.WriteLine($"~FRM{i:D3},{farm.Name}");
                    CreateFieldFiles(summary, farm, i, path);
                    i++;
                }
                writer.WriteLine("~FRMEND");
            }
        }

        private static void CreateFieldFiles(Summary summary, Farm farm, int farmIndex, string path)
        {
            using (var writer = new StreamWriter(Path.Combine(path, $"FIELDS{farmIndex:D2}.rds")))
            {
                writer.WriteLine($"~FLDSTART,{farm?.Name}");
                var i = 1;
                // Fields match the farm by key and are numbered from 1 within each farm, padded to
                // four digits, e.g. "~FLD0001".
                foreach (var field in summary.Fields.Where(f => f?.Farm?.Key == farm?.Key))
                {
                    writer.WriteLine($"~FLD{i:D4},{field.Name}");
                    i = i + 1;
                }
                writer.WriteLine($"~FLDEND,{farm?.Name}");
            }
        }
    }
}
