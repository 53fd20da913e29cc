/*
 * A keyed Product subtype with no members of its own.
 */
namespace Brimeto.Ag.FarmModel
{
    public class Water : Product
    {
        public Water(string key)
            : base(key)
        {
        }
    }
}
