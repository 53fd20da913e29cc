/*
 * Declares protobuf-net contracts for compatibility reporting. SystemCompatibilityInformation
 * holds a repeated list of ControllerPayloadVersion entries plus its own version fields. Each
 * entry holds a source type, a payload version string, a serial number and a repeated list of
 * Feature code and version pairs, while SystemCompatibilitySchemaVersionDefaults only carries
 * preset version numbers. Null members are left off the wire, empty lists write nothing, and
 * undeclared fields are kept in each class's extension object.
 */
using System.Collections.Generic;
using proto=global::ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.systemcompatibility
{
    [global::ProtoBuf.ProtoContract(Name= @"SystemCompatibilityInformation")]
    public partial class SystemCompatibilityInformation : global::ProtoBuf.IExtensible
    {
        public SystemCompatibilityInformation() {}
        
        /// <summary>
        /// Unlike the snapshot messages, the list takes field 1 and the versions move to 2 and 3.
        /// The list is get-only, so entries are added to it and never replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ControllerPayloadVersion> _controller_payload_info = new global::System.Collections.Generic.List<ControllerPayloadVersion>();
        [global::ProtoBuf.ProtoMember(1, Name=@"controller_payload_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ControllerPayloadVersion> controller_payload_info
        {
            get { return _controller_payload_info; }
        }
  
        private uint? _proto_major_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_major_version",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"proto_minor_version",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    
    }
    
    [global::ProtoBuf.ProtoContract(Name= @"ControllerPayloadVersion")]
    public partial class ControllerPayloadVersion : global::ProtoBuf.IExtensible
    {
        public ControllerPayloadVersion() {}


        /// <summary>
        /// A nullable enum from the common namespace written as a varint. Null omits field 1, so an
        /// entry can be sent without a source type.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? _source_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"source_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ESourceType? source_type
        {
            get { return _source_type; }
            set { _source_type = value; }
        }

        /// <summary>
        /// Stored exactly as sent, because nothing in this class parses or compares the version
        /// text.
        /// </summary>
        private string _payload_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"payload_version",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string payload_version
        {
            get { return _payload_version; }
            set { _payload_version = value; }
        }
  
        private string _serial_number;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serial_number",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serial_number
        {
            get { return _serial_number; }
            set { _serial_number = value; }
        }
  
        /// <summary>
        /// Get-only list written as one field-4 entry per Feature in list order; an empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Feature> _features = new global::System.Collections.Generic.List<Feature>();
        [global::ProtoBuf.ProtoMember(4, Name=@"features", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Feature> features
        {
            get { return _features; }
        }
  
        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::ProtoBuf.ProtoContract(Name= @"Feature")]
    public partial class Feature : global::ProtoBuf.IExtensible
    {
        public Feature() {}
        
        /// <summary>
        /// The class does not enforce unique codes, so duplicate Features in a list are kept as
        /// sent.
        /// </summary>
        private uint? _feature_code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"feature_code",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? feature_code
        {
            get { return _feature_code; }
            set { _feature_code = value; }
        }
        private string _feature_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"feature_version",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string feature_version
        {
            get { return _feature_version; }
            set { _feature_version = value; }
        }
        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::ProtoBuf.ProtoContract(Name= @"SystemCompatibilitySchemaVersionDefaults")]
    public partial class SystemCompatibilitySchemaVersionDefaults : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The initializers start a fresh instance at major 5 and minor 86 rather than null, so
        /// both fields are written even when no property is set. This pair is separate from
        /// SnapshotDataSchemaVersionDefaults, so each schema keeps its own versions.
        /// </summary>
        private uint? _proto_major_version = (uint)5;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
          get { return _proto_major_version; }
          set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version = (uint)86;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
          get { return _proto_minor_version; }
          set { _proto_minor_version = value; }
        }
        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
