/*
 * Ties one sample of a combine run to its grain flow, moisture and engaged values and its assigned
 * harvest state.
 */
namespace Brimeto.Ag.FarmModel.CombineDynamics
{
    internal class CombineDynamicsSample
    {
        public SampleBuilder Sample { get; set; }
        public SampleValueBuilder HarvestValue { get; set; }
        public SampleValueBuilder MoistureValue { get; set; }
        public SampleValueBuilder EngagedValue { get; set; }
        public CombineDynamicsHarvestState HarvestState { get; set; }
    }
}
