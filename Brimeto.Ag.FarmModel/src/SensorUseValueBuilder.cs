namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// The editable form of a SensorUseValue.
    /// </summary>
    public class SensorUseValueBuilder
    {
        public SensorUse SensorUse { get; set; }

        public double Value { get; set; }
    }
}
