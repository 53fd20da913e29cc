/*
 * Turns the GPS position streams stored inside time-space chunks into a lazily produced sequence
 * of location items. Map walks the chunks in order and tells each one whether an earlier chunk has
 * already been seen. Each chunk's streams blob is deserialized, and only the lat/lon streams whose
 * id equals the GPS id are decoded. A stream holds start values plus per-sample deltas, and the
 * mapper keeps running totals of them. Those totals are converted from scaled integers
 * (millimetres, tenths of a degree, billionths of a degree) into meters, degrees and km/h. A seed
 * item built from the start values can appear only while mapping the first chunk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Serializers;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Converters;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.ObjectModelMappers;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Shared;
using RallaRia.Representation.RepresentationSystem;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class LocationItemMapper : ILocationItemMapper
    {
        private IDifferentialTypeMapper _differentialTypeMapper;
        /// <summary>
        /// Undoes a scale of ten: a heading of 905 becomes 90.5 degrees.
        /// </summary>
        private const double Reverse1E1 = .1;
        /// <summary>
        /// Undoes a scale of a thousand; it is applied to elevation in millimetres and to speed.
        /// </summary>
        private const double Reverse1E3 = .001;
        private const double Reverse1E9 = .000000001; // 1.0/1000000000
        /// <summary>
        /// Same factor as Reverse1E3, used where millimetres become meters (distance and vertical
        /// accuracy).
        /// </summary>
        private const double MilliToMeters = .001;

        public LocationItemMapper(IDifferentialTypeMapper differentialTypeMapper)
        {
            _differentialTypeMapper = differentialTypeMapper;
        }

        /// <summary>
        /// Falls back to a new DifferentialTypeMapper when none is supplied.
        /// </summary>
        public LocationItemMapper()
            : this(new DifferentialTypeMapper())
        {
        }

        /// <summary>
        /// Nothing runs until the result is enumerated, and gps is read only for its Id once a
        /// chunk is reached. Items come out chunk by chunk in input order.
        /// </summary>
        public IEnumerable<LocationItem> Map(GPS gps, IEnumerable<ProtoTimeSpaceChunk> timeSpaceChunks)
        {
            bool hasPreviousChunk = false;
            foreach (var timeSpaceChunk in timeSpaceChunks)
            {
                foreach (var li in MapLocationItemsForChunk(gps.Id, timeSpaceChunk, hasPreviousChunk))
                    yield return li;
                // Set after the first chunk whether or not it held a matching stream, so no later
                // chunk can ever produce a seed item.
                hasPreviousChunk = true;
            }
        }

        private IEnumerable<LocationItem> MapLocationItemsForChunk(long gpsId, ProtoTimeSpaceChunk timeSpaceChunk, bool hasPreviousChunk)
        {
            // A chunk without a streams blob contributes no items.
            if (timeSpaceChunk.streams_blob != null)
            {
                if (timeSpaceChunk.streams_blob.Length < 0)
                    yield break;
                ProtoStreamsBlob streamsBlob = ProtobufSerializer.Deserialize<ProtoStreamsBlob>(timeSpaceChunk.streams_blob);

                // stream_id, stream_type and data_byte_array are read at the same index, so
                // position i describes one stream across all three lists.
                for (int i = 0; i < streamsBlob.stream_id.Count(); i++)
                {
                    // Both the id and the lat/lon type must match; every other stream in the blob
                    // is skipped.
                    if (streamsBlob.stream_id[i] == gpsId && streamsBlob.stream_type[i] == E_STREAM_TYPE.ES_LAT_LON_STREAM)
                    {
                        var latLonStream = ProtobufSerializer.Deserialize<LatLonStream>(streamsBlob.data_byte_array[i]);
                        foreach (var li in MapLocationItemsForLatLongStream(timeSpaceChunk, hasPreviousChunk, latLonStream))
                            yield return li;
                    }
                }
            }
        }

        private IEnumerable<LocationItem> MapLocationItemsForLatLongStream(ProtoTimeSpaceChunk timeSpaceChunk, bool hasPreviousChunk, LatLonStream latLonStream)
        {
            // Running totals start at the chunk's offset from session start and the stream's start
            // values, each defaulting to 0 when absent.
            long cumlativeTime = timeSpaceChunk.delta_time_from_session_start.GetValueOrDefault();
            int accuracy = latLonStream.start_accuracy.GetValueOrDefault();
            double distance = latLonStream.start_delta_distance_mm.GetValueOrDefault();
            double elevation = latLonStream.start_elevation_mm.GetValueOrDefault();
            double heading = latLonStream.start_heading_arcdeg_scale10.GetValueOrDefault();
            double longitude = latLonStream.start_longitude_arcdeg_scale1E9.GetValueOrDefault();
            double latitude = latLonStream.start_latitude_arcdeg_scale1E9.GetValueOrDefault();
            double verticalAccuracy = latLonStream.start_vertical_accuracy_mm.GetValueOrDefault();
            double speed = latLonStream.start_speed_m_per_sec_scale1E3.GetValueOrDefault();

            if (ShouldCreateInitialItem(latLonStream, hasPreviousChunk))
            {
                // A negative first delta is added to the running time here, before the seed item;
                // the loop below still adds every delta, the first one included.
                if (latLonStream.time_delta_ms.Count > 0 && latLonStream.time_delta_ms[0] < 0 )
                    cumlativeTime += latLonStream.time_delta_ms[0];
                
                // The seed item works out its own time and values from the start fields and does
                // not read these running totals.
                var currentLocationItem = CreateInitialLocationItem(timeSpaceChunk, latLonStream);
                yield return currentLocationItem;
            }

            // Index i is read from every delta list, so each list except vertical accuracy must
            // hold at least as many entries as time_delta_ms.
            for (int i = 0; i < latLonStream.time_delta_ms.Count; i++)
            {
                // Each sample's time is the previous total plus its delta: offset 1000 with deltas
                // 200 and 300 gives 1200, then 1500.
                cumlativeTime +=  latLonStream.time_delta_ms[i];
                accuracy += latLonStream.accuracy[i];
                distance += latLonStream.delta_distance_delta_mm[i];
                elevation += latLonStream.elevation_delta_mm[i];
                heading += latLonStream.heading_delta_arcdeg_scale10[i];
                longitude += latLonStream.longitude_delta_arcdeg_scale1E9[i];
                latitude += latLonStream.latitude_delta_arcdeg_scale1E9[i];
                // An empty vertical accuracy list is treated as all-zero deltas, so the start
                // value carries through unchanged.
                verticalAccuracy += latLonStream.vertical_accuracy_delta_mm.Any() ? latLonStream.vertical_accuracy_delta_mm[i] : 0;
                speed += latLonStream.speed_delta_m_per_sec_scale1E3[i];

                // The running time is narrowed to int, and distance goes from millimetres to
                // meters: 1500 becomes 1.5 m.
                LocationItem currentLocationItem = new LocationItem(0)
                {
                    SessionElapsedTime = (int)cumlativeTime,
                    Accuracy = VariableNumberConverter.Convert(accuracy, RepresentationInstanceList.vrGPSAccuracy, KnownUnitOfMeasures.PercentUom),
                    DifferentialType = _differentialTypeMapper.Map(latLonStream.differential_type[i]),
                    Distance = VariableNumberConverter.Convert(distance * MilliToMeters, RepresentationInstanceList.vrDistanceTraveled, KnownUnitOfMeasures.MeterUom),
                    InReverse = latLonStream.in_reverse[i],
                    Location = CreateLocation(elevation, heading, longitude, latitude, verticalAccuracy),
                    Speed = CreateSpeed(speed)
                };

                yield return currentLocationItem;
            }
        }

        /// <summary>
        /// Speed is logged in m/s times 1000, so 2500 becomes 2.5 m/s; the result is converted to
        /// km/h and labelled with a km/h unit.
        /// </summary>
        private VariableNumber CreateSpeed(double? speedMPerSecScale1E3)
        {
            // A null input stays null through the nullable multiplication rather than becoming
            // zero.
            return VariableNumberConverter.Convert(speedMPerSecScale1E3 * Reverse1E3 * 3.6, RepresentationInstanceList.vrVehicleSpeed, KnownUnitOfMeasures.KilometerPerHourUom);
        }

        /// <summary>
        /// Elevation, heading and vertical accuracy stay null when null because of nullable
        /// arithmetic, while longitude and latitude default to 0.
        /// </summary>
        private SpatialLocation CreateLocation(double? elevation, double? heading, double? longitude, double? latitude, double? verticalAccuracy)
        {
            SpatialLocation spatialLocation = new SpatialLocation();
            spatialLocation.Elevation = VariableNumberConverter.Convert(elevation * Reverse1E3, RepresentationInstanceList.vrElevation, KnownUnitOfMeasures.MeterUom);
            spatialLocation.Heading = VariableNumberConverter.Convert(heading * Reverse1E1, RepresentationInstanceList.vrHeading, KnownUnitOfMeasures.ArcDegreeUom);
            // Coordinates are stored in billionths of a degree: -931234567 becomes -0.931234567.
            spatialLocation.Point = new RallaRia.CommonDataFramework.ObjectModel.Setup.Point() { Longitude = longitude.GetValueOrDefault() * Reverse1E9, Latitude = latitude.GetValueOrDefault() * Reverse1E9 };

            spatialLocation.VerticalAccuracy = VariableNumberConverter.Convert(verticalAccuracy * MilliToMeters, RepresentationInstanceList.vrGPSVerticalAccuracy, KnownUnitOfMeasures.MeterUom);
            return spatialLocation;
        }

        /// <summary>
        /// Builds the seed item straight from the stream's start_* fields, using the same time rule
        /// as its caller.
        /// </summary>
        private LocationItem CreateInitialLocationItem(ProtoTimeSpaceChunk timeSpaceChunk, LatLonStream latLonStream)
        {
            // The chunk's offset is narrowed to int before the negative-first-delta adjustment is
            // applied.
            int cumlativeTime = (int) timeSpaceChunk.delta_time_from_session_start.GetValueOrDefault();
            if (latLonStream.time_delta_ms.Count > 0 && latLonStream.time_delta_ms[0] < 0)
                cumlativeTime += latLonStream.time_delta_ms[0];

            LocationItem currentLocationItem = new LocationItem(0)
            {
                Accuracy = CreateAccuracy(latLonStream.start_accuracy),
                DifferentialType = _differentialTypeMapper.Map(latLonStream.start_differential_type),
                Distance = VariableNumberConverter.Convert(latLonStream.start_delta_distance_mm * MilliToMeters, RepresentationInstanceList.vrDistanceTraveled, KnownUnitOfMeasures.MeterUom),
                InReverse = latLonStream.start_in_reverse.GetValueOrDefault(),
                Location = CreateLocation(latLonStream.start_elevation_mm, latLonStream.start_heading_arcdeg_scale10, latLonStream.start_longitude_arcdeg_scale1E9, latLonStream.start_latitude_arcdeg_scale1E9, latLonStream.start_vertical_accuracy_mm),
                Speed = CreateSpeed(latLonStream.start_speed_m_per_sec_scale1E3.GetValueOrDefault()),
                SessionElapsedTime = cumlativeTime,
            };
            return currentLocationItem;
        }

        /// <summary>
        /// A missing start accuracy becomes 0 percent.
        /// </summary>
        private VariableNumber CreateAccuracy(int? startAccuracy)
        {
            return VariableNumberConverter.Convert(startAccuracy.GetValueOrDefault(), RepresentationInstanceList.vrGPSAccuracy, KnownUnitOfMeasures.PercentUom);
        }

        /// <summary>
        /// True only while mapping the first chunk, and only when all eleven start fields are
        /// present, yaw rate included, although the item never reads yaw rate.
        /// </summary>
        private bool ShouldCreateInitialItem(LatLonStream latLonStream, bool hasPreviousChunk)
        {
            if (!hasPreviousChunk)
            {
                if (latLonStream.start_accuracy != null
                            && latLonStream.start_delta_distance_mm != null
                            && latLonStream.start_elevation_mm != null
                            && latLonStream.start_heading_arcdeg_scale10 != null
                            && latLonStream.start_latitude_arcdeg_scale1E9 != null
                            && latLonStream.start_longitude_arcdeg_scale1E9 != null
                            && latLonStream.start_speed_m_per_sec_scale1E3 != null
                            && latLonStream.start_vertical_accuracy_mm != null
                            && latLonStream.start_yaw_rate_arcdeg_per_sec_scale10 != null
                            && latLonStream.start_differential_type != null
                            && latLonStream.start_in_reverse != null)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
