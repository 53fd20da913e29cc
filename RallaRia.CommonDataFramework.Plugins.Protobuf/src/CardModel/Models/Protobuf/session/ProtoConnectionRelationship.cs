/*
 * Links a required source frame id to optional source connection, target frame and target
 * connection ids, as a protobuf-net message. Every reference is a plain unsigned number, so
 * nothing here ties these ids to any ProtoConnection.connection_id or checks that the target
 * exists.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoConnectionRelationship")]
    public partial class ProtoConnectionRelationship : global::ProtoBuf.IExtensible
    {
        public ProtoConnectionRelationship() { }

        /// <summary>
        /// Required: written even when 0, so every serialized relationship carries tag 1.
        /// </summary>
        private uint _source_frame_id;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"source_frame_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint source_frame_id
        {
            get { return _source_frame_id; }
            set { _source_frame_id = value; }
        }
        /// <summary>
        /// Nullable, so a relationship can name only a frame: with source_frame_id 3 and the other
        /// three fields null, only tag 1 with value 3 is written.
        /// </summary>
        private uint? _source_connection_id;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"source_connection_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? source_connection_id
        {
            get { return _source_connection_id; }
            set { _source_connection_id = value; }
        }
        /// <summary>
        /// Target frame and target connection are independent; either may be set without the other.
        /// </summary>
        private uint? _target_frame_id;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"target_frame_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? target_frame_id
        {
            get { return _target_frame_id; }
            set { _target_frame_id = value; }
        }
        private uint? _target_connection_id;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"target_connection_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? target_connection_id
        {
            get { return _target_connection_id; }
            set { _target_connection_id = value; }
        }
        /// <summary>
        /// Stores undeclared tags read from input for reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
