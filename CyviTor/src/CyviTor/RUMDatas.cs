using System.Collections.Generic;
using System.Linq;

namespace CyviTor
{
    /// <summary>
    /// The row unit module (RUM) readings of one field map record, one entry per module, with the
    /// planter-wide figures taken over the modules that report downforce.
    /// </summary>
    internal class RUMDatas : List<RUMDatas.RUMData>
    {
        public RUMDatas(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Add(new RUMData());
            }
        }

        public bool HasDownForce
        {
            get { return this.Any(x => x.HasDownForce); }
        }

        /// <summary>
        /// Mean applied downforce (lb) of the modules that report downforce.
        /// </summary>
        public double DownForce
        {
            get { return downForceRows().Select(x => x.DownForce).DefaultIfEmpty(0).Average(); }
        }

        /// <summary>
        /// Mean downforce margin (lb) of the modules that report downforce.
        /// </summary>
        public double DownForceMargin
        {
            get { return downForceRows().Select(x => (double)x.DownForceMargin).DefaultIfEmpty(0).Average(); }
        }

        /// <summary>
        /// Percent of the modules reporting downforce that keep a positive margin, i.e. whose gauge
        /// wheels stay on the ground.
        /// </summary>
        public double GroundContact
        {
            get
            {
                List<RUMData> rows = downForceRows();
                return rows.Count > 0 ? 100.0 * rows.Count(x => x.DownForceMargin > 0) / rows.Count : 0;
            }
        }

        /// <summary>
        /// Percent of time the row units ride smoothly: 100 less the mean share of time their
        /// velocity was too high.
        /// </summary>
        public double RideQuality
        {
            get
            {
                List<RUMData> rows = downForceRows();
                return rows.Count > 0 ? 100.0 - rows.Average(x => x.VelocityTooHigh) : 0;
            }
        }

        private List<RUMData> downForceRows()
        {
            return this.Where(x => x.HasDownForce).ToList();
        }

        internal class RUMData
        {
            /// <summary>
            /// Bit of AuxDataTypes that marks downforce data; the low six bits name the auxiliary
            /// channel.
            /// </summary>
            public const int DOWNFORCE_FLAG = 64;
            /// <summary>
            /// Auxiliary channel of a liquid flow sensor (chosen here; no file names the channel
            /// codes).
            /// </summary>
            public const int LIQUID_FLOW_CHANNEL = 1;

            public int Row;
            public int AuxDataTypes;
            public double VelocityTooHigh;
            public double RUMVoltage;
            public double DownForce;
            public double DownForceLow;
            public double DownForceMin;
            public int DownForceMargin;
            public int Resets;
            public double DownForceStdDev;
            public double AccelerationX;
            public double AccelerationY;
            public byte AuxData;
            public double CommErrPct;

            public bool HasDownForce
            {
                get { return (AuxDataTypes & DOWNFORCE_FLAG) != 0; }
            }

            public bool HasFlowSensor_Liquid
            {
                get { return (AuxDataTypes & 0x3F) == LIQUID_FLOW_CHANNEL; }
            }
        }
    }
}
