/*
 * Repairs the timestamps of a card file's spatial records before they are used.
 * PatchSpatialRecords sorts the records by time and ranks the gaps between neighbours by how often
 * each gap occurs. It then passes that ranking to two patches that run in turn and edit the
 * records in place. Both patches read the same ranking, computed from the timestamps before either
 * patch runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using TorraNor.LandeFen.CardManager;
using TorraNor.Utilities;

namespace TorraNor.LandeFen.CardManagers.DAT
{
    internal class ClimateCardFile : ADAPTCardFile
    {
        public ClimateCardFile(string key, string fullPath, LoggedData data, ApplicationDataModel model, ADAPTResourceFactory resourceFactory, ADAPTCardReader reader)
            : base(key, fullPath, fullPath, data, model, resourceFactory, reader, false)
        {
        }

        protected override IEnumerable<SpatialRecord> PatchSpatialRecords(IEnumerable<SpatialRecord> spatialRecords)
        {
            IList<SpatialRecord> orderedSpatialRecords = spatialRecords.OrderBy(r => r.Timestamp).ToList();
            // Each gap is the later timestamp minus the earlier one of two neighbours, so n
            // records give n-1 gaps; ranking by count puts the most common gap at index 0.
            var timeDifferenceGroups = orderedSpatialRecords
                .Sliding(2)
                .Select(pair => pair[1].Timestamp - pair[0].Timestamp)
                .GroupBy(ts => ts)
                .Select(g => new { TimeSpan = g.First(), Count = g.Count() })
                .OrderByDescending(c => c.Count)
                .Select((g, index) => new SpatialRecordTimeDifferenceGroup() { Index = index, TimeSpan = g.TimeSpan, Count = g.Count })
                .ToList();

            PatchTruncatedTimestamps(timeDifferenceGroups, orderedSpatialRecords);

            PatchMisallocatedTimestamps(timeDifferenceGroups, orderedSpatialRecords);

            return orderedSpatialRecords;
        }

        private static void PatchTruncatedTimestamps(List<SpatialRecordTimeDifferenceGroup> timeDifferenceGroups, IList<SpatialRecord> spatialRecords)
        {
            // Acts only when at least two gap sizes exist, zero is the most common gap, and the
            // top two sizes together cover more than 90% of the record count.
            if (timeDifferenceGroups.Count < 2)
            {
                return;
            }

            if (timeDifferenceGroups[0].TimeSpan != TimeSpan.Zero)
            {
                return;
            }

            if (timeDifferenceGroups[0].Count + timeDifferenceGroups[1].Count <= 0.9 * spatialRecords.Count)
            {
                return;
            }

            // Example: if three records share each one-second stamp, there are two zero gaps per
            // one-second gap, so factor is 2+1=3 and interval is 1/3 s.
            double factor = Math.Round((double)timeDifferenceGroups[0].Count / timeDifferenceGroups[1].Count) + 1;
            double interval = timeDifferenceGroups[1].TimeSpan.TotalSeconds / factor;
            foreach (var by in spatialRecords
                .GroupBy(record => record.Timestamp)
                .OrderBy(g => g.Key))
            {
                foreach (var (record, index) in by.WithIndex())
                {
                    // Each record moves forward by its position within its shared-timestamp group
                    // times the interval, which spreads the group across the usual gap.
                    record.Timestamp = record.Timestamp.AddSeconds(index * interval);
                }
            }
        }

        private static void PatchMisallocatedTimestamps(List<SpatialRecordTimeDifferenceGroup> timeDifferenceGroups, IList<SpatialRecord> spatialRecords)
        {
            if (timeDifferenceGroups.Count < 3)
            {
                return;
            }

            var first = timeDifferenceGroups[0];

            // TimeSpan.Milliseconds is only the millisecond component, so a most common gap of 1.2
            // s also passes this check.
            if (first.TimeSpan.Milliseconds != 200)
            {
                return;
            }

            if (first.Count + timeDifferenceGroups[1].Count + timeDifferenceGroups[2].Count <= 0.9 * spatialRecords.Count)
            {
                return;
            }

            // Example: 0, 200, 600, 600, 800 ms becomes 0, 200, 400, 600, 800; prev holds the
            // already moved time, so each gap is measured from the corrected neighbour.
            DateTime? prev = null;
            foreach (SpatialRecord record in spatialRecords)
            {
                if (prev != null)
                {
                    var delta = record.Timestamp - prev.Value;
                    if (delta.TotalMilliseconds == 400)
                    {
                        record.Timestamp = record.Timestamp.AddMilliseconds(-200);
                    }
                }

                prev = record.Timestamp;
            }
        }

        /// <summary>
        /// One ranked gap size: Index is its place by count, and Count is how many neighbouring
        /// pairs have exactly that gap.
        /// </summary>
        private struct SpatialRecordTimeDifferenceGroup
        {
            public int Index;
            public TimeSpan TimeSpan;
            public int Count;
        }
    }
}
