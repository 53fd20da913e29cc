using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// An object describing a localized point that may be associated with other samples and also has a name, comment, and
    /// type identifier. Example, "Farm House".
    /// </summary>
    public class Landmark : BaseObject
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="key">Unique identifier.</param>
        public Landmark(string key) : base(key)
        {

        }

        /// <summary>
        /// See Type enum for Landmark.Type.
        /// </summary>
        public LandmarkType Type { get; set; }

        /// <summary>
        /// Gets or sets the Geometry.
        /// </summary>
        public IGeometry Geometry { get; set; }
    }
}
