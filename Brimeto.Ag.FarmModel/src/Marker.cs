namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Markers are samples objects that annotate or call out to someone reviewing sample objects.
    /// Markers are usually events created by an operator at a specific location in the field during a logical operation (session).
    /// An example is a flagging system on sprayers indicating where occurrences of pests or abnormal conditions happen.
    /// </summary>
    public class Marker : BaseObject
    {
        /// <summary>
        /// Markers are keyed BaseObjects, so two markers with the same key count as equal.
        /// </summary>
        public Marker(string key) : base(key)
        {

        }

        /// <summary>
        /// An operator action means that this marker is a timed event, where indicating whether the
        /// flag has been dropped or collected can be attributed to a geospatial location in the sample.
        /// </summary>
        public bool IsLatched { get; set; }
    }
}
