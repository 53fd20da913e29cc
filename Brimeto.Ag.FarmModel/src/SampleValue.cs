namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// One sensor reading of a sample, for a product and section where given.
    /// </summary>
    public class SampleValue
    {
        internal SampleValue(SampleValueBuilder builder)
        {
            Product = builder.Product;
            Section = builder.Section;
            SensorUseValue = new SensorUseValue(builder.SensorUseValue);
        }

        public Product Product { get; private set; }

        public ISection Section { get; private set; }

        public SensorUseValue SensorUseValue { get; private set; }
    }
}
