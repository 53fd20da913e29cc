using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Holds lines as a plain list; nothing connects one line to the next.
    /// </summary>
    public class MultiLine : List<Line>, IGeometry
    {
        public MultiLine()
        {
        }

        public MultiLine(IEnumerable<Line> lines) : base(lines)
        {
        }
    }
}
