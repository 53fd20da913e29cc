using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NetTopologySuite.Geometries;
using TorraNor.FieldOps;
using TorraNor.GIS;
using TorraNor.GIS.Data;
using TorraNor.GIS.DataProviders.Shapefile;
using TorraNor.LandeFen.CardManager.Exporter;
using TorraNor.Utilities;
using TorraNor.Utilities.Strings;

namespace TorraNor.LandeFen.CardManager
{
    public abstract partial class mpnCardManager
    {
        /// <summary>An exporter of track data for this manager's displays; null when the manager exports none.</summary>
        public virtual ICardExporter CreateCardExporter(string outputPath, Export export, int? version)
        {
            // The default exports nothing; a manager that writes track data overrides this.
            return null;
        }
    }
}

namespace TorraNor.LandeFen.CardManager.Exporter
{
    /// <summary>Writes track data out; Complete does the work and returns what went wrong.</summary>
    public interface ICardExporter
    {
        /// <summary>
        /// A failure is reported as a diagnostic, not thrown, so the caller always gets the list
        /// back.
        /// </summary>
        mpnDiagnostics Complete();
    }

    /// <summary>The track data to export: the op regions of field operations with their sites.</summary>
    public class Export
    {
        public Export(mpnFieldOps fieldOps)
        {
            // A null argument becomes an empty set, so FieldOps is never null.
            FieldOps = fieldOps ?? new mpnFieldOps();
        }

        public mpnFieldOps FieldOps { get; private set; }
    }

    /// <summary>
    /// Writes each op region of the export as a point shapefile, &lt;OutputPath&gt;/&lt;region&gt;.shp,
    /// one point per site with its time, width, distance, heading, engaged state and sensor values.
    /// </summary>
    public class ShapefileExporter : ICardExporter
    {
        private static readonly string[] SiteColumns = { "UTC", "Width", "Distance", "Heading", "Engaged" };

        public ShapefileExporter(string outputPath, Export export = null)
        {
            OutputPath = outputPath;
            Export = export;
        }

        public string OutputPath { get; private set; }
        public Export Export { get; private set; }

        public virtual mpnDiagnostics Complete()
        {
            mpnDiagnostics diagnostics = new mpnDiagnostics();
            if (Export == null)
            {
                diagnostics.Add(mpnDiagnosticType.Warning, "No track data to export", "Shapefile Exporter", "Complete");
                return diagnostics;
            }
            // The folder is created when missing; an existing one is used as it is.
            Directory.CreateDirectory(OutputPath);
            // Names that differ only in case count as the same, so each region still gets its own
            // file.
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Regions without sites are skipped and write no file.
            foreach (mpnOpRegionRow region in Export.FieldOps.OpRegion.Where(r => r.FCD.RecordCount > 0))
            {
                try
                {
                    // DBF field names hold 10 characters; a cut name that repeats gets a number.
                    Dictionary<string, string> columns = new Dictionary<string, string>();
                    foreach (System.Data.DataColumn column in region.FCD.Columns)
                    {
                        // Only columns past ordinal 10 and the named site columns are written; the
                        // other columns are left out.
                        if (column.Ordinal > 10 || SiteColumns.Contains(column.ColumnName))
                        {
                            string field = column.ColumnName.Length > 10 ? column.ColumnName.Substring(0, 10) : column.ColumnName;
                            // Example: "RateSensorValueA" becomes "RateSensor", and a later
                            // "RateSensorValueB" becomes "RateSens2".
                            for (int i = 2; columns.ContainsValue(field); i++)
                                field = column.ColumnName.Substring(0, Math.Min(column.ColumnName.Length, 8)) + i;
                            columns.Add(column.ColumnName, field);
                        }
                    }
                    mpnGISVectorFeatureSet set = new mpnGISVectorFeatureSet();
                    foreach (string field in columns.Values)
                        set.Attributes.Add(new mpnGISFeatureAttribute(field, true, 0));
                    foreach (var site in region.FCD.Sites)
                    {
                        mpnGISVectorFeature feature = set.AddFeature(new mpnGeometry(new Point(site.Longitude, site.Latitude)));
                        foreach (KeyValuePair<string, string> column in columns.Where(c => !site.IsNull(c.Key)))
                            feature[column.Value] = site[column.Key] is bool ? ((bool)site[column.Key] ? 1 : 0) : site[column.Key];
                    }
                    // Name first, then SrcName, then the key as 32 hex digits. An empty SrcName is
                    // used as it is; only a null one falls through.
                    string name = (region.Name.IsNotNullOrEmpty() ? region.Name : region.SrcName ?? region.Key.ToString("N")).AsValidFilename(true);
                    string unique = name;
                    // A repeated name gets a suffix: a second "North" is written as "North_2.shp".
                    for (int i = 2; !names.Add(unique); i++)
                        unique = name + "_" + i;
                    mpnShapefileWriter.Write(Path.Combine(OutputPath, unique + ".shp"), set);
                }
                catch (Exception ex)
                {
                    // A failing region is reported and the loop goes on with the next one.
                    diagnostics.Add(mpnDiagnosticType.Error, "Error writing shapefile: " + ex.Message, region.Name, ex);
                }
            }
            return diagnostics;
        }
    }
}
