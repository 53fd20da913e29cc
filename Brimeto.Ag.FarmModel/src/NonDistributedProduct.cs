namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A product recorded on a session but not spread on the field.
    /// </summary>
    public class NonDistributedProduct : Product
    {
        public NonDistributedProduct(string key) : base(key)
        {
        }
    }
}
