/*
 * Evaluates the piecewise-linear flow tables in a CalibrationData without the calibration wrapper,
 * so the self-tests can compare its results with the wrapper's. Each public flow method looks the
 * force up in sample_flow_0 and, for the moisture variants, also in sample_flow_100, then blends
 * the two by moisture, while the crop weight methods return the one stored crop_weight.
 */
using System.Collections.Generic;

namespace HarvestCalibration
{
    class CalibrationShim
    {
        private CalibrationData config;

        public CalibrationShim(CalibrationData conf)
        {
            this.config = conf;
        }

        /// <summary>
        /// Scans from the end for the last entry whose min_force is at or below the force, which is
        /// the segment holding it because the extractors add entries in ascending min_force. Entry
        /// {min_force 4, min_flow 9, flow_increment 3} gives force 5 a flow of 9 + 1 * 3 = 12. The
        /// list must have an entry at or below every queried force; the extractors open one at
        /// force 0.
        /// </summary>
        private double getFlow(ushort sensor_force, List<SampleFlowIndex> list)
        {
            SampleFlowIndex index = null;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i].min_force <= sensor_force)
                {
                    index = list[i];
                    break;
                }
            }

            double sample_flow = index.min_flow + ((double)(sensor_force - index.min_force) * index.flow_increment);
            return sample_flow;
        }

        /// <summary>
        /// Reads only sample_flow_0, the one table that Cane mode fills.
        /// </summary>
        public double CalculateSampleCane(ushort sensor_force)
        {
            double flow_0 = getFlow(sensor_force, config.sample_flow_0);

            return flow_0;
        }

        public double CalculateSampleFlow(ushort sensor_force, double moisture_percent)
        {
            double flow_0 = getFlow(sensor_force, config.sample_flow_0);
            double flow_100 = getFlow(sensor_force, config.sample_flow_100);

            double sample_flow;
            // Linear interpolation between flows based on known moisture
            sample_flow = (flow_0 * (100.0d - moisture_percent)) / 100.0d;
            // With flow_0 10, flow_100 20 and moisture 25 this gives 7.5 + 5 = 12.5; moisture 0
            // returns flow_0 alone.
            sample_flow += (flow_100 * (moisture_percent / 100.0d));
            return sample_flow;
        }

        public double CalculateSampleForage(ushort sensor_force, double moisture_percent, int crop_id)
        {
            double flow_0 = getFlow(sensor_force, config.sample_flow_0);
            double flow_100 = getFlow(sensor_force, config.sample_flow_100);

            double sample_flow;
            // Linear interpolation between flows based on known moisture
            sample_flow = (flow_0 * (100.0d - moisture_percent)) / 100.0d;
            sample_flow += (flow_100 * (moisture_percent / 100.0d));
            return sample_flow;
        }



        public double CropWeight(double moisture_percent)
        {
            return this.config.crop_weight;
        }

        public double CropWeightCane()
        {
            return this.config.crop_weight;
        }

        public double CropWeightForage(double moisture_percent, int crop_id)
        {
            return this.config.crop_weight;
        }


    }
}
