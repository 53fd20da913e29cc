namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Anything applied to or harvested from a field; equality is by Key like every BaseObject.
    /// </summary>
    public class Product : BaseObject
    {
        public Product(string key) : base(key)
        {
        }

        public ProductForm Form { get; set; }

        public Units Units { get; set; }

        public string Manufacturer { get; set; }

        public string Notes { get; set; }

        public double DefaultRate { get; set; }

        public double? AlternateTargetRate { get; set; }

        public double? RateIncrement { get; set; }

        public double? MinRate { get; set; }

        public double? MaxRate { get; set; }
    }
}
