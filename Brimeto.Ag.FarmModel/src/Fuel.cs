namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Propone to power machinery.
    /// </summary>
    public class Fuel : Product
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Fuel(string key) : base(key)
        {

        }
    }
}
