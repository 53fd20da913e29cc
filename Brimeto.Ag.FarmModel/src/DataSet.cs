namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A logical grouping of samples. Samples are identified to be part of a given DataSet if their sensor(s) are identified
    /// as being part of the group. Only one DataSet will use a set of SensorUse objects. For example, a combine contains
    /// speed sensor(s), width sensors(s), grain flow sensor(s), grain moisture sensor(s). This set will be used for a grain
    /// yield DataSet. Other equipment may contain chemical rate sensors. This set would be part of a chemical application
    /// DataSet. A DataSet can contain no Samples.
    /// </summary>
    public class DataSet : BaseObject
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public DataSet(string key) : base(key)
        {
            // Both collections start empty rather than null, so a new DataSet can be iterated at
            // once; setters may still assign null.
            SensorUses = new System.Collections.Generic.List<SensorUse>();
            Samples = new SampleList();
        }

        /// <summary>
        /// The list of SensorUse objects that identify which sensor, measurement and unit are occurring for this data set. If
        /// a sensor does not occur in the List, then it's sample values will not be part of this data set. A DataSet does
        /// not have to contain any Samples. This list may also be empty.
        /// </summary>
        public System.Collections.Generic.List<SensorUse> SensorUses { get; set; }

        /// <summary>
        /// A logical list of samples objects (1..N) that contain sensor measurement readings for a specific sensor at a point in time and location in the field.
        /// </summary>
        public SampleList Samples { get; set; }

        /// <summary>
        /// Implements is the device that uses a device. The width is only required if the SensorUses include a SpatialSensor
        /// which dictates swath size. An example is a grain cart which moves beside a combine, but only harvests what the
        /// header width is, not the 3 metre width of the cart.
        /// </summary>
        public double? MaximumWidth { get; set; }
    }
}
