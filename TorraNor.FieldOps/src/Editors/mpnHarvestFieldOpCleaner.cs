using System.Linq;
using TorraNor.FieldOps.Enumerations;

namespace TorraNor.FieldOps.Editors
{
    /// <summary>Tidies harvest operations after a card read.</summary>
    public static class mpnHarvestFieldOpCleaner
    {
        /// <summary>
        /// Drops the op regions of harvest operations in which no site is mappable: nothing was
        /// harvested there that could go on a yield map.
        /// </summary>
        public static void FixHarvestFieldOps(mpnFieldOps fieldOps)
        {
            foreach (mpnFieldOpRow fieldOp in fieldOps.Where(f => f.TaskType.HasFlag(mpnFieldOpTaskTypes.Harvesting)))
            {
                fieldOp.OpRegions.RemoveAll(r => !r.FCD.Sites.Any(s => s.Mappable));
            }
        }
    }
}
