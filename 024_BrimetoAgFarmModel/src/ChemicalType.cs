namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Crop-protection category of a chemical product, with UNKNOWN as the zero default.
    /// </summary>
    public enum ChemicalType
    {
        UNKNOWN = 0,
        Adjuvent = 1,
        Fungicide = 2,
        Growth_Regulator = 3,
        Herbicide = 4,
        Insecticide = 5,
        Nematicide = 6,
        Other = 7,
        Rodenticide = 8
    }
}
