namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Use example: Lime to neutralise soil acidity.
    /// </summary>
    public class Lime : Product
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Lime(string key) : base(key)
        {
        }
    }
}
