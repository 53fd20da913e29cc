/*
 * Curve pattern tagged with an optional swath number.
 */
namespace Brimeto.Ag.FarmModel.Guidance
{
    public class MultiSwathLine : Curve
    {
        public MultiSwathLine(string key)
            : base(key)
        {
        }

        public int? SwathNumber { get; set; }
    }
}
