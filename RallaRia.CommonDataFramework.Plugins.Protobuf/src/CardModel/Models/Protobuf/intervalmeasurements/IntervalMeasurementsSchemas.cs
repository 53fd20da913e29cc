/*
 * Defines protobuf-net messages for interval measurements. ProtoIntervalMeasurements holds
 * required major and minor version numbers and a repeated list of IntervalMeasurement. Each
 * IntervalMeasurement pairs start and end timestamps, stored as strings, with a repeated list of
 * ProtoValueType values from the common namespace. IntervalMeasurementsSchemaVersionDefaults sets
 * both its major and minor defaults to 1. The lists are read-only and created together with their
 * owner, so protobuf-net fills them by appending while decoding.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.intervalmeasurements {

    [global::ProtoBuf.ProtoContractAttribute(Name=@"ProtoIntervalMeasurements")]
    public class ProtoIntervalMeasurements : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Required, so it is written even when 0. A caller that never sets it sends 0 rather than
        /// leaving the field out.
        /// </summary>
        private uint _proto_major_version;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint _proto_minor_version;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_minor_version {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        /// <summary>
        /// Each element is written as its own length-delimited entry under tag 3, in list order.
        /// Decoded entries are appended in the order they are read, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntervalMeasurement> _interval_measurements = new global::System.Collections.Generic.List<IntervalMeasurement>();

        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"interval_measurements", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntervalMeasurement> interval_measurements {
            get { return _interval_measurements; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContractAttribute(Name=@"IntervalMeasurement")]
    public class IntervalMeasurement : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The timestamps are plain strings. This class neither parses them nor compares the start
        /// with the end.
        /// </summary>
        private string _interval_start_timestamp;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"interval_start_timestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string interval_start_timestamp {
            get { return _interval_start_timestamp; }
            set { _interval_start_timestamp = value; }
        }
        private string _interval_end_timestamp;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"interval_end_timestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string interval_end_timestamp {
            get { return _interval_end_timestamp; }
            set { _interval_end_timestamp = value; }
        }
        /// <summary>
        /// Elements are written in list order under tag 3. An instance reused for decoding keeps
        /// its old entries and adds the new ones after them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType> _measurements = new global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType>();

        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"measurements", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType> measurements {
            get { return _measurements; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContractAttribute(Name=@"IntervalMeasurementsSchemaVersionDefaults")]
    public class IntervalMeasurementsSchemaVersionDefaults : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Both defaults are 1 and non-null. Serializing a new instance therefore writes tags 1 and
        /// 2, and decoding bytes that lack them still yields 1.
        /// </summary>
        private uint? _proto_major_version = (uint?)1;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version = (uint?)1;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
