using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using NetTopologySuite.IO;
using Newtonsoft.Json;
using TorraNor.ApiBridge.SST;
using TorraNor.BusinessLogic;
using TorraNor.GIS;
using TorraNor.GIS.Data;
using TorraNor.GIS.DataProviders.Shapefile;
using TorraNor.Resource.Data;
using TorraNor.Resource.Definitions;
using TorraNor.Resource.Interfaces.Domains;
using TorraNor.Utilities;
using TorraNor.Utilities.IO;
using Xunit;

namespace ApiBridgeSST.Tests
{
    /// <summary>
    /// The import reads the package's Access database through the ACE OLE DB provider, which does
    /// not run here: the tests run it up to that read, and run the importer's own steps after the
    /// read (which take no database) on the rows and shapefiles the read would give them.
    /// </summary>
    public class ImportTests : SstTestBase
    {
        /// <summary>
        /// A square 0.01° on a side; the other shapes below are measured against it.
        /// </summary>
        private const string FieldBoundary = "POLYGON ((-93.1 44, -93.09 44, -93.09 44.01, -93.1 44.01, -93.1 44))";
        /// <summary>
        /// The importer type is not public, so it is reached by its full name. Renaming it breaks
        /// every reflective call here.
        /// </summary>
        private static readonly Type ImporterType = typeof(mpnSSTFactory).Assembly.GetType("TorraNor.ApiBridge.SST.SSTImporter");
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly Guid _growerKey = Guid.NewGuid();

        /// <summary>
        /// Zips a folder holding a yield shapefile and, if asked, a 2048-byte dtumeta.mdb that is
        /// not a real database. The zip is written beside the folder, not inside it.
        /// </summary>
        private string Package(string name, bool withDatabase)
        {
            var content = Path.Combine(Folder, name);
            Yield(Path.Combine(content, "yield.shp"));
            if (withDatabase)
            {
                File.WriteAllBytes(Path.Combine(content, "dtumeta.mdb"), new byte[2048]);
            }
            var zip = Path.Combine(Folder, name + ".zip");
            ZipFile.CreateFromDirectory(content, zip);
            return zip;
        }

        private object Importer()
        {
            // The grower key and name are set directly, as the database read would otherwise set
            // them.
            var importer = Activator.CreateInstance(ImporterType, Private, null, new object[] { Dso, Path.Combine(Folder, "pkg.zip"), Guid.Empty }, null);
            ImporterType.GetField("_growerKey", Private).SetValue(importer, _growerKey);
            ImporterType.GetField("_growerName", Private).SetValue(importer, "Smith");
            return importer;
        }

        private static object Call(object importer, string method, params object[] args)
        {
            // Looks the method up by name only. A renamed method gives null here and a
            // NullReferenceException on Invoke.
            return ImporterType.GetMethod(method, Private).Invoke(importer, args);
        }

        private static T Get<T>(object importer, string field)
        {
            return (T)ImporterType.GetField(field, Private).GetValue(importer);
        }

        [Fact]
        public void Import_reports_a_missing_package_and_a_package_without_its_database()
        {
            var name = "pkg-" + Guid.NewGuid().ToString("N");
            var missing = mpnSSTFactory.ImportGrower(Dso, Path.Combine(Folder, "none.zip"), Guid.Empty);
            var noDatabase = mpnSSTFactory.ImportGrower(Dso, Package(name, false), Guid.Empty);

            Assert.Equal("SST input file does not exist.", Assert.Single(missing).Message);
            var error = Assert.Single(noDatabase);
            Assert.Equal(mpnDiagnosticType.Error, error.Type);
            // The package is extracted under TorraNorTempPath in a folder named after the zip; the
            // next assert checks it is gone after the error.
            Assert.Equal("SST database file does not exist: " + Path.Combine(mpnTempPath.TorraNorTempPath, name, "dtumeta.mdb"), error.Message);
            Assert.False(Directory.Exists(Path.Combine(mpnTempPath.TorraNorTempPath, name)));
        }

        [Fact]
        public void Import_of_a_package_named_with_braces_reports_instead_of_throwing()
        {
            // A folder name with braces, such as "{guid}", still has to end in a reported error.
            var name = "{" + Guid.NewGuid() + "}";

            var error = Assert.Single(mpnSSTFactory.ImportGrower(Dso, Package(name, false), Guid.Empty));

            Assert.Equal("SST database file does not exist: " + Path.Combine(mpnTempPath.TorraNorTempPath, name, "dtumeta.mdb"), error.Message);
        }

        [Fact]
        public void Import_stops_at_the_database_read_here_and_removes_the_extracted_package()
        {
            var name = "pkg-" + Guid.NewGuid().ToString("N");
            mpnDiagnostics diagnostics = null;

            // Mono has no OLE DB (the connection throws NotImplementedException); on Windows
            // without the ACE provider the import reports an error instead.
            var exception = Record.Exception(() => diagnostics = mpnSSTFactory.ImportGrower(Dso, Package(name, true), Guid.Empty));

            // The || short-circuits, so diagnostics is only read when no exception was thrown and
            // it has been assigned.
            Assert.True(exception is NotImplementedException || diagnostics.HasErrors);
            Assert.False(Directory.Exists(Path.Combine(mpnTempPath.TorraNorTempPath, name)));
            // Nothing is written to the resources before the failing read.
            Assert.Equal(0, Services.LoadResources().Business.Rows.Count);
        }

        [Fact]
        public void Import_field_steps_add_the_soil_types_layer_and_map_soil_samples_by_the_package_template()
        {
            var store = Path.Combine(Folder, "store");
            // The MUKEY 7 polygon covers the field's east half (x −93.095 to −93.09, half of −93.1
            // to −93.09). The MUKEY 8 polygon lies far outside.
            WriteShapefile(Path.Combine(store, "BaseData", "SoilTypes.shp"), "MUKEY",
                ("POLYGON ((-93.095 44, -93.08 44, -93.08 44.01, -93.095 44.01, -93.095 44))", 7),
                ("POLYGON ((-92 45, -91.9 45, -91.9 45.1, -92 45))", 8));
            // The name must match the case-insensitive lookup below. pH and P map to the package
            // columns "ph_val" and "P_PPM".
            var template = new mpnLayerTemplateDefinition { Key = Guid.NewGuid(), Name = "SST Package Import", LayerType = mpnLayerType.SoilSample, XRefType = mpnXRefType.SoilSample };
            template.Attributes["pH"] = "ph_val";
            template.Attributes["P"] = "P_PPM";
            File.WriteAllText(Path.Combine(store, "LayerTemplates.json"), JsonConvert.SerializeObject(new[] { template }));
            var importer = Importer();
            var growerDS = Dso.ResourcesReadOnly.GetDomainWithChildren(_growerKey, 2023, mpnDomainDetailLevel.Grower);
            var field = growerDS.Field.AddFieldRow(Guid.NewGuid(), Guid.NewGuid(), "North 40");
            field.Boundary.Geometry = new WKTReader().Read(FieldBoundary);
            var farAway = growerDS.Field.AddFieldRow(Guid.NewGuid(), Guid.NewGuid(), "Far");
            // This field lies outside every soil polygon. It should produce a diagnostic and no
            // second layer.
            farAway.Boundary.Geometry = new WKTReader().Read("POLYGON ((10 10, 11 10, 11 11, 10 10))");

            Call(importer, "CreateSoilTypesLayer", "Home", growerDS, field.FieldKey, "North 40", field);
            Call(importer, "CreateSoilTypesLayer", "Home", growerDS, farAway.FieldKey, "Far", farAway);

            var layer = Assert.Single(Services.LoadResources().Layer);
            Assert.Equal("Soil Types", layer["Name"]);
            Assert.Equal((int)mpnLayerType.GeneralSoil, layer["LayerType"]);
            var soil = Assert.Single(mpnShapefileReader.ReadIntoGISVectorFeatureSet(Path.Combine(store, "Layers", layer.Key + ".shp")));
            Assert.Equal(7, Convert.ToInt32(soil["MUKEY"]));
            // The clipped soil shape is half of the field: 0.005 × 0.01 of 0.01 × 0.01.
            Assert.Equal(0.5, soil.Geometry.Area / new WKTReader().Read(FieldBoundary).Area, 6);
            Assert.Equal("No Soil Type layer for field.", Assert.Single(Get<mpnDiagnostics>(importer, "_diagnostics")).Message);

            // The template as ImportGrower finds it, then the soil-sampling theme's features.
            var item = mpnLayerTemplateFactory.GetList(Dso, _growerKey, mpnLayerType.SoilSample, mpnXRefType.SoilSample, true, true)
                .Single(t => t.Name.Equals("SST Package Import", StringComparison.OrdinalIgnoreCase));
            var xRefs = mpnLayerTemplateFactory.GetItem(Dso, item.Key);
            var samples = new mpnGISVectorFeatureSet();
            // The sample columns are upper case while the template names "ph_val"; the mapping
            // below still finds them. LAB has no template entry and is dropped.
            samples.Attributes.Add(new mpnGISFeatureAttribute("PH_VAL", true, 8));
            samples.Attributes.Add(new mpnGISFeatureAttribute("P_PPM", true, 8));
            samples.Attributes.Add(new mpnGISFeatureAttribute("LAB", false, 20));
            var sample = samples.AddFeature(new mpnGeometry(new WKTReader().Read("POINT (-93.095 44.005)")));
            sample["PH_VAL"] = 6.4;
            sample["P_PPM"] = 22.0;

            var mapped = (mpnGISVectorFeatureSet)Call(importer, "CreateXRefFeatureSet", xRefs, samples);

            Assert.Equal(new[] { "pH", "P" }, mapped.Attributes.Select(a => a.Name));
            var feature = Assert.Single(mapped);
            Assert.Equal(6.4, feature["pH"]);
            Assert.Equal(22.0, feature["P"]);
            Assert.Equal(sample.Geometry, feature.Geometry);
            // With no template the input set itself is returned, not a copy.
            Assert.Same(samples, Call(importer, "CreateXRefFeatureSet", null, samples));
        }

        [Fact]
        public void Import_uploads_the_queued_yield_shapefiles_with_their_farm_field_and_year()
        {
            var shp = Yield(Path.Combine(Folder, "pkg", "yield.shp"));
            var importer = Importer();
            // The field name is given exactly as the importer declares it.
            var queue = Get<IList>(importer, "_harvertFileParamsList");
            // The arguments are the crop year, the shapefile, the farm and the field.
            queue.Add(Activator.CreateInstance(ImporterType.GetNestedType("HarvestFileParams", BindingFlags.NonPublic), 2022, shp, "Home", "North 40"));

            Call(importer, "UploadHarvestOperations");

            Assert.Equal(mpnDiagnosticType.Info, Assert.Single(Get<mpnDiagnostics>(importer, "_diagnostics")).Type);
            // The upload empties the queue.
            Assert.Empty(queue);
            var (packet, entries) = ReadPacket(Assert.Single(Packets()));
            Assert.Equal(_growerKey, (Guid)packet["DomainKey"]);
            var metadata = mpnSSTFieldOpMetadata.FromJson(entries["yield-SST-Metadata.json"]);
            // ClientName comes from the _growerName set in Importer().
            Assert.Equal(new object[] { "Smith", "Home", "North 40", 2022 }, new object[] { metadata.ClientName, metadata.FarmName, metadata.FieldName, metadata.CropSeason });
        }

        [Fact]
        public void Import_boundary_and_recommendation_steps_clean_the_boundary_and_clip_the_layer_to_it()
        {
            // A field boundary shapefile with a shape that has collapsed to a line.
            var boundaryFile = WriteShapefile(Path.Combine(Folder, "pkg", "boundary.shp"), "ID",
                (FieldBoundary, 1), ("POLYGON ((-93.1 44, -93.09 44.01, -93.1 44, -93.1 44))", 2));
            var recFile = WriteShapefile(Path.Combine(Folder, "pkg", "rec.shp"), "RATE",
                ("POLYGON ((-93.095 44, -93.08 44, -93.08 44.01, -93.095 44.01, -93.095 44))", 150),
                ("POLYGON ((-92 45, -91.9 45, -91.9 45.1, -92 45))", 90));

            // As ImportFields reads a boundary, then CreateLayers a "Fertilizer Rec" theme.
            var fieldBoundaryShapes = mpnShapefileReader.ReadIntoGISVectorFeatureSet(boundaryFile);
            // Cleaning runs only for fewer than 100 shapes; these two are always cleaned.
            if (fieldBoundaryShapes.Count < 100)
            {
                // The second boundary goes out and back along one line with zero area. Cleaning
                // empties it, and the next call removes it.
                fieldBoundaryShapes.ApplyCleanTopologyToExisting();
                fieldBoundaryShapes.RemoveEmptyGeometries();
            }
            // Clips to the union of the cleaned boundary shapes.
            var clipped = (mpnGISVectorFeatureSet)mpnGISFeatureSetFactory.CreateClippedFeatureSet(
                mpnShapefileReader.ReadIntoGISVectorFeatureSet(recFile), fieldBoundaryShapes.Geometry);

            Assert.Equal(1, fieldBoundaryShapes.Count);
            Assert.True(fieldBoundaryShapes.Geometry.EqualsTopologically(new WKTReader().Read(FieldBoundary)));
            var rec = Assert.Single(clipped);
            Assert.Equal(150, Convert.ToDouble(rec["RATE"]));
            // The 150 polygon covers the boundary's east half, so its area is half. The 90 polygon
            // is far away and is clipped out.
            Assert.Equal(0.5 * fieldBoundaryShapes.Geometry.Area, rec.Geometry.Area, 9);
        }
    }
}
