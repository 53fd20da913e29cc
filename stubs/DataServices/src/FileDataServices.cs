// Stand-in for the program's data services behind mpnDSO: the resource data store (growers, farms,
// fields, layers, layer templates), its soil-survey base data and the ADS data-packet service.
// They are servers that cannot be had here; this keeps everything in files under one folder:
//   Resources.xml           the stored grower, crop-year, farm, field and layer rows
//   Layers/<key>.shp        the features of each stored layer
//   LayerTemplates.json     the layer templates (a list of mpnLayerTemplateDefinition), if any
//   BaseData/SoilTypes.shp  the soil survey that soil-type layers are cut from, if any
//   Packets/<key>/          each accepted data packet: packet.json and the uploaded files
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NetTopologySuite.Geometries;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorraNor.DataAccessLayer;
using TorraNor.DataAccessLayer.Definitions;
using TorraNor.GIS;
using TorraNor.GIS.Data;
using TorraNor.GIS.DataProviders.Shapefile;
using TorraNor.Resource.Data;
using TorraNor.Resource.Definitions;
using TorraNor.Resource.Interfaces;
using TorraNor.Resource.Interfaces.Domains;
using TorraNor.Utilities;
using TorraNor.Utilities.ADS;

namespace DataServices
{
    public class FileDataServices : ImpnRequests, ImpnResourcesReadOnly, ImpnResources, ImpnDomainEditor, ImpnLayers, ImpnBaseData
    {
        private readonly string _folder;

        public FileDataServices(string folder)
        {
            _folder = Directory.CreateDirectory(folder).FullName;
        }

        /// <summary>A data-service object for the user on these services.</summary>
        public mpnDSO CreateDSO(mpnUser user)
        {
            return new mpnDSO { User = user, Requests = this, ResourcesReadOnly = this, Resources = this, DomainEditor = this, Layers = this, BaseData = this };
        }

        private string ResourcesFile
        {
            get { return Path.Combine(_folder, "Resources.xml"); }
        }

        public mpnResourceDataSet LoadResources()
        {
            var resources = new mpnResourceDataSet();
            if (File.Exists(ResourcesFile))
            {
                resources.ReadXml(ResourcesFile, XmlReadMode.IgnoreSchema);
                resources.AcceptChanges();
            }
            return resources;
        }

        /// <summary>Adds the row to the store, or replaces the stored row of the same key.</summary>
        private void Save(DataRow row)
        {
            var resources = LoadResources();
            resources.Merge(new[] { row });
            resources.AcceptChanges();
            resources.WriteXml(ResourcesFile);
        }

        /// <summary>The grower with its crop year (the grower detail level).</summary>
        public mpnResourceDataSet GetDomainWithChildren(Guid domainKey, int cropYear, mpnDomainDetailLevel detailLevel)
        {
            var stored = LoadResources();
            var resources = new mpnResourceDataSet();
            foreach (var business in stored.Business.Where(b => b.BusinessKey == domainKey))
            {
                resources.Business.ImportRow(business);
            }
            foreach (var businessCropYear in stored.BusinessCropYear.Where(b => b.BusinessKey == domainKey && b.CropYear == cropYear))
            {
                resources.BusinessCropYear.ImportRow(businessCropYear);
            }
            resources.AcceptChanges();
            return resources;
        }

        public IEnumerable<mpnLayerTemplateDefinition> GetLayerTemplates()
        {
            var file = Path.Combine(_folder, "LayerTemplates.json");
            return File.Exists(file)
                ? JsonConvert.DeserializeObject<List<mpnLayerTemplateDefinition>>(File.ReadAllText(file))
                : new List<mpnLayerTemplateDefinition>();
        }

        public void AddBusiness(mpnResourceDataSet.BusinessRow business)
        {
            Save(business);
        }

        public void AddBusinessCropYear(mpnResourceDataSet.BusinessCropYearRow businessCropYear)
        {
            Save(businessCropYear);
        }

        // The stand-in keeps one set of farms and fields for all crop years.
        public void AddFarm(mpnResourceDataSet.FarmRow farm, int cropYear)
        {
            Save(farm);
        }

        public void AddField(mpnResourceDataSet.FieldRow field, int cropYear)
        {
            Save(field);
        }

        /// <summary>Places the farm at the centre of its stored fields' boundaries; false when none has one.</summary>
        public bool UpdateFarmLocation(mpnResourceDataSet.FarmRow farm)
        {
            var boundaries = LoadResources().Field.Where(f => f.FarmKey == farm.FarmKey)
                .Select(f => f.Boundary.Geometry).Where(g => g != null && !g.IsEmpty).ToList();
            if (boundaries.Count == 0)
            {
                return false;
            }
            var centre = GeometryFactory.Default.BuildGeometry(boundaries).Centroid;
            farm.Latitude = centre.Y;
            farm.Longitude = centre.X;
            return true;
        }

        /// <summary>Gives the field the boundary; false when the shape is no area.</summary>
        public bool UpdateFieldWithGeometry(mpnResourceDataSet.FieldRow field, mpnGeometry geometry)
        {
            if (geometry.Geometry == null || geometry.Geometry.IsEmpty || geometry.Geometry.Dimension != Dimension.Surface)
            {
                return false;
            }
            field.Boundary.Geometry = geometry.Geometry;
            return true;
        }

        public void AddLayer(mpnResourceDataSet.LayerRow layer)
        {
            Save(layer);
        }

        public void AddFeatureSet(Guid layerKey, mpnGISFeatureSet featureSet)
        {
            var folder = Directory.CreateDirectory(Path.Combine(_folder, "Layers")).FullName;
            mpnShapefileWriter.Write(Path.Combine(folder, layerKey + ".shp"), (mpnGISVectorFeatureSet)featureSet);
        }

        /// <summary>The soil survey's polygons cut to the boundary (none when the store has no survey).</summary>
        public mpnGISFeatureSet GetSoilTypeDataSet(Geometry boundary)
        {
            var file = Path.Combine(_folder, "BaseData", "SoilTypes.shp");
            return File.Exists(file)
                ? mpnGISFeatureSetFactory.CreateClippedFeatureSet(mpnShapefileReader.ReadIntoGISVectorFeatureSet(file), boundary)
                : new mpnGISVectorFeatureSet();
        }

        /// <summary>Keeps the packet with a copy of its files; refuses it when a file to upload is missing.</summary>
        public mpnDataPacketResponse SubmitADSDataPacket(mpnDataPacketRequest request)
        {
            var response = new mpnDataPacketResponse();
            foreach (var file in request.FilesToUpload.Where(f => !File.Exists(f)))
            {
                response.Diagnostics.Add(mpnDiagnosticType.Error, $"File to upload not found: {file}", request.DomainName, "SubmitADSDataPacket");
            }
            if (response.Diagnostics.Count > 0)
            {
                return response;
            }

            var key = Guid.NewGuid();
            var folder = Directory.CreateDirectory(Path.Combine(_folder, "Packets", key.ToString())).FullName;
            foreach (var file in request.FilesToUpload)
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            var packet = new
            {
                request.PacketType,
                Content = new JRaw(request.Json),
                request.SendToAddresses,
                request.DomainKey,
                request.DomainName,
                Files = request.FilesToUpload.Select(Path.GetFileName)
            };
            File.WriteAllText(Path.Combine(folder, "packet.json"), JsonConvert.SerializeObject(packet, Formatting.Indented));
            response.DataPacketKey = key;
            return response;
        }
    }
}
