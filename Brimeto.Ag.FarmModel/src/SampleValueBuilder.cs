namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// The editable form of a SampleValue.
    /// </summary>
    public class SampleValueBuilder
    {
        public SampleValueBuilder()
        {
        }

        internal SampleValueBuilder(SampleValue value)
        {
            Product = value.Product;
            Section = value.Section;
            // Copied into a new builder so that edits leave the read-only value as it is.
            SensorUseValue = new SensorUseValueBuilder { SensorUse = value.SensorUseValue.SensorUse, Value = value.SensorUseValue.Value };
        }

        public Product Product { get; set; }

        public ISection Section { get; set; }

        /// <summary>
        /// The public constructor leaves this null, and AsReadOnly reads its members, so set it
        /// before building.
        /// </summary>
        public SensorUseValueBuilder SensorUseValue { get; set; }

        public SampleValue AsReadOnly()
        {
            return new SampleValue(this);
        }
    }
}
