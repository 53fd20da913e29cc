/*
 * Wraps a single packed list of work-state enum values as a protobuf-net message, so it can be
 * nested, left null or repeated as a unit inside other messages. Unknown fields are kept through
 * the extension slot.
 */
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks
{
    [ProtoBuf.ProtoContract(Name = @"ProtoWorkStateStatus")]
    public class ProtoWorkStateStatus : global::ProtoBuf.IExtensible
    {
        private readonly List<session.EWorkState> _state = new List<session.EWorkState>();
        [ProtoBuf.ProtoMember(1, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public List<session.EWorkState> state
        {
            get { return _state; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
