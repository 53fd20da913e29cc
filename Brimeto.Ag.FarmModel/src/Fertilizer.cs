namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// The object "Fertilizer", as currently defined will contain aggrecate data that is not necessarily reality, and will be
    /// identified as "Product/Formulation Pairs" as soon as 2008. One use for this object as defined, is dealing with fertilizer
    /// data where precise active/inert values are not necessarily known.
    /// </summary>
    public class Fertilizer : Product
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Fertilizer(string key) : base(key)
        {

        }

        /// <summary>
        /// Density of this product. Only used if Units do not have a mass/volume relationship. Example, you can check
        /// moisture of N-P-K fertilizer, and apply loads by weight.
        /// </summary>
        public double? Density { get; set; }
    }
}
