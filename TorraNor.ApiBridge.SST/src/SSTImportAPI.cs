/*
 * Packages a user's SST harvest shapefile with its metadata and submits it as an ADS data packet,
 * reporting most outcomes as diagnostics rather than exceptions. SubmitFieldOpShapeFile first
 * checks the .shp file and its required .shx and .dbf siblings. It then copies them, plus an
 * optional .prj, into a fresh GUID-named temp folder, merges any existing metadata JSON with the
 * grower, farm, field and crop year passed in, and zips the folder. The zip is sent with a
 * manifest naming the grower and the current user, and a finally block removes the temp folder.
 * ImportGrower only forwards to SSTImporter.
 */
using log4net;
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using TorraNor.DataAccessLayer.Definitions;
using System.Collections.Generic;
using TorraNor.Utilities;
using TorraNor.Resource.Interfaces;
using TorraNor.Resource.Data;
using TorraNor.Resource;
using TorraNor.DataAccessLayer;
using System.IO;
using TorraNor.Resource.Definitions;
using TorraNor.Utilities.Zip;
using TorraNor.LandeFen.CardManager;
using TorraNor.Utilities.ADS;
using TorraNor.Utilities.Mail;

namespace TorraNor.ApiBridge.SST
{
    /// <summary>
    /// Holds no state; mpnSSTFactory creates an instance for ImportGrower and calls
    /// SubmitFieldOpShapeFile statically.
    /// </summary>
    class SSTImportAPI
    {
        public mpnDiagnostics ImportGrower(mpnDSO dso, String file, Guid location)
        {
            return SSTImporter.Import(dso, file, location);
        }
        public static mpnDiagnostics SubmitFieldOpShapeFile(mpnDSO dso, Guid growerKey, string growerName, int cropYear,
            string shapeFileFullPath, string farmName, string fieldName)
        {
            // This check sits outside the try, so a blank grower name reaches the caller as an
            // ArgumentException instead of a diagnostic.
            if (string.IsNullOrEmpty(growerName))
            {
                throw new ArgumentException("Grower name cannot be blank.");
            }

            mpnDiagnostics diagnostics = new mpnDiagnostics();
            // Tags every diagnostic with the file and its context, e.g. "field.shp -
            // Smith|North|F1"; an empty farm or field name leaves an empty slot between the bars.
            var attachment = $"{Path.GetFileName(shapeFileFullPath)} - {growerName}|{farmName}|{fieldName}";
            // Stays empty unless the GUID loop runs, which is what the finally block tests before
            // deleting.
            var tempFolderPath = "";

            try
            {
                if (shapeFileFullPath.EndsWith(".shp", StringComparison.OrdinalIgnoreCase) &&
                File.Exists(shapeFileFullPath))
                {
                    // Strips the extension by length, so "C:\data\field.SHP" gives
                    // "C:\data\field", and the siblings become field.shx, field.dbf, field.prj and
                    // field-SST-Metadata.json in the same folder.
                    var basePath = shapeFileFullPath.Substring(0, shapeFileFullPath.Length - ".shp".Length);
                    var shxPath = basePath + ".shx";
                    var dbfPath = basePath + ".dbf";
                    var prjPath = basePath + ".prj";
                    var metadataPath = basePath + "-SST-Metadata.json";

                    // Both required siblings are checked before giving up, so a caller missing
                    // both gets two errors in one pass.
                    bool filesExist = true;
                    if (!File.Exists(shxPath))
                    {
                        filesExist = false;
                        diagnostics.Add(mpnDiagnosticType.Error, $"Missing file: {shxPath}", attachment, MethodBase.GetCurrentMethod().Name, 50);
                    }

                    if (!File.Exists(dbfPath))
                    {
                        filesExist = false;
                        diagnostics.Add(mpnDiagnosticType.Error, $"Missing file: {dbfPath}", attachment, MethodBase.GetCurrentMethod().Name, 55);
                    }

                    if (filesExist)
                    {
                        // we'll use a GUID for the directory name
                        bool directorywasCreated = false;

                        // we'll give it 10 shots to get a unique GUID. Hopefully it won't take that long.
                        for (int i = 0; directorywasCreated == false && i < 10; i++)
                        {
                            tempFolderPath = Path.Combine(Path.GetTempPath(), $"TorraNor\\{Guid.NewGuid()}");
                            if (!Directory.Exists(tempFolderPath))
                            {
                                Directory.CreateDirectory(tempFolderPath);
                                directorywasCreated = true;
                            }
                        }

                        if (directorywasCreated)
                        {
                            //copy the contents of the user folder into a temp folder.
                            var filePath = Path.Combine(tempFolderPath, Path.GetFileName(shapeFileFullPath));
                            File.Copy(shapeFileFullPath, filePath, true);
                            filePath = Path.Combine(tempFolderPath, Path.GetFileName(shxPath));
                            File.Copy(shxPath, filePath, true);
                            filePath = Path.Combine(tempFolderPath, Path.GetFileName(dbfPath));
                            File.Copy(dbfPath, filePath, true);

                            // The projection file is optional and copied only when present, unlike
                            // the .shx and .dbf checked above.
                            if (File.Exists(prjPath))
                            {
                                filePath = Path.Combine(tempFolderPath, Path.GetFileName(prjPath));
                                File.Copy(prjPath, filePath, true);
                            }


                            // We might have metadata in place already, so let's use it, in addition
                            // to maybe supplementing it with what we have on hand.
                            mpnSSTFieldOpMetadata metadata = null;

                            // An existing metadata file supplies the starting values; otherwise
                            // the class defaults such as "Unknown Farm" and the Harvest operation
                            // apply.
                            if (File.Exists(metadataPath))
                            {
                                metadata = mpnSSTFieldOpMetadata.FromJson(File.ReadAllText(metadataPath));
                            }
                            else
                            {
                                metadata = new mpnSSTFieldOpMetadata();
                            }

                            // Grower name, key and crop year always override the file's values.
                            // Farm and field names replace them only when non-empty, so blank
                            // arguments keep the file's names or the defaults.
                            metadata.ClientName = growerName;
                            metadata.ClientKey = growerKey;

                            if(!string.IsNullOrEmpty(farmName))
                            {
                                metadata.FarmName = farmName;
                            }
                            if (!string.IsNullOrEmpty(fieldName))
                            {
                                metadata.FieldName = fieldName;
                            }
                            metadata.CropSeason = cropYear;
                            
                            // The merged metadata is written to the temp copy only; the user's own
                            // metadata file is left as it was.
                            filePath = Path.Combine(tempFolderPath, Path.GetFileName(metadataPath));
                            File.WriteAllText(filePath, metadata.ToJson());

                            //compress the temp folder and any subdirectories.
                            var zipFilePath = Path.Combine(tempFolderPath, @"Import\Upload.zip");
                            // The zip is written under the temp folder so the finally cleanup
                            // removes it along with the copies.
                            mpnZip.CompressDirectoryToZip(zipFilePath, tempFolderPath);

                            //Compile the Data Packet Request
                            mpnCardReaderManifest manifest = new mpnCardReaderManifest();
                            manifest.GrowerKey = growerKey;
                            manifest.GrowerName = growerName;
                            manifest.UserName = dso.User.Name;
                            manifest.UserEmail = dso.User.EMail;

                            // The manifest JSON is the request body under the "RawData" type, and
                            // the addresses ParseToList extracts from the user's email are added
                            // to the send-to list.
                            mpnDataPacketRequest agDataRequest = new mpnDataPacketRequest("RawData", manifest.ToJson());
                            var ccEmaillAddresses = mpnMailMessage.ParseToList(dso.User.EMail);
                            agDataRequest.SendToAddresses.AddRange(ccEmaillAddresses);
                            agDataRequest.DomainKey = growerKey;
                            agDataRequest.DomainName = growerName;
                            agDataRequest.FilesToUpload.Add(zipFilePath);

                            //Submit the Data Packet Request
                            mpnDataPacketResponse response = dso.Requests.SubmitADSDataPacket(agDataRequest);
                            // A packet key marks success; without one, the response's own
                            // diagnostics are passed up unchanged.
                            if (response.DataPacketKey.HasValue)
                            {
                                diagnostics.Add(mpnDiagnosticType.Info, $"The SST harvest shapefile has been submitted.", attachment, MethodBase.GetCurrentMethod().Name, 142);
                            }
                            else
                            {
                                diagnostics.Add(response.Diagnostics);
                            }
                        }
                        else
                        {
                            diagnostics.Add(mpnDiagnosticType.Error, $"Unable to create folder: {tempFolderPath}", attachment, MethodBase.GetCurrentMethod().Name, 147);
                        }
                    }
                }
                else
                {
                    diagnostics.Add(mpnDiagnosticType.Error, $"File path/name is invalid: {shapeFileFullPath}", attachment, MethodBase.GetCurrentMethod().Name, 151);
                }
            }
            catch (Exception e)
            {
                // Failures in copying, metadata parsing, zipping or submission become an error
                // diagnostic carrying the exception, so they return as part of the result.
                diagnostics.Add(mpnDiagnosticType.Error, e.Message, attachment, MethodBase.GetCurrentMethod().Name, e, 155);
            }
            finally
            {
                // Recursive delete removes the copied files, the metadata and the zip.
                if(tempFolderPath.IsNotNullOrEmpty())
                {
                    Directory.Delete(tempFolderPath, true);
                }
            }


            return diagnostics;
        }
    }
}
