using System;
using System.Collections.Generic;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Scouting;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Represents the pasture/crop/garden plot where all this data represents.
    /// </summary>
    public class Field : BaseObject
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Field(string key) : base(key)
        {
            // Landmarks are held in a set keyed by BaseObject.Key, so adding a second landmark
            // with an existing key is ignored.
            Landmarks = new IsDeleteSet<Landmark>();

            // These lists start empty; the never-null promise holds only while callers do not
            // assign null through the public setters.
            ScoutObjects = new List<ScoutObject>();
            GuidanceGroups = new List<PatternGroup>();
            MultiSwathGroups = new List<MultiSwathGroup>();
        }

        /// <summary>
        /// The farm the field is associated with.
        /// </summary>
        public Farm Farm { get; set; }

        /// <summary>
        /// The localized origin used for referencing local landmarks.
        /// </summary>
        public Point Origin { get; set; }

        /// <summary>
        /// Mappable Area.  This is the area computed with a mapping/GIS application and stored here for application of product
        /// by area.  This area is in the same units as defined for this task.
        /// </summary>
        public double? MappableArea { get; set; }     
       
        /// <summary>
        /// Tillable Area in ha or ac
        /// </summary>
        public double? TillableArea { get; set; }  

        /// <summary>
        /// Legal Area in ha or ac as recorded in legal land descriptions
        /// </summary>
        public double? LegalArea { get; set; }

        /// <summary>
        /// Gets or sets the Boundary, "MultiPolygon".
        /// </summary>
        public MultiPolygon Boundary { get; set; }

        /// <summary>
        /// Updated UTC time for the field boundary. Used to compare a local field boundary with a provided one to determine
        /// which boundary takes priority.
        /// </summary>
        public DateTime? BoundaryUpdatedUTC { get; set; }

        /// <summary>
        /// An indexed collection of landmarks recorded to this field.
        /// </summary>
        public IIsDeletedSet<Landmark> Landmarks { get; set; }

        /// <summary>
        /// A never null list of PatternGroup associated with this field.
        /// </summary>
        public System.Collections.Generic.IList<PatternGroup> GuidanceGroups { get; set; }

        /// <summary>
        /// A never null list of ScoutObjects associated with this field.
        /// </summary>
        public System.Collections.Generic.IList<ScoutObject> ScoutObjects { get; set; }

        /// <summary>
        /// A variety map allows producer to associate varieties with specific areas in the field.
        /// </summary>
        public VarietyMap VarietyMap { get; set; }

        /// <summary>
        /// A never null list of MultiswathGroup associated with field.
        /// </summary>
        public System.Collections.Generic.IList<MultiSwathGroup> MultiSwathGroups { get; set; }
    }
}
