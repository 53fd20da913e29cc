/*
 * Finishes a shapefile export by running the base completion and then moving each shapefile's
 * files into a SendTo2020 subfolder of the output path. Every top-level file whose extensionless
 * name matches a .shp file is moved, and any exception becomes a warning added to the base
 * diagnostics.
 */
using TorraNor.LandeFen.CardManager.Exporter;
using TorraNor.Utilities;
using System;
using System.IO;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class ClimateShapefileExporter : ShapefileExporter, ICardExporter
    {
        public ClimateShapefileExporter(string outputPath, Export export = null) :
            base(outputPath, export) { }

        public override mpnDiagnostics Complete()
        {
            // The base completion runs first, so its written files exist before they are moved.
            mpnDiagnostics diags = base.Complete();

            try
            {
                Directory.CreateDirectory(Path.Combine(OutputPath, @"SendTo2020"));

                var fullySelectedFilesPaths = Directory.GetFiles(OutputPath, "*.shp", SearchOption.TopDirectoryOnly);
                foreach (var filePath in fullySelectedFilesPaths)
                {
                    var filename = Path.GetFileNameWithoutExtension(filePath);
                    // The folder is listed again for each shapefile, so files already moved are
                    // not seen again; for roads.shp this moves roads.shp, roads.dbf and roads.shx
                    // together.
                    var filesToBeCopied = Directory.GetFiles(OutputPath, "*.*", SearchOption.TopDirectoryOnly);
                    foreach (var file in filesToBeCopied)
                    {
                        // This is an ordinal, case-sensitive name match.
                        if (Path.GetFileNameWithoutExtension(file).Equals(filename))
                        {
                            var outputFile = Path.Combine(OutputPath, @"SendTo2020", Path.GetFileName(file));
                            File.Move(file, outputFile);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // One failure ends both loops, so the shapefiles not yet handled stay in the
                // output folder.
                diags.Add(mpnDiagnosticType.Warning, "Error moving Shapefile", "Climate Shapefile Exporter", e);
            }

            return diags;
        }
    }
}
