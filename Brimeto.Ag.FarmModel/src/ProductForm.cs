/*
 * Physical product forms keyed by integer value. Later names are either aliases of earlier values,
 * as Dry and Granular are of Solid, or new values from Gas at 6 through HarvestedCrop at 14.
 */
namespace Brimeto.Ag.FarmModel
{
    public enum ProductForm
    {
        Unknown = 0,
        Liquid = 1,
        Solid = 2,
        Anhydrous = 3,
        Seed = 4,
        GranularSeed = 5,

        // Other spellings of the forms above, used by the format plug-ins.
        UNKNOWN = Unknown,
        NA = Unknown,
        LIQUID = Liquid,
        SOLID = Solid,
        Dry = Solid,
        Granular = Solid,
        SEED = Seed,
        RowCropSeed = Seed,
        Gas = 6,
        GAS = Gas,
        Slurry = 7,
        Semisolid = 8,
        Bulk = 9,
        DryInoculant = 10,
        Solution = 11,
        Particulate = 12,
        Unspecified = 13,
        HarvestedCrop = 14
    }
}
