using TorraNor.GIS;
using TorraNor.Resource.Data;

namespace TorraNor.Resource.Interfaces.Domains
{
    /// <summary>How much below a domain a read brings.</summary>
    public enum mpnDomainDetailLevel
    {
        Grower
    }

    /// <summary>Edits of domains that the data service works out (locations, boundaries).</summary>
    public interface ImpnDomainEditor
    {
        bool UpdateFarmLocation(mpnResourceDataSet.FarmRow farm);
        bool UpdateFieldWithGeometry(mpnResourceDataSet.FieldRow field, mpnGeometry geometry);
    }
}
