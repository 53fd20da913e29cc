/*
 * Builds an insect scouting record. After the base constructor has run, the detail and severity
 * are read as strings from the dictionary.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Scouting
{
    public class Insects: ScoutObject
    {
        public Insects(Dictionary<string, object> values) : base(values)
        {
            this.Detail = values["\\Detail"].ToString();
            this.Severity = values["\\Severity"].ToString();
        }

        public string Detail { get; }
        public string Severity { get; }
    }
}
