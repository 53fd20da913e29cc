/*
 * Moves sample points along the direction of travel by a given offset, going from a task to its
 * sessions and then to their data sets. Within a data set the samples are changed through an open
 * builder. Each sample's heading comes from the sample before it, and the first sample borrows the
 * heading towards the second.
 */
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Spatial.Utilities
{
    public static class OffsetUtilities
    {
        public static void ApplyInlineOffset(Task task, double inlineOffset)
        {
            foreach (var session in task.Sessions)
                ApplyInlineOffset(session, inlineOffset);
        }

        public static void ApplyInlineOffset(this Session session, double inlineOffset)
        {
            foreach (var dataset in session.DataSets)
                ApplyInlineOffset(dataset, inlineOffset);
        }

        public static void ApplyInlineOffset(DataSet dataset, double inlineOffset)
        {
            LocalTangentPlane ltp = null;
            using (var builder = dataset.Samples.Open())
            {
                var firstSampleUpdated = false;
                SampleBuilder previousSample = null;
                Point previousPoint = null;
                foreach (var sampleBuilder in builder)
                {
                    var pt = (Point) sampleBuilder.Geometry;
                    if (pt == null)
                        continue;

                    // The tangent plane is anchored at the first sample that has a location and is
                    // reused for the whole data set.
                    if (ltp == null)
                        ltp = new LocalTangentPlane(pt, null);

                    if (previousSample != null)
                    {
                        var p1 = previousPoint;
                        // The heading is taken from the previous sample's original location to
                        // this sample's original location.
                        var heading = SpatialUtilities.GetHeading(p1, pt);
                        // The first sample has no predecessor, so it is moved once, using the
                        // heading towards the second sample. A data set with only one located
                        // sample is left unchanged.
                        if (!firstSampleUpdated)
                        {
                            previousSample.Geometry = ltp.MoveAlong(p1, inlineOffset, heading);
                            firstSampleUpdated = true;
                        }
                        sampleBuilder.Geometry = ltp.MoveAlong(pt, inlineOffset, heading);
                    }
                    // previousPoint keeps the location before the move, because pt was read before
                    // Geometry was replaced.
                    previousSample = sampleBuilder;
                    previousPoint = pt;
                }
            }
        }
    }
}
