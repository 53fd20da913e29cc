namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// One product's quantity and area totals within a session.
    /// </summary>
    public class ProductUse
    {
        public Product Product { get; set; }
        public ValueTotals QuantityTotals { get; } = new ValueTotals();
        public ValueTotals AreaTotals { get; } = new ValueTotals();
    }
}
