/*
 * Turns protobuf time-space chunks into a lazily produced sequence of RankItem records for one
 * rank. Map reads the rank-location streams in each chunk's streams blob whose id equals the
 * rank's id. Each of these streams holds a left/right coordinate pair per sample, and Map joins
 * them with the blob's lat/lon stream to add elevation, pitch and roll. MapForGPS can also read a
 * lat/lon stream that gives a single position and heading per sample. Every stream stores start
 * values plus per-sample deltas, so each mapper keeps running sums of time, coordinates and
 * attitude. The last emitted center is carried across chunks for distance calculation, and an item
 * built from start values is emitted only for the first chunk and only when its start values are
 * present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Serializers;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Converters;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Spatial;
using RallaRia.Representation;
using RallaRia.Representation.RepresentationSystem;
using RallaRia.Representation.UnitSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>
    /// Holds only the three calculators; running sums live in locals of the iterator methods, so
    /// each enumeration starts its own state.
    /// </summary>
    public class RankItemMapper : IRankItemMapper
    {
        /// <summary>
        /// Converts integers stored in arc-degrees scaled by 1E9 to degrees: a stored 123456789
        /// becomes 0.123456789.
        /// </summary>
        public const double ReverseIe9 = 1E-09;
        /// <summary>
        /// Factor applied to the start_heading_arcdeg_scale10 and heading_delta_arcdeg_scale10
        /// values in the single-position path.
        /// </summary>
        public const double ReverseIe10 = 1E-10;
        private readonly ICenterPointCalculator _centerPointCalculator;
        private readonly IHeadingCalculator _headingCalculator;
        private readonly IDistanceCalculator _distanceCalculator;

        /// <summary>
        /// Wires in the default center-point, heading and distance calculators.
        /// </summary>
        public RankItemMapper()
            : this(new CenterPointCalculator(), new HeadingCalculator(), new DistanceCalculator())
        {
        }

        /// <summary>
        /// Stores the calculators as given, with no null check; the center and heading calculators
        /// are used only in the pair path, the distance calculator in both.
        /// </summary>
        public RankItemMapper(ICenterPointCalculator centerPointCalculator, IHeadingCalculator headingCalculator, IDistanceCalculator distanceCalculator)
        {
            _centerPointCalculator = centerPointCalculator;
            _headingCalculator = headingCalculator;
            _distanceCalculator = distanceCalculator;
        }

        /// <summary>
        /// Walks the chunks lazily and in order. hasPreviousChunk turns true after the first chunk
        /// even if that chunk yielded nothing, so only the first chunk can get an initial item.
        /// previousCenter follows the last yielded item across chunk boundaries, so the first
        /// distance in a chunk is measured from the previous chunk's last center.
        /// </summary>
        public IEnumerable<RankItem> Map(Rank rank, IEnumerable<ProtoTimeSpaceChunk> timeSpaceChunks)
        {
            var hasPreviousChunk = false;
            Point previousCenter = null;

            foreach (var timeSpaceChunk in timeSpaceChunks)
            {
                foreach (var rankItem in MapRankItemsForChunk(rank.Id, timeSpaceChunk, hasPreviousChunk, previousCenter))
                {
                    yield return rankItem;
                    previousCenter = rankItem.Center;
                }
                hasPreviousChunk = true;
            }
        }

        /// <summary>
        /// Yields nothing when the chunk has no streams blob. Otherwise it decodes the blob, whose
        /// stream_id, stream_type and data_byte_array lists are read as parallel by index, and
        /// takes the first lat/lon stream, if any, as the source of elevation, pitch and roll.
        /// </summary>
        private IEnumerable<RankItem> MapRankItemsForChunk(long rankId, ProtoTimeSpaceChunk timeSpaceChunk, bool hasPreviousChunk, Point previousCenter)
        {
            if (timeSpaceChunk.streams_blob != null)
            {
                if (timeSpaceChunk.streams_blob.Length < 0)
                {
                    yield break;
                }
                var streamsblob = ProtobufSerializer.Deserialize<ProtoStreamsBlob>(timeSpaceChunk.streams_blob);
                // IndexOf gives the first match, or -1 when the blob has no lat/lon stream.
                var latLonStreamIndex = streamsblob.stream_type.IndexOf(E_STREAM_TYPE.ES_LAT_LON_STREAM);
                var latLonStream = latLonStreamIndex == -1 ? null
                                       : ProtobufSerializer.Deserialize<LatLonStream>(streamsblob.data_byte_array[latLonStreamIndex]);
                // Every rank-location entry with this rank's id is mapped in turn, so one chunk
                // may yield several runs of items. previousCenter is advanced after each yield so
                // that the next run continues the distance chain.
                for (var index = 0; index < streamsblob.stream_id.Count; index++)
                {
                    // stream_id is unsigned, so the rank id is cast to ulong for the comparison.
                    if (streamsblob.stream_id[index] == (ulong)rankId
                        && streamsblob.stream_type[index] == E_STREAM_TYPE.ES_RANK_LOCATION_STREAM)
                    {
                        var protoStream = ProtobufSerializer.Deserialize<LatLonPairStream>(streamsblob.data_byte_array[index]);
                        foreach (var rankItem in MapRankItemsForLatLongStreamPair(timeSpaceChunk, hasPreviousChunk, protoStream, previousCenter, latLonStream))
                        {
                            yield return rankItem;
                            previousCenter = rankItem.Center;
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Rebuilds absolute positions for one pair stream by summing deltas onto the start
        /// endpoints. Two clocks run side by side: cumulativeTime for the pair samples and
        /// cumulativeLatLonStreamTime for the lat/lon samples. The lat/lon stream is consumed only
        /// as far as the pair clock has reached, so each item takes elevation, pitch and roll from
        /// the lat/lon sample at which its time is first reached or passed.
        /// </summary>
        private IEnumerable<RankItem> MapRankItemsForLatLongStreamPair(ProtoTimeSpaceChunk timeSpaceChunk, bool hasPreviousChunk, LatLonPairStream latLonPairStream, Point previousCenter,
                                                                       LatLonStream latLonStream)
        {
            // Session time in ms; a missing chunk offset counts as 0.
            long cumulativeTime = timeSpaceChunk.delta_time_from_session_start.GetValueOrDefault();

            var cumulativeLeftLatitude = latLonPairStream.GetActualStartLeftLatitude();
            var cumulativeLeftLongitude = latLonPairStream.GetActualStartLeftLongitude();
            var cumulativeRightLatitude = latLonPairStream.GetActualStartRightLatitude();
            var cumulativeRightLongitude = latLonPairStream.GetActualStartRightLongitude();

            double cumulativeElevationValue = 0;
            var latlonStreamIndex = 0;
            int cumulativeLatLonStreamTime = 0;

            double cumulativePitchValue = 0;
            double cumulativeRollValue = 0;

            // With no lat/lon stream, elevation, pitch and roll stay null on every item.
            if (latLonStream != null)
            {
                cumulativeElevationValue = latLonStream.start_elevation_mm ?? 0;

                cumulativePitchValue = latLonStream.start_pitch_arcdeg_scale10 ?? 0;
                cumulativeRollValue = latLonStream.start_roll_arcdeg_scale10 ?? 0;

                // The lat/lon clock starts from last_sample_time rather than from the chunk
                // offset; Convert.ToInt32 throws OverflowException if the value lies outside the
                // int range.
                if (latLonStream.last_sample_time != null)
                {
                    cumulativeLatLonStreamTime += Convert.ToInt32(latLonStream.last_sample_time.Value);
                }
            }

            // Only the first chunk gets an item at the start endpoints, and only if all four start
            // coordinates exist. A negative first delta on either stream moves that stream's clock
            // back before the loop, and the loop below still adds every delta, index 0 included.
            if (ShouldCreateInitialItem(latLonPairStream, hasPreviousChunk))
            {
                if (latLonPairStream.time_delta_ms.Count > 0 && latLonPairStream.time_delta_ms[0] < 0)
                {
                    cumulativeTime += latLonPairStream.time_delta_ms[0];
                }

                if (latLonStream != null && latLonStream.time_delta_ms.Count > 0 && latLonStream.time_delta_ms[0] < 0)
                {
                    cumulativeLatLonStreamTime += latLonStream.time_delta_ms[0];
                }
                var initialRankItem = CreateInitialRankItem(timeSpaceChunk, latLonPairStream, latLonStream);
                yield return initialRankItem;
                // Updates this method's copy of previousCenter so the first loop item measures its
                // distance from the initial item's center.
                previousCenter = initialRankItem.Center;
            }

            // Each pair sample reads this index in all four coordinate delta lists, so they must
            // be at least as long as time_delta_ms. Example: a start latitude of 52.0 plus a delta
            // of 250000 gives 52.00025.
            for (var index = 0; index < latLonPairStream.time_delta_ms.Count; index++)
            {
                cumulativeTime += latLonPairStream.time_delta_ms[index];
                cumulativeLeftLatitude += latLonPairStream.latitude_left_delta_arcdeg_scale1E9[index] * ReverseIe9;
                cumulativeLeftLongitude += latLonPairStream.longitude_left_delta_arcdeg_scale1E9[index] * ReverseIe9;
                cumulativeRightLatitude += latLonPairStream.latitude_right_delta_arcdeg_scale1E9[index] * ReverseIe9;
                cumulativeRightLongitude += latLonPairStream.longitude_right_delta_arcdeg_scale1E9[index] * ReverseIe9;

                VariableNumber elevation = null;
                VariableNumber pitch = null;
                VariableNumber roll = null;

                // Lets the lat/lon clock catch up with the pair clock. With the pair at 1000 ms,
                // the lat/lon clock at 0 and lat/lon deltas 400, 400, 400, the loop consumes all
                // three samples: at 400 and 800 it continues, and at 1200 it stops. A delta list
                // shorter than time_delta_ms contributes 0 for its missing entries, and once the
                // lat/lon samples run out, the last sums are reused.
                if (latLonStream != null && latLonStream.time_delta_ms.Any())
                {
                    while (cumulativeTime > cumulativeLatLonStreamTime && latlonStreamIndex < latLonStream.time_delta_ms.Count)
                    {
                        cumulativeLatLonStreamTime += latLonStream.time_delta_ms[latlonStreamIndex];

                        cumulativeElevationValue += latLonStream.elevation_delta_mm.Count > latlonStreamIndex ? latLonStream.elevation_delta_mm[latlonStreamIndex] : 0;

                        cumulativePitchValue += latLonStream.pitch_delta_arcdeg_scale10.Count > latlonStreamIndex
                                                    ? latLonStream.pitch_delta_arcdeg_scale10[latlonStreamIndex]
                                                    : 0;

                        cumulativeRollValue += latLonStream.roll_delta_arcdeg_scale10.Count > latlonStreamIndex
                                                   ? latLonStream.roll_delta_arcdeg_scale10[latlonStreamIndex]
                                                   : 0;

                        ++latlonStreamIndex;
                    }

                    // Each quantity is emitted only when its delta list is non-empty; the
                    // accumulated value is passed as it is, along with the unit string shown.
                    if (latLonStream.elevation_delta_mm.Any())
                    {
                        elevation = new VariableNumber(RepresentationInstanceList.vrElevation.DomainId, "mm", cumulativeElevationValue);
                    }
                    if (latLonStream.pitch_delta_arcdeg_scale10.Any())
                    {
                        pitch = new VariableNumber(RepresentationInstanceList.vrPitchAngle.DomainId, "arcdeg", cumulativePitchValue);
                    }
                    if (latLonStream.roll_delta_arcdeg_scale10.Any())
                    {
                        roll = new VariableNumber(RepresentationInstanceList.vrRollAngle.DomainId, "arcdeg", cumulativeRollValue);
                    }
                }

                // Center and heading come from the injected calculators using both endpoints.
                // Distance is measured from the previous center, which is still null for the first
                // item of the first chunk when no initial item was made.
                var center = _centerPointCalculator.Calculate(cumulativeLeftLatitude, cumulativeLeftLongitude, cumulativeRightLatitude, cumulativeRightLongitude);
                var cumulativeHeading = _headingCalculator.Calculate(cumulativeLeftLatitude, cumulativeLeftLongitude, cumulativeRightLatitude, cumulativeRightLongitude);

                var distance = _distanceCalculator.Calculate(previousCenter, center);

                // SequenceNumber repeats the chunk's sequence number on every item of that chunk.
                yield return new RankItem(0)
                    {
                        SessionElapsedTime = (int)cumulativeTime,
                        Left = CreatePoint(cumulativeLeftLongitude, cumulativeLeftLatitude),
                        Right = CreatePoint(cumulativeRightLongitude, cumulativeRightLatitude),
                        Center = center,
                        ImplementHeading = cumulativeHeading,
                        Distance = distance,
                        Elevation = elevation,
                        Pitch = pitch,
                        Roll = roll,
                        SequenceNumber = Convert.ToInt32(timeSpaceChunk.chunk_seq_num),
                    };
                // Carries this center forward so the next sample's distance is measured from it.
                previousCenter = center;
            }
        }

        /// <summary>
        /// Builds the item at the start endpoints. It repeats the caller's negative-first-delta
        /// time adjustment on its own local, because the caller's running time is not passed in.
        /// The lat/lon stream contributes only start values: elevation only when it has both time
        /// and elevation deltas, and pitch and roll when their delta lists are non-empty. Distance
        /// is fixed at 0 m, since no earlier point exists.
        /// </summary>
        private RankItem CreateInitialRankItem(ProtoTimeSpaceChunk timeSpaceChunk, LatLonPairStream protoStream, LatLonStream latLonStream)
        {
            int cumulativeTime = (int)timeSpaceChunk.delta_time_from_session_start.GetValueOrDefault();
            if (protoStream.time_delta_ms.Count > 0 && protoStream.time_delta_ms[0] < 0)
            {
                cumulativeTime += protoStream.time_delta_ms[0];
            }

            VariableNumber elevation = null;
            VariableNumber pitch = null;
            VariableNumber roll = null;

            if (latLonStream != null)
            {
                if (latLonStream.time_delta_ms.Any() && latLonStream.elevation_delta_mm.Any())
                {
                    double elevationValue = latLonStream.start_elevation_mm ?? 0;
                    elevation = new VariableNumber(RepresentationInstanceList.vrElevation.DomainId, "mm", elevationValue);
                }
                if (latLonStream.pitch_delta_arcdeg_scale10.Any())
                {
                    double pitchValue = latLonStream.start_pitch_arcdeg_scale10 ?? 0;
                    pitch = new VariableNumber(RepresentationInstanceList.vrPitchAngle.DomainId, "arcdeg", pitchValue);
                }
                if (latLonStream.roll_delta_arcdeg_scale10.Any())
                {
                    double rollValue = latLonStream.start_roll_arcdeg_scale10 ?? 0;
                    roll = new VariableNumber(RepresentationInstanceList.vrRollAngle.DomainId, "arcdeg", rollValue);
                }
            }

            return new RankItem(0)
                {
                    SessionElapsedTime = cumulativeTime,
                    Center = GetCenterPoint(protoStream),
                    Left = CreatePoint(protoStream.GetActualStartLeftLongitude(), protoStream.GetActualStartLeftLatitude()),
                    Right = CreatePoint(protoStream.GetActualStartRightLongitude(), protoStream.GetActualStartRightLatitude()),
                    ImplementHeading = CalculateHeading(protoStream),
                    Distance = VariableNumberConverter.Convert(0, RepresentationInstanceList.vrDistanceTraveled, "m"),
                    Elevation = elevation,
                    Pitch = pitch,
                    Roll = roll,
                    SequenceNumber = Convert.ToInt32(timeSpaceChunk.chunk_seq_num),
                };
        }

        /// <summary>
        /// Center of the start endpoints, computed by the same calculator the loop uses.
        /// </summary>
        private Point GetCenterPoint(LatLonPairStream protoStream)
        {
            var cumulativeLeftLatitude = protoStream.GetActualStartLeftLatitude();
            var cumulativeLeftLongitude = protoStream.GetActualStartLeftLongitude();
            var cumulativeRightLatitude = protoStream.GetActualStartRightLatitude();
            var cumulativeRightLongitude = protoStream.GetActualStartRightLongitude();
            return _centerPointCalculator.Calculate(cumulativeLeftLatitude, cumulativeLeftLongitude, cumulativeRightLatitude, cumulativeRightLongitude);
        }

        /// <summary>
        /// Takes longitude first and passes it first to Point, so call sites list longitude before
        /// latitude.
        /// </summary>
        private static Point CreatePoint(double longitude, double latitude)
        {
            return new Point(longitude, latitude);
        }

        /// <summary>
        /// Heading of the line through the start endpoints, computed by the same calculator the
        /// loop uses.
        /// </summary>
        private VariableNumber CalculateHeading(LatLonPairStream protoStream)
        {
            var cumulativeLeftLatitude = protoStream.GetActualStartLeftLatitude();
            var cumulativeLeftLongitude = protoStream.GetActualStartLeftLongitude();
            var cumulativeRightLatitude = protoStream.GetActualStartRightLatitude();
            var cumulativeRightLongitude = protoStream.GetActualStartRightLongitude();
            return _headingCalculator.Calculate(cumulativeLeftLatitude, cumulativeLeftLongitude, cumulativeRightLatitude, cumulativeRightLongitude);
        }

        /// <summary>
        /// True only for the first chunk, and only when all four start coordinates of the pair
        /// stream are set.
        /// </summary>
        private bool ShouldCreateInitialItem(LatLonPairStream latLonPairStream, bool hasPreviousChunk)
        {
            return (!hasPreviousChunk
                    && latLonPairStream.start_latitude_left_arcdeg_scale1E9 != null && latLonPairStream.start_longitude_left_arcdeg_scale1E9 != null
                    && latLonPairStream.start_latitude_right_arcdeg_scale1E9 != null && latLonPairStream.start_longitude_right_arcdeg_scale1E9 != null);
        }

        /// <summary>
        /// Overload for the single-position stream: it needs the first chunk plus start latitude,
        /// longitude and heading. CreateInitialRankItemForNoRank relies on these latitude and
        /// longitude checks before it reads .Value.
        /// </summary>
        private bool ShouldCreateInitialItem(LatLonStream latLonPairStream, bool hasPreviousChunk)
        {
            return (!hasPreviousChunk
                    && latLonPairStream.start_latitude_arcdeg_scale1E9 != null && latLonPairStream.start_longitude_arcdeg_scale1E9 != null
                    && latLonPairStream.start_heading_arcdeg_scale10 != null);
        }

        /// <summary>
        /// Same chunk walk as Map, with the same hasPreviousChunk and previousCenter handling, but
        /// each chunk goes through the GPS variant, which can also map single-position lat/lon
        /// streams.
        /// </summary>
        public IEnumerable<RankItem> MapForGPS(Rank rank, IEnumerable<ProtoTimeSpaceChunk> timeSpaceChunks)
        {
            var hasPreviousChunk = false;
            Point previousCenter = null;

            foreach (var timeSpaceChunk in timeSpaceChunks)
            {
                foreach (var rankItem in MapRankItemsForChunkForGPS(rank.Id, timeSpaceChunk, hasPreviousChunk, previousCenter))
                {
                    yield return rankItem;
                    previousCenter = rankItem.Center;
                }
                hasPreviousChunk = true;
            }
        }

        /// <summary>
        /// Considers entries whose id is the rank's id and whose type is lat/lon or rank-location.
        /// When the blob has no lat/lon stream, rank-location entries are mapped as pairs;
        /// latLonStream is null then, so those items carry no elevation, pitch or roll. When the
        /// blob has one, each matching entry maps the lat/lon stream decoded above rather than the
        /// bytes at this index.
        /// </summary>
        private IEnumerable<RankItem> MapRankItemsForChunkForGPS(long rankId, ProtoTimeSpaceChunk timeSpaceChunk, bool hasPreviousChunk, Point previousCenter)
        {
            if (timeSpaceChunk.streams_blob != null)
            {
                if (timeSpaceChunk.streams_blob.Length < 0)
                {
                    yield break;
                }
                var streamsblob = ProtobufSerializer.Deserialize<ProtoStreamsBlob>(timeSpaceChunk.streams_blob);
                var latLonStreamIndex = streamsblob.stream_type.IndexOf(E_STREAM_TYPE.ES_LAT_LON_STREAM);
                var latLonStream = latLonStreamIndex == -1 ? null
                                       : ProtobufSerializer.Deserialize<LatLonStream>(streamsblob.data_byte_array[latLonStreamIndex]);
                for (var index = 0; index < streamsblob.stream_id.Count; index++)
                {
                    if (streamsblob.stream_id[index] == (ulong)rankId)
                    {
                        if (streamsblob.stream_type[index] == E_STREAM_TYPE.ES_LAT_LON_STREAM
                            || streamsblob.stream_type[index] == E_STREAM_TYPE.ES_RANK_LOCATION_STREAM)
                        {
                            // previousCenter is advanced only in the lat/lon branch below; this
                            // branch leaves it unchanged between entries.
                            if (latLonStream == null)
                            {
                                if (streamsblob.stream_type[index] != E_STREAM_TYPE.ES_LAT_LON_STREAM)
                                {
                                    var protoStream = ProtobufSerializer.Deserialize<LatLonPairStream>(streamsblob.data_byte_array[index]);
                                    foreach (var rankItem in MapRankItemsForLatLongStreamPair(timeSpaceChunk, hasPreviousChunk, protoStream, previousCenter, latLonStream))
                                    {
                                        yield return rankItem;
                                    }
                                }
                            }
                            else
                            {
                                foreach (var rankItem in MapRankItemsForLatLongStreamPairForNoRank(timeSpaceChunk, hasPreviousChunk, previousCenter, latLonStream))
                                {
                                    yield return rankItem;
                                    previousCenter = rankItem.Center;
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Rebuilds absolute positions from a stream holding one position, heading, distance and
        /// attitude per sample. Missing start values are taken as 0. Every non-empty delta list is
        /// read at the same index as time_delta_ms, so each must be at least as long.
        /// </summary>
        private IEnumerable<RankItem> MapRankItemsForLatLongStreamPairForNoRank(ProtoTimeSpaceChunk timeSpaceChunk, bool hasPreviousChunk, Point previousCenter,
                                                                                LatLonStream latLonStream)
        {
            long cumulativeTime = timeSpaceChunk.delta_time_from_session_start.GetValueOrDefault();

            // Same scaling as the pair path: a stored start of 480000000 gives 0.48 degrees.
            var cumulativeLatitude = latLonStream.start_latitude_arcdeg_scale1E9.GetValueOrDefault() * ReverseIe9;
            var cumulativeLongitude = latLonStream.start_longitude_arcdeg_scale1E9.GetValueOrDefault() * ReverseIe9;
            var cumlativeHeading = latLonStream.start_heading_arcdeg_scale10.GetValueOrDefault() * ReverseIe10;

            // Running distance in mm, starting from the stream's start delta distance.
            var cumulativeDistance = latLonStream.start_delta_distance_mm.GetValueOrDefault();

            double cumulativeElevationValue = latLonStream.start_elevation_mm ?? 0;

            double cumulativePitchValue = latLonStream.start_pitch_arcdeg_scale10 ?? 0;
            double cumulativeRollValue = latLonStream.start_roll_arcdeg_scale10 ?? 0;

            // As in the pair path, a negative first time delta moves the running clock back before
            // the loop.
            if (ShouldCreateInitialItem(latLonStream, hasPreviousChunk))
            {
                if (latLonStream.time_delta_ms.Count > 0 && latLonStream.time_delta_ms[0] < 0)
                {
                    cumulativeTime += latLonStream.time_delta_ms[0];
                }

                var initialRankItem = CreateInitialRankItemForNoRank(timeSpaceChunk, latLonStream);

                yield return initialRankItem;
                previousCenter = initialRankItem.Center;
            }

            for (var index = 0; index < latLonStream.time_delta_ms.Count; index++)
            {
                cumulativeTime += latLonStream.time_delta_ms[index];
                // Position deltas apply only when both the latitude and longitude delta lists are
                // present and non-empty; otherwise every item repeats the start position.
                if (latLonStream.latitude_delta_arcdeg_scale1E9 != null
                    && latLonStream.longitude_delta_arcdeg_scale1E9 != null
                    && latLonStream.latitude_delta_arcdeg_scale1E9.Any()
                    && latLonStream.longitude_delta_arcdeg_scale1E9.Any())
                {
                    cumulativeLatitude += latLonStream.latitude_delta_arcdeg_scale1E9[index] * ReverseIe9;
                    cumulativeLongitude += latLonStream.longitude_delta_arcdeg_scale1E9[index] * ReverseIe9;
                }

                VariableNumber elevation = null;
                if (latLonStream.elevation_delta_mm.Any())
                {
                    cumulativeElevationValue += latLonStream.elevation_delta_mm[index];
                    elevation = new VariableNumber(RepresentationInstanceList.vrElevation.DomainId, "mm", cumulativeElevationValue);
                }
                VariableNumber pitch = null;
                if (latLonStream.pitch_delta_arcdeg_scale10.Any())
                {
                    cumulativePitchValue += latLonStream.pitch_delta_arcdeg_scale10[index];
                    pitch = new VariableNumber(RepresentationInstanceList.vrPitchAngle.DomainId, "arcdeg", cumulativePitchValue);
                }
                VariableNumber roll = null;
                if (latLonStream.roll_delta_arcdeg_scale10.Any())
                {
                    cumulativeRollValue += latLonStream.roll_delta_arcdeg_scale10[index];
                    roll = new VariableNumber(RepresentationInstanceList.vrRollAngle.DomainId, "arcdeg", cumulativeRollValue);
                }

                var center = CreatePoint(cumulativeLongitude, cumulativeLatitude);

                // Prefers the stream's own distance deltas: this branch reports the running mm
                // total with its target unit set to m. Without those deltas, the distance is
                // computed by the calculator between the previous center and this one.
                VariableNumber distance;
                if (latLonStream.delta_distance_delta_mm != null && latLonStream.delta_distance_delta_mm.Any())
                {
                    cumulativeDistance += latLonStream.delta_distance_delta_mm[index];
                    distance = VariableNumberConverter.Convert(cumulativeDistance, RepresentationInstanceList.vrDistanceTraveled, "mm");
                    distance.SetTarget(UnitSystemManager.Instance.UnitOfMeasures["m"]);
                }
                else
                {
                    distance = _distanceCalculator.Calculate(previousCenter, center);
                }

                // Heading deltas are scaled by ReverseIe10 and added only when the list is
                // non-empty; otherwise the start heading is repeated.
                if (latLonStream.heading_delta_arcdeg_scale10 != null && latLonStream.heading_delta_arcdeg_scale10.Any())
                {
                    cumlativeHeading += latLonStream.heading_delta_arcdeg_scale10[index] * ReverseIe10;
                }

                // Unlike the pair path, Left and Right are not set; only Center carries the
                // position.
                yield return new RankItem(0)
                    {
                        SessionElapsedTime = (int)cumulativeTime,
                        Center = center,
                        ImplementHeading = new VariableNumber(RepresentationInstanceList.vrHeading.DomainId, "arcdeg", cumlativeHeading),
                        Distance = distance,
                        Elevation = elevation,
                        Pitch = pitch,
                        Roll = roll,
                        SequenceNumber = Convert.ToInt32(timeSpaceChunk.chunk_seq_num),
                    };
                previousCenter = center;
            }
        }

        /// <summary>
        /// Builds the first item from start values only. Distance is the start delta distance in mm
        /// with its target unit set to m, and time repeats the caller's negative-first-delta
        /// adjustment. Start latitude and longitude are read with .Value, which throws
        /// InvalidOperationException when null, so this method must only run after
        /// ShouldCreateInitialItem.
        /// </summary>
        private RankItem CreateInitialRankItemForNoRank(ProtoTimeSpaceChunk timeSpaceChunk, LatLonStream latLonStream)
        {
            var distance = VariableNumberConverter.Convert(latLonStream.start_delta_distance_mm.GetValueOrDefault(), RepresentationInstanceList.vrDistanceTraveled, "mm");
            distance.SetTarget(UnitSystemManager.Instance.UnitOfMeasures["m"]);

            int cumulativeTime = (int)timeSpaceChunk.delta_time_from_session_start.GetValueOrDefault();
            if (latLonStream.time_delta_ms.Count > 0 && latLonStream.time_delta_ms[0] < 0)
            {
                cumulativeTime += latLonStream.time_delta_ms[0];
            }

            VariableNumber elevation = null;
            VariableNumber pitch = null;
            VariableNumber roll = null;

            if (latLonStream.time_delta_ms.Any() && latLonStream.elevation_delta_mm.Any())
            {
                double elevationValue = latLonStream.start_elevation_mm ?? 0;
                elevation = new VariableNumber(RepresentationInstanceList.vrElevation.DomainId, "mm", elevationValue);
            }
            if (latLonStream.pitch_delta_arcdeg_scale10.Any())
            {
                double pitchValue = latLonStream.start_pitch_arcdeg_scale10 ?? 0;
                pitch = new VariableNumber(RepresentationInstanceList.vrPitchAngle.DomainId, "arcdeg", pitchValue);
            }
            if (latLonStream.roll_delta_arcdeg_scale10.Any())
            {
                double rollValue = latLonStream.start_roll_arcdeg_scale10 ?? 0;
                roll = new VariableNumber(RepresentationInstanceList.vrRollAngle.DomainId, "arcdeg", rollValue);
            }

            return new RankItem(0)
                {
                    SessionElapsedTime = cumulativeTime,
                    Center = CreatePoint(latLonStream.start_longitude_arcdeg_scale1E9.Value * ReverseIe9,
                                         latLonStream.start_latitude_arcdeg_scale1E9.Value * ReverseIe9),
                    ImplementHeading = new VariableNumber(RepresentationInstanceList.vrHeading.DomainId, "arcdeg", latLonStream.start_heading_arcdeg_scale10.GetValueOrDefault()* ReverseIe10),
                    Distance = distance,
                    Elevation = elevation,
                    Pitch = pitch,
                    Roll = roll,
                    SequenceNumber = Convert.ToInt32(timeSpaceChunk.chunk_seq_num),
                };
        }

    }
}
