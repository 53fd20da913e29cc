namespace TorraNor.Resource.Data
{
    public enum mpnLayerType
    {
        SoilSample,
        FertilizerRec,
        NutrientRec,
        GeneralSoil,
        Variety
    }

    public enum mpnSpatialType
    {
        Vector
    }

    /// <summary>What a cross-reference (attribute mapping) template maps.</summary>
    public enum mpnXRefType
    {
        SoilSample
    }
}
