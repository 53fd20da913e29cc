/*
 * Import plugin that scans a directory tree for liquid map, harvest and field map .dat files,
 * drops undersized and load-list files, and groups the rest with DatFileGroupingComparator.
 * ImportDatFile turns each group into one model: it picks the mapper from the first file's name
 * prefix, copies the harvest and planting mappers' static errors into the current error list, and
 * tags the model with a display-name proprietary value. Import and ValidateDataOnCard both run
 * this path. Import returns the models and records failures in Errors, while validation maps
 * without summaries and returns only its own errors. Export is unsupported.
 */
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Documents;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.Representation.RepresentationSystem;
using Google.ProtocolBuffers;
using precision.protobuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace CyviTor
{
    public class CyviTorPlugin : IPlugin
    {

        public string Name
        {
            get { return "CyviTorPlugin"; }
        }

        public string Owner
        {
            get
            {
                return "Example Agronomy Co.";
            }
        }

        public string Version
        {
            get
            {
                Assembly currentAssem = Assembly.GetExecutingAssembly();
                AssemblyName currentAssemName = currentAssem.GetName();
                System.Version ver = currentAssemName.Version;

                // Returns all four parts of the assembly version, for example 1.0.0.0.
                return ver.ToString(4);
            }
        }

        public IList<IError> Errors
        {
            get { return errorList; }
        }

        /// <summary>
        /// No setup is needed, and the arguments are ignored.
        /// </summary>
        public void Initialize(string args = null)
        {
            return;
        }

        public Properties GetProperties(string dataPath)
        {
            return new Properties();
        }

        /// <summary>
        /// Returns a list of directories containing equipment configurations. This supports sorting of the display of
        /// the list of directories containing configurations by date in situations where no configuration file was included
        /// so the sort order would be arbitrary.
        /// </summary>
        /// <param name="dataPath"></param>
        /// <returns></returns>
        protected IEnumerable<IGrouping<FileInfo, FileInfo>> scanDataPath(string dataPath)
        {
            // The search is recursive. A missing directory makes GetFiles throw:
            // ValidateDataOnCard records that as an error, while Import and IsDataCardSupported
            // let it escape.
            var dir = new DirectoryInfo(dataPath);
            var allFiles = new List<FileInfo>();
            allFiles.AddRange(dir.GetFiles("liquid_map_*.dat", SearchOption.AllDirectories));
            allFiles.AddRange(dir.GetFiles("harvest_*.dat", SearchOption.AllDirectories));
            allFiles.AddRange(dir.GetFiles("field_map_*.dat", SearchOption.AllDirectories));

            // Walks backwards so that RemoveAt does not shift files not yet visited. Files under
            // 128 bytes are dropped before the name test.
            for(int i=allFiles.Count-1; i>=0; i-- )
            {
                var file =allFiles[i];

                //remove empty dat files - happens in VALLELOR data. 
                if(file.Length < 128)
                {
                    allFiles.RemoveAt(i);
                }

                //Remove liquid files that report flow rates - these are not doing anything at the time
                else if(file.Name.ToLowerInvariant().Contains("load_list"))
                {
                    allFiles.RemoveAt(i);
                }


            }

            //Create each load for each folder - files might be in separate folders
            var c = new DatFileGroupingComparator();
            // Each group becomes one model. GroupBy is deferred, so each enumeration of the result
            // regroups the filtered list.
            var filesGroupedByDirectory = allFiles.GroupBy(a => a, c);
            
            return filesGroupedByDirectory;
            
        }

        public bool IsDataCardSupported(string dataPath, Properties properties = null)
        {
            // True when at least one group, and so at least one kept file, exists.
            return scanDataPath(dataPath).Count() > 0;
        }

        public IList<IError> ValidateDataOnCard(string dataPath, Properties properties = null)
        {
            // A fresh list separate from errorList, so validation does not change what Errors
            // reports.
            errors = new List<IError>();



            // The outer catch records scan failures and the no-files case. The inner catch lets
            // the remaining groups still be checked when one group fails.
            try
            {
                var filePartition = scanDataPath(dataPath);
                if (filePartition.Count() == 0)
                    throw new Exception("No liquid_map or harvest dat files were found in the dataPath.");

                foreach (var group in filePartition)
                {
                    List<FileInfo> datFiles = group.ToList();
                    try
                    {
                        // Maps without summaries only to surface exceptions; the model is
                        // discarded.
                        ImportDatFile(datFiles,false);

                    }
                    catch (Exception err)
                    {
                        errors.Add(new CyviTorError(err));
                    }

                }


            }
            catch (Exception err)
            {
                errors.Add(new CyviTorError(err));
            }

            return errors;
        }

        protected ApplicationDataModel ImportDatFile(List<FileInfo> datFiles, bool includeSummary)
        {

            // The first file of the group decides the mapper, and groups from GroupBy are never
            // empty.
            var fileName = datFiles[0].Name.ToLowerInvariant();
            ApplicationDataModel dataModel = null;

            if (fileName.StartsWith("liquid_map_"))
            {
                // includeSummary is set before LoadAndMapDATFile runs, so getSummary sees it.
                dataModel = new CyviTor.MapAsApplied2ADAPT() { includeSummary = includeSummary }.LoadAndMapDATFile(datFiles);
            }
            else if(fileName.StartsWith("harvest_"))
            {
                dataModel = new CyviTor.MapHarvest2ADAPT() { includeSummary = includeSummary }.LoadAndMapDATFile(datFiles);
                if (CyviTor.MapHarvest2ADAPT.errors != null && CyviTor.MapHarvest2ADAPT.errors.Count > 0)
                {
                    // Mapper errors are static and are copied into the current error list, which
                    // during Import is the list that Import fills.
                    errors.AddRange(CyviTor.MapHarvest2ADAPT.errors);
                }
            }
            else if(fileName.StartsWith("field_map_"))
            {
                dataModel = new CyviTor.MapPlanting2ADAPT() { includeSummary = includeSummary }.LoadAndMapDATFile(datFiles);
                if (CyviTor.MapPlanting2ADAPT.errors != null && CyviTor.MapPlanting2ADAPT.errors.Count > 0)
                {
                    errors.AddRange(CyviTor.MapPlanting2ADAPT.errors);
                }
            }
            

            setDisplayName(dataModel);
            // The lowercased first file name becomes the catalog description.
            dataModel.Catalog.Description = fileName;
            return dataModel;
        }

        /// <summary>
        /// Given a selection of regular and higher resolution .dat files, select only the regular (1Hz) data unless there is no regular data available.
        /// </summary>
        /// <param name="allFiles"></param>
        /// <returns></returns>
        internal static IEnumerable<FileInfo> GetUniqueFiles(IEnumerable<FileInfo> allFiles)
        {
            
            // Results come in the order liquid, planting, harvest, and each mapper decides which
            // of its own files to keep.
            var files = new List<FileInfo>();

            var liquidFiles = allFiles.Where(x => x.Name.ToLowerInvariant().StartsWith("liquid_map_"));
            files.AddRange(MapAsApplied2ADAPT.getUniqueFiles(liquidFiles));

            var plantingFiles = allFiles.Where(x => x.Name.ToLowerInvariant().StartsWith("field_map_"));
            files.AddRange(MapPlanting2ADAPT.getUniqueFiles(plantingFiles));

            var harvestFiles = allFiles.Where(x => x.Name.ToLowerInvariant().StartsWith("harvest_"));
            files.AddRange(MapHarvest2ADAPT.getUniqueFiles(harvestFiles));
            
            return files;
        }

        /// <summary>
        /// Set the display name using the AEF/Client Name/Version
        /// </summary>
        /// <param name="dataModel"></param>
        private void setDisplayName(ApplicationDataModel dataModel)
        {
            // Only machine device elements with a serial number count, taken in catalog order.
            List<string> serialNumbers = dataModel.Catalog.DeviceElements.Where(x => x.DeviceElementType == DeviceElementTypeEnum.Machine)
                                                                         .Where(m => m.SerialNumber != null)
                                                                         .Select(m => m.SerialNumber)
                                                                         .ToList();

            // If there is no machine serial, or the first serial is not a 32-bit integer, the
            // proprietary values are left unchanged.
            if (serialNumbers.Count == 0)
                return;

            // Holds the first serial in list order.
            int lowest = 0;
            if (!int.TryParse(serialNumbers.First(), out lowest))
                return;

            // Numbers outside every range keep UNKNOWN. For example, 10500000 falls in the
            // 10000000–10999999 branch, while 7000000 stays UNKNOWN.
            string name = "UNKNOWN";

            if (lowest == 8000000)
            {
                name = "20/20";
            }
            else if (lowest == 8000001)
            {
                name = "DATA INBOX UPLOAD";
            }
            else if (lowest >= 8000002 && lowest <= 9000000)
            {
                name = "20/20";
            }
            else if (lowest >= 9000001 && lowest <= 9999999)
            {
                name = "20/20 GEN3";
            }
            else
            if (lowest >= 10000000 && lowest <= 10999999)
            {
                name = "DRIVE";
            }
            else
            if (lowest >= 11000000 && lowest <= 11999999)
            {
                name = "WDS";
            }

            ProprietaryValue pv = new ProprietaryValue();
            // The key is the count before adding, so on a model with no proprietary values this
            // entry gets key 0.
            pv.Key = dataModel.ProprietaryValues.Count;
            pv.Value = name;
            dataModel.ProprietaryValues.Add(pv);

        }

        /// <summary>
        /// Import liquid map, harvest and planting files
        /// </summary>
        /// <param name="dataPath"></param>
        /// <param name="properties"></param>
        /// <returns></returns>
        public IList<ApplicationDataModel> Import(string dataPath, Properties properties = null)
        {
            // Both fields point at one new list, so mapper errors that ImportDatFile copies into
            // errors show up in Errors. Each Import starts with an empty error list.
            errorList = new List<IError>();
            errors = errorList;

            bool includeSummary = true;
            string value;
            bool blnValue;
            // Summaries default to on. Only an IncludeSummary property that parses as a bool
            // changes that, so a value such as "no" is ignored.
            if (properties != null && properties.GetAllProperties().TryGetValue("IncludeSummary", out value) &&
                bool.TryParse(value, out blnValue))
            {
                includeSummary = blnValue;
            }
            var adms = new List<ApplicationDataModel>();
            var filePartition = scanDataPath(dataPath);
            foreach (var group in filePartition)
            {
                // A failing group is recorded and skipped, so the returned list holds only the
                // groups that mapped.
                try
                {
                    List<FileInfo> datFiles = group.ToList();
                    var applicationDataModel = this.ImportDatFile(datFiles,includeSummary);
                    adms.Add(applicationDataModel);


                }
                catch (Exception err)
                {
                    errorList.Add(new CyviTorError(err));
                }

            }
            return adms;
        }

        /// <summary>
        /// Backs Errors, and is replaced on each Import.
        /// </summary>
        private List<IError> errorList = new List<IError>();

        public void Export(ApplicationDataModel dataModel, string exportPath, Properties properties = null)
        {
            // Always throws, because this plugin only imports.
            throw new NotSupportedException("Export is not supported.");
        }

        /// <summary>
        /// The list ImportDatFile appends mapper errors to. Import points it at errorList, and
        /// ValidateDataOnCard replaces it with its own list.
        /// </summary>
        private List<IError> errors = new List<IError>();

    }


}
