/*
 * Builds a crop-condition scouting record from a key-value dictionary. The base ScoutObject
 * constructor receives the dictionary first, and then crop, growth stage, plant count and
 * condition are read from it by key.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Scouting
{
    public class CropCondition: ScoutObject
    {
        public CropCondition(Dictionary<string, object> values) : base (values)
        {
            // An absent key throws KeyNotFoundException from the indexer, and a null value throws
            // on ToString.
            this.Crop = values["\\Crop"].ToString();
            this.GrowthStage = values["\\GrowthStg"].ToString();
            this.PlantCount = Convert.ToInt32(values["PlantCount"]);
            this.Condition = values["\\Condition"].ToString();
        }


        public string Crop { get; }
        public string GrowthStage { get; }
        public string Condition { get; }
        public int PlantCount { get; }
    }
}
