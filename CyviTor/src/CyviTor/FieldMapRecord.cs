/*
 * Holds one record's merged messages, its list data and the per-row figures derived from them. It
 * also gives averages of population and commanded population over the rows.
 */
using System;
using System.Collections.Generic;
using precision.protobuf;

namespace CyviTor
{
    internal class FieldMapRecord
    {
        /// <summary>
        /// Set when any merged location reported planting. It also decides whether the downforce
        /// history takes the new minimum.
        /// </summary>
        public bool engaged = false;
        public bool isAirSeeder;
        /// <summary>
        /// Counts muted rows plus rows ignored for having no population.
        /// </summary>
        public int IgnoredRows;
        public SystemLocationData sld;
        public AirForceData af;
        public PlantingData pd;
        public RUMDatas RUMDatas = null;

        /// <summary>
        /// Averages only rows with positive population and returns 0 when there are none: 30000, 0,
        /// 32000 gives 31000.
        /// </summary>
        public double Population
        {
            get
            {
                int count = 0;
                double total = 0;
                foreach (RowCalc rowCalc in RowCalcs)
                {
                    if (rowCalc.Population > 0)
                    {
                        total += rowCalc.Population;
                        count++;
                    }
                }

                return count > 0 ? (total / count) : 0;
            }
        }

        public double CommandedPopulation
        {
            get
            {
                int count = 0;
                double total = 0;
                foreach (RowCalc rowCalc in RowCalcs)
                {
                    // Uses the larger of the two tank values per row and skips rows where both are
                    // zero or less.
                    double commandedPopulation = Math.Max(rowCalc.CommandedPopulation, rowCalc.CommandedPopulationB);
                    if (commandedPopulation > 0)
                    {
                        total += commandedPopulation;
                        count++;
                    }
                }

                return count > 0 ? (total / count) : 0;
            }
        }

        public List<RowSeedData> sd = new List<RowSeedData>();
        public List<RowUnitData> ru = new List<RowUnitData>();
        public List<InsecticideData> insecticide = new List<InsecticideData>();
        public List<RowLiquidData> row_liquid_data_list = new List<RowLiquidData>();
        public List<SmartFirmerData> firmer_data_list = new List<SmartFirmerData>();
        public List<com.climate.fieldview.protobuf.LiquidData> liquid_data_list = new List<com.climate.fieldview.protobuf.LiquidData>();

        public List<RowCalc> RowCalcs = new List<RowCalc>();
    }
}
