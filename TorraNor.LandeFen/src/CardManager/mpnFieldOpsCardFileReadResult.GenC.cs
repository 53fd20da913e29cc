using System;
using System.Collections.Generic;
using TorraNor.FieldOps;
using TorraNor.FieldOps.Enumerations;
using TorraNor.Resource.CRM.Interfaces;

namespace TorraNor.LandeFen.CardManager
{
    public partial class mpnFieldOpsCardFileReadResult
    {
        /// <summary>A result of one op region (OperationalRegion, of a field operation whose task is still unknown) and its season set-up.</summary>
        public mpnFieldOpsCardFileReadResult()
            : this(null, null, new mpnFieldOps(), null)
        {
            mpnFieldOpRow fieldOp = new mpnFieldOpRow(Guid.NewGuid(), string.Empty, new mpnFieldOpTask(mpnFCD.FCD, mpnTaskState.Completed, mpnTaskCategory.Unknown, mpnTask.Unknown));
            FieldOps.Add(fieldOp);
            OperationalRegion = new mpnOpRegionRow(Guid.NewGuid(), fieldOp);
            fieldOp.OpRegions.Add(OperationalRegion);
            SeasonSetup = new mpnSeasonSetup();
        }

        public mpnOpRegionRow OperationalRegion { get; private set; }
        public mpnSeasonSetup SeasonSetup { get; private set; }

        /// <summary>Why the file could not be read; a result with an error holds no field operations.</summary>
        public Exception Error
        {
            get { return Errors.Count == 0 ? null : Errors[0].Exception; }
            set
            {
                Errors.Clear();
                if (value != null)
                {
                    Errors.Add(new mpnFieldOpsCardFileReadError(value));
                    FieldOps = null;
                }
            }
        }
    }

    /// <summary>The grower-relation rows a read sets up for the season.</summary>
    public class mpnSeasonSetup
    {
        public List<mpnSeasonRow> Seasons { get; } = new List<mpnSeasonRow>();
        public List<mpnCropyearRow> Cropyears { get; } = new List<mpnCropyearRow>();
        public List<mpnFarmRow> Farms { get; } = new List<mpnFarmRow>();
        public List<mpnFarmCooperatorRelRow> FarmCooperatorRels { get; } = new List<mpnFarmCooperatorRelRow>();
        public List<mpnGrowerFarmRelRow> GrowerFarmRels { get; } = new List<mpnGrowerFarmRelRow>();
        public List<mpnCooperatorRow> Cooperators { get; } = new List<mpnCooperatorRow>();
        public List<mpnFieldRow> Fields { get; } = new List<mpnFieldRow>();
    }
}
