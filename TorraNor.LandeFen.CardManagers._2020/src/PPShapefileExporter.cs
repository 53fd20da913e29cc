/*
 * Runs the base shapefile export, then moves each top-level file that shares a base name with a
 * .shp file in the output folder into a "SendTo2020" subfolder, adding any failure to the
 * diagnostics the base returned.
 */
using TorraNor.LandeFen.CardManager.Exporter;
using TorraNor.Utilities;
using System;
using System.IO;

namespace TorraNor.LandeFen.CardManagers._2020
{
    /// <summary>
    /// A shapefile exporter that moves the shapefiles into the folder PP expects
    /// </summary>
    public class PPShapefileExporter : ShapefileExporter, ICardExporter
    {
        /// <summary>
        /// A shapefile exporter for PP
        /// </summary>
        /// <param name="outputPath">where everything gets put in</param>
        /// <param name="export">the track point data to utilize</param>
        public PPShapefileExporter(string outputPath, Export export = null) : base(outputPath, export)
        { }

        public override mpnDiagnostics Complete()
        {
            // The base export runs first so the shapefiles exist before they are moved.
            var errors = base.Complete();

            try
            {
                // CreateDirectory leaves an existing folder as it is.
                Directory.CreateDirectory(Path.Combine(OutputPath, "SendTo2020"));
                foreach (var sourceFile in Directory.GetFiles(OutputPath, "*.shp", SearchOption.TopDirectoryOnly))
                {
                    var baseFilename = Path.GetFileNameWithoutExtension(sourceFile);
                    foreach (var associatedSourceFiles in Directory.GetFiles(OutputPath, "*.*", SearchOption.TopDirectoryOnly))
                    {
                        // Matching ignores extensions and is case-sensitive, so "roads.shp",
                        // "roads.dbf" and "roads.shx" move together but "Roads.dbf" does not.
                        if (Path.GetFileNameWithoutExtension(associatedSourceFiles).Equals(baseFilename))
                        {
                            var destination = Path.Combine(OutputPath, "SendTo2020", Path.GetFileName(associatedSourceFiles));
                            File.Move(associatedSourceFiles, destination);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first exception stops all remaining moves, and files already moved stay in
                // the subfolder.
                errors.Add(mpnDiagnosticType.Error, "Error moving Shapefile", "PP Shapefile Exporter", ex, 37, "Complete");
            }

            return errors;
        }
    }
}
