/*
 * Holds the controller-info schema version as a protobuf-net message. The fields start at major 1
 * and minor 0, so a new instance reports 1.0 and writes both fields. Wire fields with numbers the
 * class does not map go to the extension store and survive a round trip.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.ControllerInfo
{
    [global::ProtoBuf.ProtoContract(Name = "ControllerInfoSchemaVersion")]
    public class ControllerInfoSchemaVersion : global::ProtoBuf.IExtensible
    {
        public ControllerInfoSchemaVersion() { }
        
        private uint? _proto_major_version = 1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "proto_major_version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// A minor version of zero is still written, because the nullable holds a value. Only null
        /// leaves it out.
        /// </summary>
        private uint? _proto_minor_version = 0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
