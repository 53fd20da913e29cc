namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Physical form of a product, with Unknown as the zero default.
    /// </summary>
    public enum ProductForm
    {
        Unknown = 0,
        Liquid = 1,
        Solid = 2,
        Anhydrous = 3,
        Seed = 4,
        GranularSeed = 5
    }
}
