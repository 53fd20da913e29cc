/*
 * A keyed model object with nothing beyond what BaseObject supplies.
 */
namespace Brimeto.Ag.FarmModel
{
    public class Tag : BaseObject
    {
        public Tag(string key)
            : base(key)
        {
        }
    }
}
