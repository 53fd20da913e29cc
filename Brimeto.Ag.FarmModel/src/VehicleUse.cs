/*
 * Links a vehicle to its area and time totals, whose estimates Summary fills in.
 */
namespace Brimeto.Ag.FarmModel
{
    public class VehicleUse
    {
        public Vehicle Vehicle { get; set; }
        public ValueTotals AreaTotals { get; } = new ValueTotals();
        public ValueTotals TimeTotals { get; } = new ValueTotals();
    }
}
