namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Can be fed to animals.
    /// </summary>
    public class Feed : Product
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Feed(string key) : base(key)
        {
            
        }
    }
}
