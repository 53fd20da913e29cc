/*
 * Keyed group of multi-swath lines; the constructor copies the given sequence into a new list, and
 * null gives an empty list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Guidance
{
    public class MultiSwathGroup : BaseObject
    {
        public MultiSwathGroup(string key, IEnumerable<MultiSwathLine> lines = null)
            : base(key)
        {
            Lines = (lines ?? Enumerable.Empty<MultiSwathLine>()).ToList();
        }

        public IList<MultiSwathLine> Lines { get; private set; }
    }
}
