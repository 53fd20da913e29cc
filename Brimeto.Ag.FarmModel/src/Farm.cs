namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// An entity that includes one or more fields.
    /// </summary>
    public class Farm : BaseObject
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Farm(string key) : base(key)
        {

        }

        /// <summary>
        /// The owner of this farm.
        /// </summary>
        public Client Client { get; set; }
    }
}
