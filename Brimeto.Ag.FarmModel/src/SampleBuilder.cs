using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// The editable form of a Sample.
    /// </summary>
    public class SampleBuilder
    {
        /// <summary>
        /// The lists start empty rather than null, so items can be added to them at once.
        /// </summary>
        public SampleBuilder()
        {
            SampleValues = new List<SampleValueBuilder>();
            Markers = new List<Marker>();
        }

        /// <summary>
        /// Copies a sample for editing. The value builders and the marker list are new, so edits to
        /// them leave the sample as it is, but the markers in the list and the Geometry object are
        /// shared.
        /// </summary>
        internal SampleBuilder(Sample sample)
        {
            Guid = sample.Guid;
            Area = sample.Area;
            Width = sample.Width;
            Duration = sample.Duration;
            Distance = sample.Distance;
            CreatedUTC = sample.CreatedUTC;
            Geometry = sample.Geometry;
            SampleValues = sample.SampleValues.Select(o => new SampleValueBuilder(o)).ToList();
            Markers = sample.Markers.ToList();
        }

        public Guid? Guid { get; set; }

        public double Area { get; set; }

        public double Width { get; set; }

        public double Duration { get; set; }

        public double Distance { get; set; }

        public DateTime CreatedUTC { get; set; }

        public IGeometry Geometry { get; set; }

        public List<SampleValueBuilder> SampleValues { get; set; }

        public List<Marker> Markers { get; set; }
    }
}
