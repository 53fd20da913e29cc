namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Commodity has an association with Crop.
    /// </summary>
    public class Commodity : Product
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Commodity(string key) : base(key)
        {
            
        }

        /// <summary>
        /// The crop that this commodity is produced from.
        /// </summary>
        public Crop CropGrown { get; set; }

        /// <summary>
        /// The standard percent moisture value for this commodity.
        /// </summary>
        public double? StandardMoisture { get; set; }

        /// <summary>
        /// Density of this commodity.
        /// </summary>
        public double? Density { get; set; }
    }
}
