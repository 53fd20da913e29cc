using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DataServices;
using NetTopologySuite.IO;
using Newtonsoft.Json.Linq;
using TorraNor.DataAccessLayer;
using TorraNor.DataAccessLayer.Definitions;
using TorraNor.GIS;
using TorraNor.GIS.Data;
using TorraNor.GIS.DataProviders.Shapefile;
using Xunit;

// The submission uses fixed folders under the temp folder; the tests count them.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ApiBridgeSST.Tests
{
    /// <summary>A folder for the test's input and a data-services stand-in over a store in it.</summary>
    public abstract class SstTestBase : IDisposable
    {
        /// <summary>
        /// A fresh GUID per instance; Dispose deletes the whole folder, store included.
        /// </summary>
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "sst-" + Guid.NewGuid().ToString("N"));
        protected readonly FileDataServices Services;
        protected readonly mpnDSO Dso;

        protected SstTestBase()
        {
            Directory.CreateDirectory(Folder);
            Services = new FileDataServices(Path.Combine(Folder, "store"));
            // The user's e-mail holds two entries separated by a semicolon.
            Dso = Services.CreateDSO(new mpnUser { Name = "Tester", EMail = "a@x.org; b@x.org" });
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }

        protected string PacketsFolder
        {
            get { return Path.Combine(Folder, "store", "Packets"); }
        }

        protected string[] Packets()
        {
            // There is no Packets folder until something is submitted, so this gives an empty
            // array.
            return Directory.Exists(PacketsFolder) ? Directory.GetDirectories(PacketsFolder) : new string[0];
        }

        /// <summary>The submission's own temp folders: "TorraNor\guid" is one folder name here.</summary>
        protected static int SubmissionTempFolders()
        {
            // On Windows GetFileName would split at the backslash and nothing would match.
            return Directory.GetDirectories(Path.GetTempPath()).Count(d => Path.GetFileName(d).StartsWith("TorraNor\\"));
        }

        /// <summary>Writes features given as WKT with one numeric attribute.</summary>
        protected static string WriteShapefile(string path, string attribute, params (string wkt, double value)[] features)
        {
            var set = new mpnGISVectorFeatureSet();
            // One numeric attribute for the value given with each feature.
            set.Attributes.Add(new mpnGISFeatureAttribute(attribute, true, 0));
            foreach (var (wkt, value) in features)
            {
                set.AddFeature(new mpnGeometry(new WKTReader().Read(wkt)))[attribute] = value;
            }
            // Creates the parent folders, so callers can pass paths in folders that do not exist
            // yet.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            mpnShapefileWriter.Write(path, set);
            return path;
        }

        protected static string Yield(string path)
        {
            // Two points about 0.0001° apart carrying the yields 180.5 and 175.
            return WriteShapefile(path, "YIELD", ("POINT (-93.1 44.0)", 180.5), ("POINT (-93.1001 44.0001)", 175));
        }

        /// <summary>The packet's packet.json, and each zip entry's text by name.</summary>
        protected static (JObject packet, Dictionary<string, string> entries) ReadPacket(string packetFolder)
        {
            var packet = JObject.Parse(File.ReadAllText(Path.Combine(packetFolder, "packet.json")));
            var entries = new Dictionary<string, string>();
            // Single throws unless the packet folder holds exactly one zip.
            using (var archive = ZipFile.OpenRead(Directory.GetFiles(packetFolder, "*.zip").Single()))
            {
                foreach (var entry in archive.Entries)
                {
                    using (var reader = new StreamReader(entry.Open()))
                    {
                        // Entries are keyed by full name, so a repeated name keeps the last text.
                        entries[entry.FullName] = reader.ReadToEnd();
                    }
                }
            }
            return (packet, entries);
        }
    }
}
