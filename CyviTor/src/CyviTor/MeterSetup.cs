using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;

namespace CyviTor
{
    /// <summary>
    /// Collects the configuration ids and meters per level (machine, implement, one list per
    /// section), and for planters which product each row plants. Both ids must be set before
    /// getEquipmentConfigurationIds is called.
    /// </summary>
    class MeterSetup
    {
        public int? machineConfigurationId;
        public int? implementConfigurationId;
        public Dictionary<int, List<WorkingData>> metersBySection;
        public List<WorkingData> metersForMachine;
        public List<WorkingData> metersForImplement;
        public List<int> sectionConfigurationIds;
        public Dictionary<int, int> productIdByRow;
        public List<int> productIds;
        public bool isMultiHybrid;
        public bool isSplitPlanter;

        public MeterSetup()
        {
            metersBySection = new Dictionary<int, List<WorkingData>>();
            metersForMachine = new List<WorkingData>();
            metersForImplement = new List<WorkingData>();
            sectionConfigurationIds = new List<int>();
        }

        public List<int> getEquipmentConfigurationIds()
        {
            return new List<int>()
            {
                this.machineConfigurationId.Value,
                this.implementConfigurationId.Value
            };
        }
    }
}
