/*
 * Static entry point that forwards SST grower imports and field-operation shapefile submissions to
 * SSTImportAPI, and exposes the ADS data packet type name for SST importer requests.
 */
using log4net;
using System;


using TorraNor.DataAccessLayer;
using TorraNor.DataAccessLayer.Definitions;
using TorraNor.Resource;
using TorraNor.Resource.Data;
using TorraNor.Resource.Definitions;
using TorraNor.Resource.Interfaces;
using TorraNor.Utilities;
using TorraNor.Utilities.Zip;

namespace TorraNor.ApiBridge.SST
{
    public static class mpnSSTFactory
    {
        public static String ADSDataPacketType
        {
            get { return "SSTImporterRequest"; }
        }

        /// <summary>
        /// A new SSTImportAPI is created per call; it holds no state, so nothing carries over
        /// between imports.
        /// </summary>
        public static mpnDiagnostics ImportGrower(mpnDSO dso, String filePath, Guid location)
        {
            var factory = new SSTImportAPI();
            return factory.ImportGrower(dso, filePath, location);
        }

        public static mpnDiagnostics SubmitFieldOpShapeFile(mpnDSO dso, Guid growerKey, string growerName, int cropYear,
            string shapeFileFullPath, string farmName, string fieldName)
        {
            return SSTImportAPI.SubmitFieldOpShapeFile(dso, growerKey, growerName, cropYear, shapeFileFullPath, farmName, fieldName);
        }
    }
}
