namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A seed product of one crop.
    /// </summary>
    public class Seed : Product
    {
        public Seed(string key) : base(key)
        {
        }

        public Crop Crop { get; set; }
    }
}
