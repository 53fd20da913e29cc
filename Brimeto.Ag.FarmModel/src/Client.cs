namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// An entity that owns one or more farms.
    /// </summary>
    public class Client : BaseObject
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Client(string key) : base(key)
        {
            
        }
    }
}
