/*
 * Converts protobuf GPS receivers into object-model GPS entries and attaches a data stream to each
 * one from the supplied stream factory.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    public class GpsMapper : IGpsMapper
    {
        private readonly IOffsetMapper _offsetMapper;

        public GpsMapper() : this(new OffsetMapper())
        {
        }

        public GpsMapper(IOffsetMapper offsetMapper)
        {
            _offsetMapper = offsetMapper;
        }

        public List<CommonDataFramework.ObjectModel.Log.GPS> Map(IEnumerable<ProtoGPS> gps, IStreamFactory streamFactory)
        {
            // A null sequence gives an empty list; otherwise the output keeps the input order.
            return gps != null ? gps.Select(protoGps => Map(protoGps, streamFactory)).ToList() : new List<CommonDataFramework.ObjectModel.Log.GPS>();
        }

        private CommonDataFramework.ObjectModel.Log.GPS Map(ProtoGPS protoGps, IStreamFactory streamFactory)
        {
            var targetObject = new CommonDataFramework.ObjectModel.Log.GPS
            {
                Id = protoGps.id,
                GpsOffset = _offsetMapper.Map(protoGps.gps_offset_m),
                Key = protoGps.key,
                SerialNumber = protoGps.serial_number
            };
            // The stream is created only after Id, offset, key and serial number are set, because
            // the factory receives the populated GPS object itself.
            targetObject.Stream = streamFactory.CreateGpsStream(targetObject);
            return targetObject;
        }
    }
}
