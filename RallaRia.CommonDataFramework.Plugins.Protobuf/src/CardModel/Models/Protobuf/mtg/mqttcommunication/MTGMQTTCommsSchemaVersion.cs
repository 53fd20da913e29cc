/*
 * Holds the schema version of these message types as a protobuf-net message. The fields start at
 * major 1 and minor 0, so a new instance reports 1.0 and writes both. Wire fields with numbers it
 * does not map are kept in the extension store.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.mqttcommunication
{
    [global::ProtoBuf.ProtoContract(Name = "MTGMQTTCommsSchemaVersion")]
    public class MTGMQTTCommsSchemaVersion : global::ProtoBuf.IExtensible
    {
        public MTGMQTTCommsSchemaVersion() { }
        
        private uint? _proto_major_version = 1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "proto_major_version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// Zero is written like any other value, because the nullable is set. Only null omits it.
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
