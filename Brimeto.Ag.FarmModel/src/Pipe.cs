namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Drainage pipe laid in a field, kept as a product.
    /// </summary>
    public class Pipe : Product
    {
        public Pipe(string key) : base(key)
        {
        }
    }
}
