/*
 * Keyed group of guidance patterns held in an IsDeleteSet built from the given sequence; a null
 * sequence starts the set empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Guidance
{
    public class PatternGroup : BaseObject
    {
        public PatternGroup(string key, IEnumerable<Pattern> patterns = null)
            : base(key)
        {
            Patterns = new IsDeleteSet<Pattern>(patterns ?? Enumerable.Empty<Pattern>());
        }

        public IIsDeletedSet<Pattern> Patterns { get; private set; }
    }
}
