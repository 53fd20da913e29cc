using System;
using System.ComponentModel;

namespace Brimeto.Ag.FarmModel.CombineDynamics
{
    /// <summary>
    /// Settings for the combine yield corrections, with every delay at zero by default.
    /// </summary>
    [Description("Combine Dynamics Setup")]
    public class CombineDynamicsSetup : Settings
    {
        /// <summary>
        /// Indicates if the service should override yield samples saved on the machine or use what's already there
        /// </summary>
        [DefaultValue(false)]
        public bool Override { get; set; }

        /// <summary>
        /// The default time delay (in seconds) to wait after the machine engages before including yield in the pass
        /// </summary>
        [DefaultValue(0d)]
        public double StartDelay { get; set; }

        /// <summary>
        /// The default time delay (in seconds) before the machine disengages from which yield is excluded from the pass
        /// </summary>
        [DefaultValue(0d)]
        public double StopDelay { get; set; }

        /// <summary>
        /// The default time delay (in seconds) to lay the yield delay
        /// </summary>
        [DefaultValue(0d)]
        public double YieldDelay { get; set; } 

        /// <summary>
        /// The minimum accepted yield sample value
        /// </summary>
        [DefaultValue(0d)]
        public double MinimumHarvestValue { get; set; }

        /// <summary>
        /// The maximum accepted yield sample value
        /// </summary>
        [DefaultValue(Double.MaxValue)]
        public double MaximumHarvestValue { get; set; }

        public CombineDynamicsSetup Copy()
        {
            return (CombineDynamicsSetup)MemberwiseClone();
        }

        /// <summary>
        /// Gives the defaults, with every correction turned off and every yield value accepted.
        /// </summary>
        public static CombineDynamicsSetup GetDefault()
        {
            return new CombineDynamicsSetup();
        }
    }
}
