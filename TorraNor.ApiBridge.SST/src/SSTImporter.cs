/*
 * Imports an SST package, which is a zip archive holding an Access database named dtumeta.mdb and
 * shapefiles. The archive is extracted to a temporary folder and the database is read over OLE DB.
 * The reader walks Client rows, then each client's Farm rows, then each farm's Field rows, then
 * each field's FileInfo and Themes rows. From these it adds businesses, crop years, farms, fields
 * and layers through the mpnDSO. The grower key and name, the soil test template and the yield
 * list are instance state set per client and read by the nested methods. Failures are caught at
 * each level and added to the diagnostics that Import returns, rather than thrown.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Collections.Generic;
using TorraNor.BusinessLogic;
using TorraNor.DataAccessLayer;
using TorraNor.GIS.Data;
using TorraNor.GIS.DataProviders.Shapefile;
using TorraNor.Resource.Data;
using TorraNor.Resource.Interfaces.Domains;
using log4net;
using TorraNor.GIS;
using TorraNor.Utilities;
using TorraNor.Utilities.IO;
using TorraNor.Utilities.Zip;

namespace TorraNor.ApiBridge.SST
{
    internal class SSTImporter
    {
        private static readonly ILog _logger = LogManager.GetLogger(typeof(SSTImportAPI));
        /// <summary>
        /// Database file expected at the root of the extracted archive; if it is absent,
        /// ImportGrower records an error and reads nothing.
        /// </summary>
        private static string ImportDatabaseName = "dtumeta.mdb";
        /// <summary>
        /// Shared by every step for errors and warnings; this same instance is what Import returns
        /// to the caller.
        /// </summary>
        private readonly mpnDiagnostics _diagnostics = new mpnDiagnostics();
        private readonly mpnDSO _dso;
        private readonly Guid _locationKey;
        /// <summary>
        /// Taken once from the local clock when the importer is built. Every business crop year,
        /// farm and field in one import is added under this single year.
        /// </summary>
        private readonly int _initialCropYear = DateTime.Now.Year;
        private readonly string _sstFilename;
        /// <summary>
        /// Yield shapefiles found while walking the fields of the current client. CreateLayers
        /// fills it and UploadHarvestOperations drains it after each client row.
        /// </summary>
        private readonly List<HarvestFileParams> _harvertFileParamsList = new List<HarvestFileParams>();
        /// <summary>
        /// Set for each Client row before ImportFarms runs. The farm query, layer uploads and
        /// diagnostic text of the nested methods all read it.
        /// </summary>
        private Guid _growerKey;
        private string _growerName;
        /// <summary>
        /// Assigned only when a soil sample template named "SST Package Import" is found. Otherwise
        /// it keeps its earlier value, which is null before any match. When it is null,
        /// CreateXRefFeatureSet passes soil sample features through unmapped.
        /// </summary>
        private mpnXRefAttributes _soilTestTemplate;

        /// <summary>
        /// Private, so an instance only comes from Import and serves exactly one file.
        /// </summary>
        private SSTImporter(mpnDSO dso, string file, Guid location)
        {
            _dso = dso;
            _sstFilename = file;
            _locationKey = location;
        }

        /// <summary>
        /// Builds a fresh importer for each call, so diagnostics, grower state and queued yield
        /// files never carry over between archives.
        /// </summary>
        public static mpnDiagnostics Import(mpnDSO dso, string file, Guid location)
        {
            var importer = new SSTImporter(dso, file, location);
            return importer.ImportGrower();
        }

        /// <summary>
        /// Checks the file, extracts it, opens the database and runs the client walk. The temporary
        /// folder is removed in all cases, and the gathered diagnostics are returned.
        /// </summary>
        private mpnDiagnostics ImportGrower()
        {
            if (File.Exists(_sstFilename))
            {
                _logger.Info($"SST Import: Starting import of file {_sstFilename}.");
                // The folder is named after the archive's file name without its extension, under
                // the TorraNor temp path. Two archives with the same base name therefore extract
                // into the same folder.
                var tempDirectory = Path.Combine(mpnTempPath.TorraNorTempPath, Path.GetFileNameWithoutExtension(_sstFilename));

                _logger.Debug($"SST Import: Extracting file {_sstFilename} into temporary folder {tempDirectory}.");
                try
                {
                    // Extraction sits inside the try, so the finally block still deletes a partly
                    // extracted folder if extraction throws.
                    mpnZip.ExtractArchive(_sstFilename, tempDirectory);

                    var dataBasePathName = Path.Combine(tempDirectory, ImportDatabaseName);
                    if (File.Exists(dataBasePathName))
                    {
                        _logger.Debug($"SST Import: Processing database for file {_sstFilename}.");
                        string strOleDB = "Microsoft.ACE.OLEDB.12.0";
                        // Share Exclusive opens the database in exclusive mode for the whole
                        // import; the connection is disposed by the using block even when an
                        // exception escapes.
                        using (var connection = new OleDbConnection($"Provider={strOleDB};Data Source={dataBasePathName};Mode=Share Exclusive"))
                        {
                            try
                            {
                                connection.Open();
                                ImportGrower(connection, tempDirectory);
                                connection.Close();
                            }
                            catch (Exception e) when (e.Message.Contains(strOleDB))
                            {
                                var strMessage = $"The {strOleDB} driver may not be installed, or the wrong version (32 or 64-bit) is installed. Please install the correct version for this application";
                                _diagnostics.Add(mpnDiagnosticType.Error, string.Format($"Error processing input file. {strMessage}."), _sstFilename, "ImportGrower", e);
                            }
                            catch (Exception ex)
                            {
                                _diagnostics.Add(mpnDiagnosticType.Error, "Error processing input file.", _sstFilename, "ImportGrower", ex);
                            }
                        }
                    }
                    else
                    {
                        _diagnostics.Add(mpnDiagnosticType.Error, $"SST database file does not exist: {dataBasePathName}", _sstFilename, "ImportGrower");
                    }

                    _logger.Info($"SST Import: Processing complete for file {_sstFilename}. Removing temporary folder.");
                }
                finally
                {
                    // Runs whether the import succeeded, failed, or extraction threw, deleting the
                    // extracted database and shapefiles with their subfolders.
                    mpnDirectoryUtilities.DeleteDirectory(tempDirectory, deleteSubdirs: true);
                }
            }
            else
            {
                _diagnostics.Add(mpnDiagnosticType.Error, "SST input file does not exist.", _sstFilename, "ImportGrower");
            }

            // May hold no entries at all when every step succeeded.
            return _diagnostics;
        }

        /// <summary>
        /// Reads every Client row and, for each one, reuses or creates the business and its crop
        /// year, then looks up the soil test template. It then imports the farms and finally
        /// submits the yield files queued while those farms were walked.
        /// </summary>
        private void ImportGrower(OleDbConnection connection, string dataDirectory)
        {
            try
            {
                using (var cmdBusiness = new OleDbCommand("SELECT * from Client", connection))
                {
                    using (var readerBusiness = cmdBusiness.ExecuteReader())
                    {
                        while (readerBusiness.Read())
                        {
                            var strBusinessKey = readerBusiness["ClientID"].ToString();
                            // ClientID must parse as a Guid. Otherwise new Guid throws, the outer
                            // catch records it, and no further client rows are read.
                            _growerKey = new Guid(strBusinessKey);
                            _growerName = readerBusiness["Group"].ToString();
                            // EnforceConstraints is turned off so the rows added to this data set
                            // below are not checked against its constraints.
                            var growerDS = _dso.ResourcesReadOnly.GetDomainWithChildren(_growerKey, _initialCropYear, mpnDomainDetailLevel.Grower);
                            growerDS.EnforceConstraints = false;
                            // An existing business is reused, otherwise a new row is added under
                            // the import location. Either way its Code is overwritten with the
                            // Group value before being saved.
                            var businessRow = growerDS.Business.FindByBusinessKey(_growerKey);
                            if (businessRow == null)
                            {
                                businessRow = growerDS.Business.AddBusinessRow(_locationKey, _growerKey, _growerName);
                            }

                            businessRow.Code = _growerName;
                            _dso.Resources.AddBusiness(businessRow);

                            // The crop year is stored as a short, so the current year is cast to
                            // match the table's key.
                            var businessCropYear = growerDS.BusinessCropYear.FindByCropYear(_growerKey, (short)_initialCropYear);
                            if (businessCropYear == null)
                            {
                                businessCropYear = growerDS.BusinessCropYear.AddBusinessCropYearRow(Guid.NewGuid(), _growerKey, (short)_initialCropYear);
                                _dso.Resources.AddBusinessCropYear(businessCropYear);
                            }

                            // If several templates carry the "SST Package Import" name, compared
                            // case-insensitively, the last one in the list is kept.
                            var layersType = mpnLayerTemplateFactory.GetList(_dso, _growerKey, mpnLayerType.SoilSample, mpnXRefType.SoilSample, true, true);

                            if (layersType != null)
                            {
                                foreach (var pairs in layersType)
                                {
                                    if (pairs.Name.Equals("SST Package Import", StringComparison.OrdinalIgnoreCase))
                                    {
                                        _soilTestTemplate = mpnLayerTemplateFactory.GetItem(_dso, pairs.Key);
                                    }
                                }
                            }

                            // The template lookup above must come first, because soil sampling
                            // layers created deeper in this call are mapped through it.
                            ImportFarms(connection, dataDirectory, growerDS);

                            // Runs after all farms of this client, so every queued yield file is
                            // submitted under this client's key and name.
                            UploadHarvestOperations();
                        }

                        readerBusiness.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                _diagnostics.Add(mpnDiagnosticType.Error, "Error importing SST Grower.", _sstFilename, "ImportGrower", ex);
            }
        }

        /// <summary>
        /// Adds every farm of the current client, imports its fields, then updates the farm's
        /// location. Errors in reading the rows end the farm loop with a warning rather than an
        /// error.
        /// </summary>
        private void ImportFarms(OleDbConnection connection, string dataDirectory, mpnResourceDataSet growerDS)
        {
            try
            {
                var cmd = new OleDbCommand("SELECT * from Farm WHERE ClientID = ?", connection);
                // OLE DB binds "?" placeholders by position, not by name, so parameter order must
                // follow the placeholder order.
                cmd.Parameters.Add(new OleDbParameter("ClientID", _growerKey.ToString()));
                using (var readerFarm = cmd.ExecuteReader())
                {
                    while (readerFarm.Read())
                    {
                        var strFarmKey = readerFarm["FarmID"].ToString();
                        var farmKey = new Guid(strFarmKey);
                        var farmName = readerFarm["Group"].ToString();
                        var farmRow = growerDS.Farm.AddFarmRow(_growerKey, farmKey, farmName);
                        // Each new farm is given acre as its area unit before it is first saved.
                        farmRow.AreaUnit = "acre";
                        _dso.Resources.AddFarm(farmRow, _initialCropYear);

                        ImportFields(connection, dataDirectory, farmKey, farmName, growerDS);
                        try
                        {
                            // Called after ImportFields, once the farm's fields have been added.
                            // On success the farm is saved again; on failure or an exception only
                            // a warning is added.
                            if (_dso.DomainEditor.UpdateFarmLocation(farmRow))
                            {
                                _dso.Resources.AddFarm(farmRow, _initialCropYear);
                            }
                            else
                            {
                                _diagnostics.Add(mpnDiagnosticType.Warning, "Unable to update farm location.", string.Format($"{_growerName}|{farmName}"), "ImportFarms");
                            }
                        }
                        catch (Exception e)
                        {
                            _diagnostics.Add(mpnDiagnosticType.Warning, "Unable to update farm location.", string.Format($"{_growerName}|{farmName}"), "ImportFarms", e);
                        }
                    }

                    readerFarm.Close();
                }
            }
            catch (Exception e)
            {
                _diagnostics.Add(mpnDiagnosticType.Warning, "Error importing farm.", string.Format($"{_growerName}"), "ImportFarms", e);
            }
        }

        /// <summary>
        /// For each Field row of a farm, finds its boundary shapefile and builds the field's
        /// geometry. It then saves the field, adds a soil types layer and creates the field's data
        /// layers.
        /// </summary>
        private void ImportFields(OleDbConnection connection, string dataDirectory, Guid farmKey, string farmName, mpnResourceDataSet growerDS)
        {
            try
            {
                using (var cmdFarmFields = new OleDbCommand("SELECT * from Field WHERE FarmID = ?", connection))
                {
                    cmdFarmFields.Parameters.Add(new OleDbParameter("FarmID", farmKey.ToString()));
                    using (var readerFarmField = cmdFarmFields.ExecuteReader())
                    {
                        while (readerFarmField.Read())
                        {
                            var strFieldKey = readerFarmField["FieldID"].ToString();
                            var fieldKey = new Guid(strFieldKey);
                            var fieldName = readerFarmField["Group"].ToString();
                            // Only the year part of the Year date is kept, as a string.
                            // CreateLayers uses it to match Themes rows against Year of the
                            // field's date.
                            var fieldYear = Convert.ToDateTime(readerFarmField["Year"]).Year.ToString();
                            // Origin is split on commas and its first two parts are read. An
                            // Origin without a comma throws, which the catch below records, and no
                            // further fields of this farm are read.
                            var strOrigin = readerFarmField["Origin"].ToString().Split(',');
                            var strLat = strOrigin[0];
                            var strLon = strOrigin[1];

                            // The row goes into the data set at once, but it is saved through
                            // Resources only when a boundary shapefile exists below.
                            var fieldRow = growerDS.Field.AddFieldRow(farmKey, fieldKey, fieldName);
                            var cmdFieldBoundary = new OleDbCommand("SELECT * FROM FileInfo WHERE FileID = ? AND FileType = 'Field Boundary'", connection);
                            // FileInfo stores the id in braces, so the interpolation wraps the
                            // Guid's text, giving "{" + guid + "}".
                            cmdFieldBoundary.Parameters.Add(new OleDbParameter("FileID", $"{{{fieldKey}}}"));
                            using (var readerFileInfo = cmdFieldBoundary.ExecuteReader())
                            {
                                // Only the first matching boundary row is used; a field with none
                                // is left unsaved and gets no layers.
                                if (readerFileInfo.Read())
                                {
                                    var strNewFileName = readerFileInfo["NewName"].ToString();
                                    readerFileInfo["ParentID"].ToString();
                                    readerFileInfo["FileID"].ToString();

                                    var shapefile = $@"{dataDirectory}\{strNewFileName}.shp";
                                    // The shapefile path is the NewName column plus ".shp" inside
                                    // the extraction folder. A missing file is skipped without any
                                    // diagnostic.
                                    if (File.Exists(shapefile))
                                    {
                                        var fieldBoundaryShapes = mpnShapefileReader.ReadIntoGISVectorFeatureSet(shapefile);

                                        // Topology cleaning is applied only to sets with fewer
                                        // than 100 features; larger sets are used as read from the
                                        // file.
                                        if(fieldBoundaryShapes.Count < 100)
                                        {
                                            fieldBoundaryShapes.ApplyCleanTopologyToExisting();
                                            // CleanTopology can have the side effect of adding empty GIS Geometries to GIS Vector Features in the GIS Vector Feature Set, Remove empty geometries
                                            fieldBoundaryShapes.RemoveEmptyGeometries();
                                        }
                                       
                                        fieldRow.Boundary.Geometry = fieldBoundaryShapes.Geometry;

                                        var fieldGeom = new mpnGeometry(fieldBoundaryShapes.Geometry);

                                        // A failed geometry update only adds a warning; the field
                                        // is still saved and its layers still created.
                                        if (!_dso.DomainEditor.UpdateFieldWithGeometry(fieldRow, fieldGeom))
                                        {
                                            _diagnostics.Add(mpnDiagnosticType.Warning, "Could not update field boundary.", $"{_growerName}|{farmName}|{fieldName}", "ImportFields");
                                        }

                                        _dso.Resources.AddField(fieldRow, _initialCropYear);
                                        // Must follow the boundary assignment above, because the
                                        // soil type lookup queries by fieldRow.Boundary.Geometry.
                                        CreateSoilTypesLayer(farmName, growerDS, fieldKey, fieldName, fieldRow);

                                        CreateLayers(connection, dataDirectory, farmName, fieldKey, fieldName, fieldYear, fieldBoundaryShapes, growerDS);
                                    }
                                }

                                readerFileInfo.Close();
                            }
                        }

                        readerFarmField.Close();
                    }
                }
            }
            catch (Exception e)
            {
                _diagnostics.Add(mpnDiagnosticType.Warning, "Issue importing SST Field.", $"{_sstFilename} - {_growerName}|{farmName}", "ImportFields", e);
            }
        }

        /// <summary>
        /// For each FileInfo row whose ParentID is this field, finds the Themes rows that point at
        /// that file for the field's year. The theme's Datatype then decides how the shapefile
        /// becomes a layer or a queued yield upload.
        /// </summary>
        private void CreateLayers(OleDbConnection connection, string dataDirectory, string farmName, Guid fieldKey, string fieldName, string fieldYear,
            mpnGISVectorFeatureSet boundaryFeatureSet, mpnResourceDataSet growerDS)
        {
            try
            {
                using (var cmdFileInfo = new OleDbCommand("SELECT * FROM FileInfo WHERE ParentID = ?", connection))
                {
                    cmdFileInfo.Parameters.Add(new OleDbParameter("ParentID", $"{{{fieldKey}}}"));

                    using (var readerFileInfo = cmdFileInfo.ExecuteReader())
                    {
                        while (readerFileInfo.Read())
                        {
                            var strFileYear = readerFileInfo["ThemeYear"].ToString();
                            var strFileType = readerFileInfo["FileType"].ToString().ToLower();
                            var strOldFileName = readerFileInfo["OldName"].ToString().ToLower();
                            var strNewFileName = readerFileInfo["NewName"].ToString();

                            using (var cmdTheme = new OleDbCommand("SELECT Themes.Name, Themes.SrcFile, Themes.EditDate, DataType.Datatype FROM ((Field INNER JOIN Themes ON Field.FieldID = Themes.FieldID) INNER JOIN DataType ON Themes.DTID = DataType.DTID) WHERE(((Themes.SrcFile) = ?) And((Year([Field].[Year])) = ?)) ", connection))
                            {
                                // SrcFile is rebuilt as ThemeYear\FileType\OldName with type and
                                // name lowercased. For example, ThemeYear "Y", FileType "Yield"
                                // and OldName "A.SHP" give "Y\yield\a.shp".
                                cmdTheme.Parameters.Add(new OleDbParameter("SrcFile", $@"{strFileYear}\{strFileType}\{strOldFileName}"));
                                // Compared with Year([Field].[Year]) in the query. It is added
                                // second to match the second placeholder.
                                cmdTheme.Parameters.Add(new OleDbParameter("FieldYear", fieldYear));
                                using (var readerTheme = cmdTheme.ExecuteReader())
                                {
                                    while (readerTheme.Read())
                                    {
                                        try
                                        {
                                            var strLayerName = readerTheme["Name"].ToString();
                                            var strLayerEditDate = readerTheme["EditDate"].ToString();
                                            readerTheme["SrcFile"].ToString();
                                            var strDataType = readerTheme["Datatype"].ToString();
                                            // The harvest crop year comes from the theme's edit
                                            // date, not from the field year. DateTime.Parse uses
                                            // the current culture, and a parse failure is caught
                                            // per theme below.
                                            var layerEditDate = DateTime.Parse(strLayerEditDate);
                                            var entryYear = layerEditDate.Year;
                                            var shapefile = $@"{dataDirectory}\{strNewFileName}.shp";
                                            if (File.Exists(shapefile))
                                            {
                                                var layerFeatureSet = mpnShapefileReader.ReadIntoGISVectorFeatureSet(shapefile);

                                                // Matching on Datatype is exact and case-sensitive,
                                                // so a differently cased value falls to the default
                                                // branch.
                                                switch (strDataType)
                                                {
                                                    case "Yield":
                                                        // Yield data is not turned into a layer here; it is
                                                        // queued and submitted per client by
                                                        // UploadHarvestOperations.
                                                        _harvertFileParamsList.Add(new HarvestFileParams(entryYear, shapefile, farmName, fieldName));
                                                        break;
                                                    case "SoilSampling":
                                                    {
                                                        var layerRow = growerDS.Layer.AddOrUpdateLayerRow(fieldKey, Guid.NewGuid(), strLayerName, mpnLayerType.SoilSample, mpnSpatialType.Vector);
                                                        _dso.Layers.AddLayer(layerRow);
                                                        // Soil sample features are remapped through the
                                                        // grower's soil test template, or kept as read when
                                                        // no template was found.
                                                        var xRefFeatureSet = CreateXRefFeatureSet(_soilTestTemplate, layerFeatureSet);
                                                        _dso.Layers.AddFeatureSet(layerRow.Key, xRefFeatureSet);
                                                    }
                                                        break;
                                                    case "Fertilizer Rec":
                                                    {
                                                        var layerRow = growerDS.Layer.AddOrUpdateLayerRow(fieldKey, Guid.NewGuid(), strLayerName, mpnLayerType.FertilizerRec, mpnSpatialType.Vector);
                                                        _dso.Layers.AddLayer(layerRow);
                                                        // Recommendation layers are clipped to the field
                                                        // boundary geometry before being stored.
                                                        var clippedFeatureSet = mpnGISFeatureSetFactory.CreateClippedFeatureSet(layerFeatureSet, boundaryFeatureSet.Geometry);
                                                        _dso.Layers.AddFeatureSet(layerRow.Key, clippedFeatureSet);
                                                    }
                                                        break;
                                                    case "NutrientRecommendation":
                                                    {
                                                        var layerRow = growerDS.Layer.AddOrUpdateLayerRow(fieldKey, Guid.NewGuid(), strLayerName, mpnLayerType.NutrientRec, mpnSpatialType.Vector);
                                                        _dso.Layers.AddLayer(layerRow);
                                                        var clippedFeatureSet = mpnGISFeatureSetFactory.CreateClippedFeatureSet(layerFeatureSet, boundaryFeatureSet.Geometry);
                                                        _dso.Layers.AddFeatureSet(layerRow.Key, clippedFeatureSet);
                                                    }
                                                        break;
                                                    default:
                                                    {
                                                        // Unknown data types add a warning and create no
                                                        // layer.
                                                        var strErrorMessage = $"Unexpected shapefile data type: {strDataType}";
                                                        _diagnostics.Add(mpnDiagnosticType.Warning, strErrorMessage, $"{_growerName}|{farmName}|{fieldName}", "CreateLayers");
                                                    }
                                                        break;
                                                }
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            var strErrorMessage = $"Issue importing SST Field Layer. {e.Message}";
                                            var otherInfo = $"{_sstFilename} - {_growerName}|{farmName}|{fieldName}";
                                            _diagnostics.Add(mpnDiagnosticType.Warning, strErrorMessage, otherInfo, "CreateLayers", e);
                                        }
                                    }

                                    readerTheme.Close();
                                }
                            }
                        }

                        readerFileInfo.Close();
                    }
                }
            }
            catch (Exception e)
            {
                _diagnostics.Add(mpnDiagnosticType.Warning, "Issue importing layers.", $"{_sstFilename} - {_growerName}|{farmName}|{fieldName}",
                    "CreateLayers", e);
            }
        }

        /// <summary>
        /// Returns the source unchanged when there is no template or the set is not vector.
        /// Otherwise it builds an empty set shaped by the template, adds each source feature's
        /// geometry to it and maps that feature's attributes across. The template's SrcFeatureSet
        /// is reassigned on every call, so the shared template always points at the latest source.
        /// </summary>
        private mpnGISFeatureSet CreateXRefFeatureSet(mpnXRefAttributes xRefs, mpnGISFeatureSet srcFeatureSet)
        {
            if (xRefs == null || !(srcFeatureSet is mpnGISVectorFeatureSet))
            {
                return srcFeatureSet;
            }

            var xrefSrcFeatureSet = srcFeatureSet as mpnGISVectorFeatureSet;
            xRefs.SrcFeatureSet = xrefSrcFeatureSet;
            var xRefFeatureSet = xRefs.CreateEmptyFeatureSet(xrefSrcFeatureSet);

            var srcFieldSet = srcFeatureSet as mpnGISVectorFeatureSet;
            foreach (var feature in srcFieldSet)
            {
                var newFeature = xRefFeatureSet.AddFeature(feature.TorraNorGeometry);
                xRefs.MapToFeature(feature, newFeature);
            }
            return xRefFeatureSet;
        }

        /// <summary>
        /// Asks the base data for soil types under the field boundary and stores them as a "Soil
        /// Types" general soil layer. A null or empty result gives only a warning.
        /// </summary>
        private void CreateSoilTypesLayer(string farmName, mpnResourceDataSet growerDS, Guid fieldKey, string fieldName, mpnResourceDataSet.FieldRow fieldRow)
        {
            try
            {
                var soilTypeFeatureSet = _dso.BaseData.GetSoilTypeDataSet(fieldRow.Boundary.Geometry);

                if (soilTypeFeatureSet != null && soilTypeFeatureSet.Count > 0)
                {
                    var layerRow = growerDS.Layer.AddOrUpdateLayerRow(fieldKey, Guid.NewGuid(), "Soil Types", mpnLayerType.GeneralSoil, mpnSpatialType.Vector, DateTime.Now, string.Empty,
                        string.Empty);
                    _dso.Layers.AddLayer(layerRow);
                    _dso.Layers.AddFeatureSet(layerRow.Key, soilTypeFeatureSet);
                }
                else
                {
                    _diagnostics.Add(mpnDiagnosticType.Warning, "No Soil Type layer for field.", string.Format($"{_growerName}|{farmName}|{fieldName}"), "CreateSoilTypesLayer");
                }
            }
            catch (Exception e)
            {
                _diagnostics.Add(mpnDiagnosticType.Warning, "Issue retrieving Soil Type layer for field.", string.Format($"{_growerName}|{farmName}|{fieldName}"),
                    "CreateSoilTypesLayer", e);
            }
        }

        /// <summary>
        /// Submits each queued yield shapefile under the current grower and adds the returned
        /// diagnostics. The list is then cleared so the next client does not resubmit the same
        /// files.
        /// </summary>
        private void UploadHarvestOperations()
        {
            foreach (var param in _harvertFileParamsList)
            {
                _diagnostics.Add(SSTImportAPI.SubmitFieldOpShapeFile(_dso, _growerKey, _growerName, param.CropYear, param.LayerShapefile, param.FarmName, param.FieldName));
            }
            _harvertFileParamsList.Clear();
        }

        /// <summary>
        /// Immutable record of one yield shapefile and the crop year, farm and field it belongs to,
        /// kept until the client's farms have all been walked.
        /// </summary>
        private class HarvestFileParams
        {
            public HarvestFileParams(int cropYear, string layerShapeFile, string farmName, string fieldName)
            {
                CropYear = cropYear;
                LayerShapefile = layerShapeFile;
                FarmName = farmName;
                FieldName = fieldName;
            }

            public int CropYear { get; }
            public string LayerShapefile { get; }
            public string FarmName { get; }
            public string FieldName { get; }
        }
    }
}
