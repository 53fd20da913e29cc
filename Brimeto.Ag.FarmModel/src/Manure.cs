namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Animal manure spread as a product.
    /// </summary>
    public class Manure : Product
    {
        public Manure(string key) : base(key)
        {
        }
    }
}
