/*
 * Pairs an implement with area and time totals; the constructor creates both totals objects, which
 * can be changed but not replaced.
 */
namespace Brimeto.Ag.FarmModel
{
    public class ImplementUse
    {
        public ImplementUse()
        {
            AreaTotals = new ValueTotals();
            TimeTotals = new ValueTotals();
        }

        public Implement Implement { get; set; }

        public ValueTotals AreaTotals { get; private set; }

        public ValueTotals TimeTotals { get; private set; }
    }
}
