namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// The object "Chemical", as currently defined will contain aggrecate data that is not necessarily reality, and will be
    /// identified as "Product/Formulation Pairs" as soon as 2008. One use for this object as defined, is dealing with agrochem
    /// data where precise active/inert values are not necessarily known.
    /// </summary>
    public class Chemical : Product
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Chemical(string key) : base(key)
        {

        }

        /// <summary>
        /// EPA Registration Number, as assigned by US Environmental Protection Agency.
        /// </summary>
        public string EPANumber { get; set; }

        /// <summary>
        /// If the wind speed in KPH exceeds this number during application, chemical cannot be applied.
        /// </summary>
        public double? MaximumWindSpeed { get; set; }

        /// <summary>
        /// A buffer is defined as an area where chemical cannot be applied due to it's proximity to the marked object. Example, creeks.
        /// </summary>
        public double? BufferDistance { get; set; }

        /// <summary>
        /// "Restricted entry" means that the product contains a chemical that the EPA (Enviromental Protection Agency) has
        /// determined may pose a significant risk of adverse effects to a person if they are exposed to chemical residues
        /// through the skin while working in the treated area.
        /// </summary>
        public bool RestrictedEntry { get; set; }

        /// <summary>
        /// If a posting (displaying a sign warning), is required if this product is applied in an area.
        /// </summary>
        public bool PostingRequired { get; set; }

        /// <summary>
        /// Identifies the type of the chemical. See individual TypeId name/value pair for details.
        /// </summary>
        public ChemicalType Type { get; set; }
    }
}
