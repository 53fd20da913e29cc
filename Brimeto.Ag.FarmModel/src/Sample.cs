/*
 * Holds one sample's area, width, duration, distance, creation time, geometry, sensor readings and
 * markers. Every property has a private setter, and the internal constructor fills each one once
 * from a SampleBuilder, so outside code cannot reassign them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Brimeto.Ag.FarmModel.Extensions;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    public class Sample
    {
        internal Sample(SampleBuilder builder)
        {
            Guid = builder.Guid;
            Area = builder.Area;
            Width = builder.Width;
            Duration = builder.Duration;
            Distance = builder.Distance;
            CreatedUTC = builder.CreatedUTC;

            Geometry = builder.Geometry;

            // Each SampleValue is converted with AsReadOnly, and the results are exposed as a
            // ReadOnlyCollection, so callers cannot add to or remove from the list.
            SampleValues = builder.SampleValues.Select(o => o.AsReadOnly()).ToReadOnlyList();
            Markers = builder.Markers.ToReadOnlyList();
        }

        public Guid? Guid { get; private set; }

        public double Area { get; private set; }

        public double Width { get; private set; }

        public double Duration  { get; private set; }

        public double Distance  { get; private set; }

        public DateTime CreatedUTC { get; private set; }

        public IGeometry Geometry { get; private set; }

        public ReadOnlyCollection<SampleValue> SampleValues { get; private set; }

        public ReadOnlyCollection<Marker> Markers { get; private set; }
    }
}
