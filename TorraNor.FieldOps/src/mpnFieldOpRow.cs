using System;
using System.Collections.Generic;
using TorraNor.FieldOps.Enumerations;

namespace TorraNor.FieldOps
{
    /// <summary>One field operation (e.g. a harvest) and the op regions it was recorded in.</summary>
    public partial class mpnFieldOpRow
    {
        public mpnFieldOpRow(Guid key, string name, mpnFieldOpTask fieldOpTask)
        {
            Key = key;
            Name = name;
            FieldOpTask = fieldOpTask;
            // Every row starts with an empty list that is never null; the setter is private, so
            // callers change the list in place.
            OpRegions = new List<mpnOpRegionRow>();
        }

        public Guid Key { get; private set; }
        public string Name { get; set; }
        public string SrcName { get; set; }
        public mpnFieldOpTask FieldOpTask { get; private set; }

        /// <summary>
        /// Derived from FieldOpTask on each read and never stored.
        /// </summary>
        public mpnFieldOpTaskTypes TaskType
        {
            get { return FieldOpTask.TaskType; }
        }

        public List<mpnOpRegionRow> OpRegions { get; private set; }
    }
}
