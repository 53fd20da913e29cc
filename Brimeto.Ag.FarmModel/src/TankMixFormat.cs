namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// How a tank mix recipe is given.
    /// </summary>
    public enum TankMixFormat
    {
        ProductPerBulkProduct,
        UsePreMixed,
    }
}
