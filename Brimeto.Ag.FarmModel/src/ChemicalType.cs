/*
 * Chemical product categories keyed by integer value. Names such as Adjuvant or GROWTH_REGULATOR
 * are aliases that share an earlier member's value, so parsing either name gives the same value.
 * Harvesting through TERMITICIDE add the new values 9 to 12.
 */
namespace Brimeto.Ag.FarmModel
{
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
        Rodenticide = 8,

        // Other spellings of the types above, used by the format plug-ins.
        Unknown = UNKNOWN,
        Adjuvant = Adjuvent,
        GrowthRegulator = Growth_Regulator,
        GROWTH_REGULATOR = Growth_Regulator,
        PlantGrowthRegulator = Growth_Regulator,
        FUNGICIDE = Fungicide,
        HERBICIDE = Herbicide,
        INSECTICIDE = Insecticide,
        Harvesting = 9,
        INSECT_REPELLENT = 10,
        PESTICIDE = 11,
        TERMITICIDE = 12
    }
}
