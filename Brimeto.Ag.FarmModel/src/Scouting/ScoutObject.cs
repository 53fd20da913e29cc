using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Scouting
{
    /// <summary>
    /// Base of the scouting records, each read from one record's column values.
    /// </summary>
    public class ScoutObject
    {
        public ScoutObject(Dictionary<string, object> values)
        {
            Values = values;
        }

        public Dictionary<string, object> Values { get; private set; }
    }
}
