using System;
using System.Collections.Generic;
using NetTopologySuite.Geometries;
using TorraNor.GIS.Data;
using TorraNor.Resource.Data;
using TorraNor.Resource.Definitions;
using TorraNor.Resource.Interfaces.Domains;

namespace TorraNor.Resource.Interfaces
{
    /// <summary>Reads from the resource data store.</summary>
    public interface ImpnResourcesReadOnly
    {
        mpnResourceDataSet GetDomainWithChildren(Guid domainKey, int cropYear, mpnDomainDetailLevel detailLevel);

        IEnumerable<mpnLayerTemplateDefinition> GetLayerTemplates();
    }

    /// <summary>Saves domain rows to the resource data store.</summary>
    public interface ImpnResources
    {
        void AddBusiness(mpnResourceDataSet.BusinessRow business);
        void AddBusinessCropYear(mpnResourceDataSet.BusinessCropYearRow businessCropYear);
        void AddFarm(mpnResourceDataSet.FarmRow farm, int cropYear);
        void AddField(mpnResourceDataSet.FieldRow field, int cropYear);
    }

    /// <summary>Saves layers and their features.</summary>
    public interface ImpnLayers
    {
        void AddLayer(mpnResourceDataSet.LayerRow layer);
        void AddFeatureSet(Guid layerKey, mpnGISFeatureSet featureSet);
    }

    /// <summary>The base data the service holds for any place (soil survey).</summary>
    public interface ImpnBaseData
    {
        mpnGISFeatureSet GetSoilTypeDataSet(Geometry boundary);
    }
}
