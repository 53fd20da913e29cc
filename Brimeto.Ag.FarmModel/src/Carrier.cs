namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// For chemical applications include wet carriers and dry carriers.
    /// </summary>
    public class Carrier : Product
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Carrier(string key) : base(key)
        {
            
        }
    }
}
