namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A value read by one sensor use.
    /// </summary>
    public class SensorUseValue
    {
        internal SensorUseValue(SensorUseValueBuilder builder)
        {
            SensorUse = builder.SensorUse;
            Value = builder.Value;
        }

        public SensorUse SensorUse { get; private set; }

        public double Value { get; private set; }
    }
}
