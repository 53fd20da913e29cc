/*
 * Pairs statistic ids with numeric values in two separate repeated fields of a protobuf-net
 * message. The class does not keep the lists the same length, and both are written unpacked, one
 * tag per entry.
 */
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks
{
    [ProtoBuf.ProtoContract(Name = @"TimeSpaceChunkStatistics")]
    public class TimeSpaceChunkStatistics : global::ProtoBuf.IExtensible
    {
        private readonly List<uint> _statistic_id = new List<uint>();
        [ProtoBuf.ProtoMember(1, Name = @"statistic_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> statistic_id
        {
            get { return _statistic_id; }
        }

        /// <summary>
        /// Readonly list filled through the getter; reading into an existing instance appends to
        /// what it already holds rather than replacing it.
        /// </summary>
        private readonly List<double> _value = new List<double>();
        [ProtoBuf.ProtoMember(2, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<double> value
        {
            get { return _value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
