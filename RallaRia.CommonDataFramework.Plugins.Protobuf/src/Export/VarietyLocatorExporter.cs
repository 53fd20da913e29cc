/*
 * Writes each variety locator layer that has both geometry and varieties to the export directory
 * as a shapefile with a matching projection file. The injected mapper converts the layer, then the
 * injected writer writes it; the parameterless constructor supplies the default implementations.
 * Each file's base name comes from the layer Id's hash code.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.ShapeFileIO.Export;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.Mappers;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export
{
    public class VarietyLocatorExporter : IVarietyLocatorExporter
    {
        private readonly IShapeFileWriter _shapeFileWriter;
        private readonly IVarietyLocatorMapper _varietyLocatorMapper;

        public VarietyLocatorExporter() : this(new ShapeFileWriter(), new VarietyLocatorMapper()) { }

        public VarietyLocatorExporter(IShapeFileWriter shapeFileWriter, IVarietyLocatorMapper varietyLocatorMapper)
        {
            _shapeFileWriter = shapeFileWriter;
            _varietyLocatorMapper = varietyLocatorMapper;
        }

        public void Export(List<VarietyLocator> varietyLocatorLayers, string exportDirectory)
        {
            foreach (var varietyLocatorLayer in varietyLocatorLayers)
            {
                // Null layers, and layers with null or empty geometry or varieties, are skipped
                // without any output.
                if (varietyLocatorLayer?.GeometryCollection != null && varietyLocatorLayer.GeometryCollection.Any()
                    && varietyLocatorLayer.Varieties != null && varietyLocatorLayer.Varieties.Any())
                {
                    var shpLayer = _varietyLocatorMapper.Map(varietyLocatorLayer);
                    // The int hash is written as eight lowercase hex digits, so a hash of 255
                    // gives "000000ff" and a hash of -1 gives "ffffffff".
                    var guidHash = varietyLocatorLayer.Id.GetHashCode().ToString("X8").ToLower();
                    var fileName = Path.Combine(exportDirectory, guidHash);
                    // Nothing is written, not even the .prj, when the mapper returns no layer or
                    // no table.
                    if (shpLayer?.Table != null)
                    {
                        _shapeFileWriter.Write(fileName + ".shp", shpLayer);
                        WritePrjFile(fileName + ".prj");
                    }
                }
            }
        }

        private void WritePrjFile(string filePath)
        {
            using (var wr = new StreamWriter(filePath))
            {
                // Describes geographic WGS 84 coordinates in degrees, which GIS readers apply to
                // the .shp sharing this base name.
                wr.Write(
                    @"GEOGCS[""GCS_WGS_1984"",DATUM[""D_WGS_1984"",SPHEROID[""WGS_1984"",6378137.0,298.257223563]],PRIMEM[""Greenwich"",0.0],UNIT[""Degree"",0.0174532925199433]]");
                wr.Flush();
                wr.Close();
            }
        }
    }
}
