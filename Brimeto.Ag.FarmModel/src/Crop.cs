namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Represents the types of crops that can be grown in fields.
    /// </summary>
    public class Crop : BaseObject
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Crop(string key) : base(key)
        {

        }

        /// <summary>
        /// See MasterCrop
        /// </summary>
        public MasterCrop? MasterCrop { get; set; }

        /// <summary>
        /// Sub-crop describes variety. Example, Corn Seed "Pioneer 9876".
        /// </summary>
        public string Subcrop { get; set; }
    }
}
