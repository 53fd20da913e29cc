/*
 * Gathers clients, farms, fields, crops and seed products from the writer's resource and product
 * data sets and writes them out for the display units. AddResources fills the shared collections,
 * either from one work item or from whole tables, and writes a boundary shapefile for each new
 * field or crop zone as it goes. EndPublish then writes everything collected into one
 * tab-separated configuration file and the boundaries into FieldView.json; anything added after it
 * is not written. Entries are keyed by Guid, so repeated calls add each domain, crop and product
 * once.
 */
using AgGateway.ADAPT.MITEVEX.EventArgs;
using GeoJSON.Net.Feature;
using TorraNor.LandeFen.CardManager;
using TorraNor.Geometry;
using TorraNor.Geometry.GeoJSON;
using TorraNor.GIS.Data;
using TorraNor.GIS.DataProviders.Shapefile;
using TorraNor.Resource.Data;
using TorraNor.Resource.Interfaces.Domains;
using TorraNor.Utilities;
using TorraNor.Utilities.Strings;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    public class ResourceWriter
    {
        /// <summary>
        /// Subfolder of the output path that receives one shapefile per exported field or crop
        /// zone.
        /// </summary>
        internal const string DATA_FOLDER_NAME = @"SendTo2020";

        internal const string SEED_SENSE_NAME = @"2020 SeedSense";
        internal const string BUSINESS_NAME = @"Business";
        internal const string FARM_NAME = @"Farm";
        internal const string FIELD_NAME = @"Field";
        internal const string CROP_NAME = @"Crop";
        internal const string AREA_NAME = @"Area";

        private readonly mpnCardWriter _writer; 

        private readonly Clients _clients;
        private readonly Farms _farms;
        private readonly Fields _fields;

        private readonly SetupProducts _products;
        /// <summary>
        /// _cropNames maps each crop key to its exported name and _crops holds the same names for
        /// the crop section; AddProduct looks up a product's crop in _cropNames.
        /// </summary>
        private readonly HashSet<String> _crops;
        private readonly Dictionary<Guid,String> _cropNames;

        private readonly FeatureCollection _fieldViewDomains;
        /// <summary>
        /// Crops, fields and products each have their own factory, so a name is passed only through
        /// the factory of its kind; fields and crop zones share one.
        /// </summary>
        private readonly mpnUniqueNameFactory _uniqueCropNameFactory;
        private readonly mpnUniqueNameFactory _uniqueFieldNameFactory;
        private readonly mpnUniqueNameFactory _uniqueProductNameFactory;

        public ResourceWriter(mpnCardWriter writer)
        {
            _writer = writer;
            _clients = new Clients();
            _farms = new Farms();
            _fields = new Fields();
            _products = new SetupProducts();
            _crops = new HashSet<String>();
            _cropNames = new Dictionary<Guid, String>();
            _fieldViewDomains = new FeatureCollection();

            _uniqueCropNameFactory = new mpnUniqueNameFactory(30);
            _uniqueFieldNameFactory = new mpnUniqueNameFactory(30);
            _uniqueProductNameFactory = new mpnUniqueNameFactory(30);
        }

        /*Write Out Screen Config Files for 20/20SeedSense*/
        internal void EndPublish(mpnDiagnostics diagnostics)
        {
            //Create CFG Files:
            String seedSenseFolder = Path.Combine(_writer.OutputPath, SEED_SENSE_NAME);
            Directory.CreateDirectory(seedSenseFolder);

            // All sections go into this single writer in a fixed order: header, client, farm and
            // field sections, crop section, then seed hybrid section.
            StreamWriter sw = new StreamWriter(Path.Combine(seedSenseFolder, "SeedSense_PlantCfg.cfg"));
            sw.WriteLine("[20/20 SeedSense Configuration]");
            sw.WriteLine("display_unit_software_version=2016.1.0");

            //Need a default resources for fields to be selectable on Display Units:
            if (_clients.Count > 0)
            {
                //[Client Configurations] [Farm Configurations] [Field Configurations]
                WriteDomains(sw, _clients, _farms, _fields, diagnostics);

                // When no client was collected, both the domain sections and FieldView.json are
                // skipped.
                File.WriteAllText(Path.Combine(_writer.OutputPath, "FieldView.json"), JsonConvert.SerializeObject(_fieldViewDomains));
            }

            // Each crop gets one row with crop_selected set to No and the same fixed values under
            // the other headers; only the crop name varies.
            if(_crops.Count > 0)
            {
                sw.WriteLine(@"[Crop Configurations]");
                sw.WriteLine(@"crop_selected" + "\t" + @"crop_name" + "\t" + @"population_alert_deviation" + "\t" + @"population_alarm_low_pct" + "\t" + @"singulation_alert_limit" + "\t" + @"spacing_alert_limit" + "\t" + @"ride_quality_alert_limit" + "\t" + @"ground_contact_alert_limit" + "\t" + @"ear_loss_per_skip" + "\t" + @"ear_loss_per_double" + "\t" + @"ear_loss_per_severe_misplacement" + "\t" + @"ear_loss_per_moderate_misplacement" + "\t" + @"ears_per_bushel" + "\t" + @"price_per_bushel" + "\t" + @"loss_good_threshold" + "\t" + @"loss_alert_threshold" + "\t" + @"loss_alarm_threshold" + "\t");
                foreach (String crop in _crops)
                {
                    sw.WriteLine(@"No" + "\t" + crop + "\t" + @"1000" + "\t" + @"80%" + "\t" + @"98.5%" + "\t" + @"90%"
                        + "\t" + @"90%" + "\t" + @"95%" + "\t" + @"0.8" + "\t" + @"0.4" + "\t" + @"0.2" + "\t" + @"0.1" + "\t" + @"140" + "\t" + @"2.50" + "\t" + @"4.00" + "\t" + @"7.50" + "\t" + @"20.00" + "\t");
                }

            }

            // Product rows name their crop by the exported crop name that AddProduct copied from
            // _cropNames.
            if(_products.Count > 0)
            {
                if (!_products.WriteProducts(sw))
                {
                    diagnostics.Add(mpnDiagnosticType.Error, "Seeds failed to export", "", "",
                        102, "EndPublish");
                }
            }
            
            //Close session
            sw.Close();
        }


        /// <summary>
        /// With a work item, only the business, farm and field above its domain and the crops and
        /// seed products of its prescriptions are added. Without one, whole tables are added as
        /// ExportResourceTypes allows. Any exception stops the remaining additions and becomes one
        /// Fatal diagnostic, and the duplicate-name check runs either way.
        /// </summary>
        internal void AddResources(mpnDiagnostics diagnostics, mpnVRAWorkItem workItem = null)
        {
            // This local is passed by reference, so the numbers run on across AddField calls.
            int fieldNumber = 0;

            // fieldNumber restarts at 0 on each call, so entries added by a later call are
            // numbered from 1 again.
            try
            { 
                if (workItem != null)
                {
                    // The key is tried as a crop zone first, then as a field. If neither matches,
                    // domain stays null and AddGrower receives null; its NullReferenceException
                    // becomes the Fatal diagnostic below.
                    ImpnDomain domain = _writer.ResourceDataSet.CropZone.FindByCropZoneKey(workItem.DomainKey);

                    if (domain == null)
                        domain = _writer.ResourceDataSet.Field.FindByFieldKey(workItem.DomainKey);

                    mpnResourceDataSet.BusinessRow business = null;
                    mpnResourceDataSet.FarmRow farm = null;
                    mpnResourceDataSet.FieldRow field = null;

                    //Getting the Field Level Keys
                    if (domain is ImpnField)
                    {
                        business = domain.Parent.Parent as mpnResourceDataSet.BusinessRow;
                        farm = domain.Parent as mpnResourceDataSet.FarmRow;
                        field = domain as mpnResourceDataSet.FieldRow;
                    }
                    else if (domain is ImpnCropZone)
                    {
                        business = domain.Parent.Parent.Parent as mpnResourceDataSet.BusinessRow;
                        farm = domain.Parent.Parent as mpnResourceDataSet.FarmRow;
                        field = domain.Parent as mpnResourceDataSet.FieldRow;
                    }

                    // Each of these also copies the stored, possibly shortened, name back onto the
                    // work item.
                    AddGrower(business,workItem);
                    AddFarm(farm, workItem);
                    AddField(field, ref fieldNumber, workItem);

                    foreach (var pr in workItem.Prescriptions)
                    {
                        foreach (var prd in pr.Products)
                        {
                            //Get Product Row
                            mpnProductDataSet.ProductsRow productsRow = _writer.GetProductsRowFromPrescribedProduct(prd);
                            mpnResourceDataSet.CropRow cropRow = null;

                            if (!productsRow.IsCropKeyNull())
                            {
                                cropRow = _writer.ResourceDataSet.Crop.FindByCropKey(productsRow.CropKey);
                            }

                            // The crop must be registered before AddProduct; a seed product whose
                            // crop key is missing from _cropNames throws InvalidOperationException
                            // and ends this call.
                            if (cropRow != null)
                            {
                                AddCrop(cropRow);
                            }

                            AddProduct(productsRow);
                        }
                    }
                }
                else
                {
                    if (_writer.Configuration.ExportResourceTypes.HasFlag(mpnVRAExportResourceTypes.Resources))
                    {
                        // Write Business
                        foreach (mpnResourceDataSet.BusinessRow business in _writer.ResourceDataSet.Business)
                        {
                            AddGrower(business, workItem);
                        }

                        // Write Farm
                        foreach (mpnResourceDataSet.FarmRow farm in _writer.ResourceDataSet.Farm)
                        {
                            AddFarm(farm, workItem);
                        }

                        // Write Field
                        foreach (mpnResourceDataSet.FieldRow field in _writer.ResourceDataSet.Field)
                        {
                            AddField(field, ref fieldNumber, workItem);
                        }
                    }

                    // Write Crop
                    // written even when just resources are being exported, because Product depends on Crop
                    foreach (mpnResourceDataSet.CropRow crop in _writer.ResourceDataSet.Crop)
                    {
                        AddCrop(crop);
                    }

                    // Products come after every crop so AddProduct can find each product's crop
                    // name.
                    if (_writer.Configuration.ExportResourceTypes.HasFlag(mpnVRAExportResourceTypes.Products))
                    {
                        // Write Product
                        foreach (mpnProductDataSet.ProductsRow product in _writer.ProductDataSet.Products)
                        {
                            AddProduct(product);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Entries added before the exception stay in the collections and are still written
                // by EndPublish.
                diagnostics.Add(mpnDiagnosticType.Fatal, e.Message, "Unexpected Domain Error", "",
                    200, "AddResources");
            }
            finally
            {
                try //Check for duplicate field names
                {
                    foreach (Field field in this._fields)
                    {
                        // Each field whose name occurs more than once adds its own diagnostic, so
                        // two fields both named North produce two errors.
                        if (_fields.Count(item => item.Name == field.Name) > 1)
                        {
                            diagnostics.Add(mpnDiagnosticType.Error, field.Name.ToString() + " has the same name as another field when exported to the 20/20",
                                "", "",
                                211, "AddResources");
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Adds the business as a client the first time its key is seen. When a work item is given,
        /// its GrowerName comes from the stored client, so it may be cut to 30 characters.
        /// </summary>
        private void AddGrower(mpnResourceDataSet.BusinessRow grower, mpnVRAWorkItem item)
        {
            if (!_clients.Contains(grower.Key))
            {
                _clients.Add(new Client(grower.Key, grower.Name));
            }

            if (item != null)
            {
                item.GrowerName = _clients[grower.Key].Name;
            }
        }

        private void AddFarm(mpnResourceDataSet.FarmRow farm, mpnVRAWorkItem item)
        {
            // The client name comes from the farm's business row as it stands, without the
            // 30-character cut that Client applies.
            if (!_farms.Contains(farm.Key))
            {
                _farms.Add(new Farm(farm.Key, farm.Name, 
                    farm.BusinessRow.Name));
            }

            if (item != null)
            {
                item.FarmName = _farms[farm.Key].Name;
            }
        }

        /// <summary>
        /// Adds a field the first time its key is seen and writes its shapefile; with two or more
        /// crop zones, each zone becomes a further entry. For example, a new field North with zones
        /// A and B, reached with fieldNumber at 0, becomes North, North_A and North_B numbered 1, 2
        /// and 3.
        /// </summary>
        private void AddField(mpnResourceDataSet.FieldRow field, ref int fieldNumber, mpnVRAWorkItem item)
        {
            if (!_fields.Contains(field.Key))
            {
                // The number is taken before the export is tried, so if the shapefile write
                // throws, the number is used up and no entry is added.
                fieldNumber += 1;
                String fieldName = field.Name;
                
                fieldName = GetSafeName(fieldName, _uniqueFieldNameFactory);

                //////////EXPORT SHAPEFILE
                bool exportedShapes = false;
                // The shapefile name uses the raw business, farm and field names, not the unique
                // field name, and is made filename-safe before being cut to 61 characters.
                String shapefileName = field.FarmRow.BusinessRow.Name + "_" + field.FarmRow.Name + "_" + field.Name;
                shapefileName = mpnStringEx.AsValidFilename(shapefileName, true);
                String folder = Path.Combine(_writer.OutputPath, DATA_FOLDER_NAME);
                String pathbase = Path.Combine(folder, shapefileName.Length > 61 ? shapefileName.Substring(0, 61) : shapefileName);

                // The empty catch below swallows any exception from here on, leaving out the field
                // or whichever crop zones were not yet added.
                try
                {

                    mpnGISVectorFeatureSet set = new mpnGISVectorFeatureSet();
                    set.Attributes.AddGroupAttribute(BUSINESS_NAME, 64);
                    set.Attributes.AddGroupAttribute(FARM_NAME, 64);
                    set.Attributes.AddGroupAttribute(FIELD_NAME, 64);

                    mpnGISVectorFeature feature = set.AddFeature(field.Boundary.Geometry);
                    
                    feature[BUSINESS_NAME] = field.FarmRow.BusinessRow.Name;
                    feature[FARM_NAME] = field.FarmRow.Name;
                    feature[FIELD_NAME] = field.Name;

                    mpnShapefileWriter.Write(pathbase + ".shp", set);
                    exportedShapes = true;

                    // The entry is added only after the shapefile write returned; its FileName is
                    // the 61-character-limited base name without the .shp extension.
                    _fields.Add(new Field(field.Key, fieldName, fieldNumber, field.FarmRow.BusinessRow.Name, field.FarmRow.Name,
                        (double)field.ReportedArea, exportedShapes ? shapefileName.Length > 61 ? shapefileName.Substring(0, 61) : shapefileName : ""));
                    AddFieldViewDomain(field);
                    #region CropZoneExport
                    //Get Cropzone Fields seperately and modify
                    if (field.GetCropZoneRows().Length > 1)
                    {
                        // A field with one crop zone is exported as the field alone; with more,
                        // each zone not yet present is exported as well.
                        foreach (mpnResourceDataSet.CropZoneRow cropzone in field.GetCropZoneRows())
                        {
                            if (!this._fields.Contains(cropzone.Key))
                            {
                                fieldNumber += 1;
                                // North and A give North_A, which is then cut to 30 characters and
                                // passed through the field factory.
                                String fieldName_cz = cropzone.FieldRow.Name + "_" + cropzone.Name;
                                fieldName_cz = GetSafeName(fieldName_cz, _uniqueFieldNameFactory);
                                exportedShapes = false;
                                shapefileName = cropzone.FieldRow.FarmRow.BusinessRow.Name + "_" + cropzone.FieldRow.FarmRow.Name + "_" + cropzone.FieldRow.Name + "_" + cropzone.Name;
                                shapefileName = mpnStringEx.AsValidFilename(shapefileName, true);
                                pathbase = Path.Combine(folder, shapefileName.Length > 61 ? shapefileName.Substring(0, 61) : shapefileName);

                                set = new mpnGISVectorFeatureSet();
                                set.Attributes.AddGroupAttribute(BUSINESS_NAME, 64);
                                set.Attributes.AddGroupAttribute(FARM_NAME, 64);
                                set.Attributes.AddGroupAttribute(FIELD_NAME, 64);

                                feature = set.AddFeature(cropzone.Boundary.Geometry);

                                feature[BUSINESS_NAME] = cropzone.FieldRow.FarmRow.BusinessRow.Name;
                                feature[FARM_NAME] = cropzone.FieldRow.FarmRow.Name;
                                feature[FIELD_NAME] = cropzone.FieldRow.Name + "_" + cropzone.Name;
                                
                                mpnShapefileWriter.Write(pathbase + ".shp", set);
                                exportedShapes = true;

                                _fields.Add(new Field(cropzone.Key, fieldName_cz, fieldNumber, cropzone.FieldRow.FarmRow.BusinessRow.Name, cropzone.FieldRow.FarmRow.Name,
                        (double)cropzone.ReportedArea, exportedShapes ? shapefileName.Length > 61 ? shapefileName.Substring(0, 61) : shapefileName : ""));
                                AddFieldViewDomain(cropzone);
                            }
                        }
                    }
                    #endregion
                }
                catch { }
            }

            if (item != null)
            {
                // DomainKey may be a field or a crop zone key. A crop zone of a field with a
                // single zone has no entry, so FieldName is left as it was.
                if(_fields.Contains(item.DomainKey))
                    item.FieldName = _fields[item.DomainKey].Name;
            }
        }

        /// <summary>
        /// Adds a feature only when the boundary has geometry whose GeoJSON type is Polygon or
        /// MultiPolygon; other types are left out.
        /// </summary>
        private void AddFieldViewDomain(ImpnDomainRow domain)
        {
            if (domain is mpnResourceDataSet.CropZoneRow)
            {
                mpnResourceDataSet.CropZoneRow cropzone = domain as mpnResourceDataSet.CropZoneRow;
                if(cropzone.Boundary.HasGeometry)
                {
                    var gjson = cropzone.Boundary.Geometry.ToGeoJSONObject();

                    if (gjson.Type == GeoJSON.Net.GeoJSONObjectType.Polygon || gjson.Type == GeoJSON.Net.GeoJSONObjectType.MultiPolygon)
                    {
                        var f = new Feature(gjson);
                        // A crop zone feature carries its parent field's name, not the zone's own
                        // name.
                        f.Properties.Add("fieldName", cropzone.FieldRow.Name);
                        f.Properties.Add("farmName", cropzone.FieldRow.FarmRow.Name);
                        f.Properties.Add("clientName", cropzone.FieldRow.FarmRow.BusinessRow.Name);
                        _fieldViewDomains.Features.Add(f);
                    }
                }
            }
            else
            {
                mpnResourceDataSet.FieldRow field = domain as mpnResourceDataSet.FieldRow;
                if (field.Boundary.HasGeometry)
                {
                    var gjson = field.Boundary.Geometry.ToGeoJSONObject();

                    if (gjson.Type == GeoJSON.Net.GeoJSONObjectType.Polygon || gjson.Type == GeoJSON.Net.GeoJSONObjectType.MultiPolygon)
                    {
                        var f = new Feature(gjson);
                        f.Properties.Add("fieldName", field.Name);
                        f.Properties.Add("farmName", field.FarmRow.Name);
                        f.Properties.Add("clientName", field.FarmRow.BusinessRow.Name);
                        _fieldViewDomains.Features.Add(f);
                    }
                }
            }
        }

        /// <summary>
        /// Field failures are reported as Fatal, client and farm failures as Error.
        /// </summary>
        private static void WriteDomains(StreamWriter sw, Clients clients, Farms farms, Fields fields, mpnDiagnostics diagnostics)
        {
            //Writing Client
            if (!clients.WriteClients(sw))
            {
                diagnostics.Add(mpnDiagnosticType.Error, "Clients failed to export", "", "",
                        371, "WriteDomains");
            }

            //Writing Farms
            if (!farms.WriteFarms(sw))
            {
                diagnostics.Add(mpnDiagnosticType.Error, "Farms failed to export", "", "",
                        376, "WriteDomains");
            }

            //Writing Fields
            if (!fields.WriteFields(sw))
            {
                diagnostics.Add(mpnDiagnosticType.Fatal, "Fields failed to export", "", "",
                        381, "WriteDomains");
            }
        }

        /// <summary>
        /// Registers a crop once per CropKey: the name is cut to 16 characters, then passed through
        /// the crop factory. The result is used by the crop section and by that crop's products,
        /// and identical results appear once in the name set.
        /// </summary>
        private void AddCrop(mpnResourceDataSet.CropRow crop)
        {
            String cropname = crop.Name.Length > 16 ? crop.Name.Substring(0, 16) : crop.Name;

            if (!_cropNames.ContainsKey(crop.CropKey))
            {
                cropname = GetSafeName(cropname, _uniqueCropNameFactory);
                _cropNames.Add(crop.CropKey, cropname);
                _crops.Add(cropname);
            }
        }

        /// <summary>
        /// Only products whose category is SeedCorn are kept. The name goes through the product
        /// factory and the result is then cut to 20 characters.
        /// </summary>
        private void AddProduct(mpnProductDataSet.ProductsRow product)
        {
            if (ProductType.SeedCorn == (ProductType)product.ProductCategoriesRow.ProductType)
            {
                //Check to see if product has been already added to list
                if (!_products.Contains(product.ProductKey))
                {
                    //Product Name less than 20 characters for the CFG export
                    String shortName = GetSafeName(product.Name, _uniqueProductNameFactory);

                    shortName = shortName.Length > 20 ? shortName.Substring(0, 20) : shortName;
                    // Without a crop registered by AddCrop, the exception aborts the caller's loop
                    // and AddResources reports it as Fatal.
                    if (!product.IsCropKeyNull() && _cropNames.ContainsKey(product.CropKey))
                    {
                        _products.Add(new SetupProduct(product.ProductKey, _cropNames[product.CropKey], shortName));
                    }
                    else
                    {
                        throw new InvalidOperationException("Product Error: " + shortName + " does not have a valid crop assigned.");
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the first 30 characters, so a 42-character name becomes characters 0 to 29, then
        /// passes them to the factory if one is given. A null name throws NullReferenceException.
        /// </summary>
        private static string GetSafeName(string name, mpnUniqueNameFactory factory)
        {
            String uniqueName = name.Substring(0, name.Length > 30 ? 30 : name.Length);

            if (factory != null)
            {
                uniqueName = factory.GetUniqueName(uniqueName);
            }

            return uniqueName;
        }
    }
}
