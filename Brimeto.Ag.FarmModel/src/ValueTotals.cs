/*
 * Pairs an optional reported value with an estimated one, which Summary fills in.
 */
namespace Brimeto.Ag.FarmModel
{
    public class ValueTotals
    {
        public double? Reported { get; set; }
        public double Estimated { get; set; }
    }
}
