/*
 * Curve pattern with no members beyond those of Curve.
 */
namespace Brimeto.Ag.FarmModel.Guidance
{
    public class Spiral : Curve
    {
        public Spiral(string key)
            : base(key)
        {
        }
    }
}
