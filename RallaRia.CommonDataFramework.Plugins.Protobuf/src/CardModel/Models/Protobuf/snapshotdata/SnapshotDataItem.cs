/*
 * Declares protobuf-net contracts for snapshot messages. SnapshotData carries header fields
 * (versions, GPS source, timestamp, session, machine and org ids, interval, sequence number) plus
 * a repeated list of SnapshotDataItem readings. SnapshotV2StreamCollection instead groups five
 * repeated stream wrappers, each pairing a data_id with a stream message from the timespacechunks
 * namespace. SnapshotDataFrequencyAndDurationRequest stands alone with its own timing fields and
 * topic, and SnapshotDataSchemaVersionDefaults only holds preset version numbers. Every scalar
 * here is nullable, so null keeps a field off the wire, and each class keeps fields it does not
 * declare in a lazily created extension object so they survive a read and write.
 */
using System.Collections.Generic;
using proto=global::ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.snapshotdata
{
    [global::ProtoBuf.ProtoContract(Name= @"SnapshotDataItem")]
    public partial class SnapshotDataItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The empty constructor leaves every scalar null, so a fresh item serializes to no bytes
        /// until a property is set.
        /// </summary>
        public SnapshotDataItem() {}

        private uint? _rep_id;
        /// <summary>
        /// TwosComplement on a uint writes a plain varint, so small ids are cheap: 5 takes one
        /// value byte and 300 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rep_id",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? rep_id
        {
          get { return _rep_id; }
          set { _rep_id = value; }
        }

        /// <summary>
        /// Because the field is nullable, an explicitly set 0.0 is still written, while null omits
        /// field 2 entirely, so a reader can tell a zero reading from a missing one.
        /// </summary>
        private double? _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? value
        {
          get { return _value; }
          set { _value = value; }
        }

        /// <summary>
        /// Nothing in this class ties the unit to value, so either can be present without the
        /// other.
        /// </summary>
        private string _value_uom;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"value_uom",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string value_uom
        {
          get { return _value_uom; }
          set { _value_uom = value; }
        }

        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true, which happens when
        /// a reader meets a field number this class does not declare; those fields are held here
        /// and written back out on serialization.
        /// </summary>
        private proto::IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through
        /// IExtensible. The ref lets Extensible.GetExtensionObject store a newly created object
        /// into the field above, and the same pattern repeats in every class below.
        /// </summary>
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name= @"SnapshotData")]
    public partial class SnapshotData : global::ProtoBuf.IExtensible
    {
        public SnapshotData() {}

        /// <summary>
        /// The schema version travels inside each message as fields 1 and 2. This class does not
        /// fill them in, so they stay null until a caller sets them, for example from
        /// SnapshotDataSchemaVersionDefaults.
        /// </summary>
        private uint? _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
          get { return _proto_major_version; }
          set { _proto_major_version = value; }
        }

        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
          get { return _proto_minor_version; }
          set { _proto_minor_version = value; }
        }

        /// <summary>
        /// Null omits field 3, while GPSSource.NONE is written as the varint 0, so a reader can
        /// tell that no source was sent apart from an explicit NONE.
        /// </summary>
        private SnapshotData.GPSSource? _source;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"source",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SnapshotData.GPSSource? source
        {
            get { return _source; }
            set { _source = value; }
        }

        /// <summary>
        /// Under TwosComplement a negative long is sign-extended to a ten-byte varint; compare the
        /// ZigZag timestamp in SnapshotV2StreamCollection, where -1 takes one byte.
        /// </summary>
        private long? _timestamp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timestamp",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? timestamp
        {
          get { return _timestamp; }
          set { _timestamp = value; }
        }

        private string _session_context_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"session_context_id",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_context_id
        {
          get { return _session_context_id; }
          set { _session_context_id = value; }
        }

        /// <summary>
        /// machine_id and org_id are signed longs, so the same ten-byte cost applies to any
        /// negative id set here.
        /// </summary>
        private long? _machine_id;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"machine_id",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? machine_id
        {
          get { return _machine_id; }
          set { _machine_id = value; }
        }

        private long? _org_id;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"org_id",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? org_id
        {
          get { return _org_id; }
          set { _org_id = value; }
        }

        private uint? _interval_secs;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"interval_secs",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? interval_secs
        {
            get { return _interval_secs; }
            set { _interval_secs = value; }
        }

        /// <summary>
        /// The uint range is 0 to 4,294,967,295. Nothing in this class assigns or advances the
        /// number, so each message carries whatever the caller set.
        /// </summary>
        private uint? _sequence_number;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sequence_number",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? sequence_number
        {
          get { return _sequence_number; }
          set { _sequence_number = value; }
        }

        /// <summary>
        /// Readonly and get-only, so the list is created with the object and never replaced.
        /// Callers add items to it, and protobuf-net appends each decoded item to the same list;
        /// deserializing into an existing instance therefore adds to entries already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SnapshotDataItem> _data_items = new global::System.Collections.Generic.List<SnapshotDataItem>();
        /// <summary>
        /// Each element goes out as its own field-10 entry holding a length-delimited
        /// SnapshotDataItem, in list order. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"data_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnapshotDataItem> data_items
        {
            get { return _data_items; }
        }

        /// <summary>
        /// The wire carries the integer given in each ProtoEnum Value, which matches the C# value.
        /// Renaming a member leaves stored data readable, but changing a Value does not.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"GPSSource")]
        public enum GPSSource
        {
            [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
            NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"MTG_INTERNAL", Value=1)]
            MTG_INTERNAL = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"STARFIRE", Value=2)]
            STARFIRE = 2,
        }

        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name= @"SnapshotDataFrequencyAndDurationRequest")]
    public partial class SnapshotDataFrequencyAndDurationRequest : global::ProtoBuf.IExtensible
    {
        public SnapshotDataFrequencyAndDurationRequest() {}

        private uint? _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
          get { return _proto_major_version; }
          set { _proto_major_version = value; }
        }

        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
          get { return _proto_minor_version; }
          set { _proto_minor_version = value; }
        }

        /// <summary>
        /// Stored as a raw long with no unit or conversion applied here, and a negative value costs
        /// ten varint bytes.
        /// </summary>
        private long? _expiration_time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expiration_time",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? expiration_time
        {
          get { return _expiration_time; }
          set { _expiration_time = value; }
        }

        private uint? _frequency_secs;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"frequency_secs",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? frequency_secs
        {
          get { return _frequency_secs; }
          set { _frequency_secs = value; }
        }

        /// <summary>
        /// duration_secs is signed, unlike frequency_secs, so it can hold negatives; TwosComplement
        /// writes -1 in ten bytes where 1 takes one.
        /// </summary>
        private int? _duration_secs;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"duration_secs",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int? duration_secs
        {
          get { return _duration_secs; }
          set { _duration_secs = value; }
        }

        /// <summary>
        /// Plain string field 6. This class neither builds nor checks the topic.
        /// </summary>
        private string _publish_topic;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"publish_topic",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string publish_topic
        {
            get { return _publish_topic; }
            set { _publish_topic = value; }
        }

        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name= @"SnapshotDataSchemaVersionDefaults")]
    public partial class SnapshotDataSchemaVersionDefaults : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The field initializer gives each new instance a major version of 1 instead of null, so
        /// unlike the other messages here a fresh defaults object writes field 1 even when no
        /// property is set.
        /// </summary>
        private uint? _proto_major_version = (uint)1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"proto_major_version",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
          get { return _proto_major_version; }
          set { _proto_major_version = value; }
        }

        /// <summary>
        /// Starts at 5 for the same reason, so both version fields are written from a fresh
        /// instance.
        /// </summary>
        private uint? _proto_minor_version = (uint)5;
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

    [global::ProtoBuf.ProtoContract(Name= @"SnapshotV2ValueStream")]
    public partial class SnapshotV2ValueStream : global::ProtoBuf.IExtensible
    {
        public SnapshotV2ValueStream() {}

        /// <summary>
        /// The five SnapshotV2*Stream wrappers share this two-field shape and differ only in the
        /// type of stream_values.
        /// </summary>
        private uint? _data_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data_id",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? data_id
        {
          get { return _data_id; }
          set { _data_id = value; }
        }

        /// <summary>
        /// The nested message is written length-delimited under field 2. Null omits it, and if a
        /// payload lacks field 2 the property stays null after reading rather than holding an empty
        /// ValueStream.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.ValueStream _stream_values;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stream_values", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.ValueStream stream_values
        {
            get { return _stream_values; }
            set { _stream_values = value; }
        }

        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name= @"SnapshotV2RankLocationStream")]
    public partial class SnapshotV2RankLocationStream : global::ProtoBuf.IExtensible
    {
        public SnapshotV2RankLocationStream() {}

        private uint? _data_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data_id",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? data_id
        {
            get { return _data_id; }
            set { _data_id = value; }
        }

        /// <summary>
        /// Same layout as the value wrapper, but the payload is a LatLonPairStream.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.LatLonPairStream _stream_values;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stream_values", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.LatLonPairStream stream_values
        {
            get { return _stream_values; }
            set { _stream_values = value; }
        }

        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name= @"SnapshotV2GPSStream")]
    public partial class SnapshotV2GPSStream : global::ProtoBuf.IExtensible
    {
        public SnapshotV2GPSStream() {}

        private uint? _data_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data_id",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? data_id
        {
            get { return _data_id; }
            set { _data_id = value; }
        }

        /// <summary>
        /// Here the payload is a LatLonStream, a different type from the LatLonPairStream in the
        /// rank-location wrapper.
        /// </summary>
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.LatLonStream _stream_values;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stream_values", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.LatLonStream stream_values
        {
            get { return _stream_values; }
            set { _stream_values = value; }
        }

        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name= @"SnapshotV2StatusStream")]
    public partial class SnapshotV2StatusStream : global::ProtoBuf.IExtensible
    {
        public SnapshotV2StatusStream() {}

        private uint? _data_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data_id",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? data_id
        {
            get { return _data_id; }
            set { _data_id = value; }
        }

        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.StatusStream _stream_values;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stream_values", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.StatusStream stream_values
        {
            get { return _stream_values; }
            set { _stream_values = value; }
        }

        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name= @"SnapshotV2EventStream")]
    public partial class SnapshotV2EventStream : global::ProtoBuf.IExtensible
    {
        public SnapshotV2EventStream() {}

        private uint? _data_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data_id",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? data_id
        {
            get { return _data_id; }
            set { _data_id = value; }
        }

        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.EventStream _stream_values;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stream_values", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.EventStream stream_values
        {
            get { return _stream_values; }
            set { _stream_values = value; }
        }

        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name= @"SnapshotV2StreamCollection")]
    public partial class SnapshotV2StreamCollection : global::ProtoBuf.IExtensible
    {
        public SnapshotV2StreamCollection() {}

        /// <summary>
        /// These are named version_major and version_minor rather than proto_major_version, but
        /// they still use field numbers 1 and 2.
        /// </summary>
        private uint? _version_major;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version_major",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? version_major
        {
          get { return _version_major; }
          set { _version_major = value; }
        }

        private uint? _version_minor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version_minor",  DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? version_minor
        {
          get { return _version_minor; }
          set { _version_minor = value; }
        }

        private string _session_context_guid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"session_context_guid",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string session_context_guid
        {
          get { return _session_context_guid; }
          set { _session_context_guid = value; }
        }

        private string _equipment_model_guid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"equipment_model_guid",  DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string equipment_model_guid
        {
          get { return _equipment_model_guid; }
          set { _equipment_model_guid = value; }
        }

        /// <summary>
        /// Repeated string: each GUID is its own field-5 entry in list order, and duplicates are
        /// kept as given.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _config_guid = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(5, Name=@"config_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> config_guid
        {
            get { return _config_guid; }
        }

        /// <summary>
        /// ZigZag maps signed values to unsigned before varint encoding (0→0, -1→1, 1→2, -2→3), so
        /// -1 costs one byte instead of ten. A reader must decode this field as sint64; reading it
        /// as int64 would turn -1 into 1.
        /// </summary>
        private long? _timestamp;
        /// <summary>
        /// Number 6 is not declared in this contract, so a field 6 arriving on the wire is kept in
        /// the extension object rather than dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"timestamp",  DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long? timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        /// <summary>
        /// Each of the five stream lists has its own field number from 8 to 12, so the kind of a
        /// stream is known from the field it arrives in, not from anything inside the wrapper.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SnapshotV2ValueStream> _value_streams = new global::System.Collections.Generic.List<SnapshotV2ValueStream>();
        [global::ProtoBuf.ProtoMember(8, Name=@"value_streams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnapshotV2ValueStream> value_streams
        {
            get { return _value_streams; }
        }

        private readonly global::System.Collections.Generic.List<SnapshotV2RankLocationStream> _rank_loc_streams = new global::System.Collections.Generic.List<SnapshotV2RankLocationStream>();
        [global::ProtoBuf.ProtoMember(9, Name=@"rank_loc_streams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnapshotV2RankLocationStream> rank_loc_streams
        {
            get { return _rank_loc_streams; }
        }

        private readonly global::System.Collections.Generic.List<SnapshotV2GPSStream> _gps_streams = new global::System.Collections.Generic.List<SnapshotV2GPSStream>();
        [global::ProtoBuf.ProtoMember(10, Name=@"gps_streams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnapshotV2GPSStream> gps_streams
        {
            get { return _gps_streams; }
        }

        private readonly global::System.Collections.Generic.List<SnapshotV2StatusStream> _status_streams = new global::System.Collections.Generic.List<SnapshotV2StatusStream>();
        [global::ProtoBuf.ProtoMember(11, Name=@"status_streams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnapshotV2StatusStream> status_streams
        {
            get { return _status_streams; }
        }

        private readonly global::System.Collections.Generic.List<SnapshotV2EventStream> _event_streams = new global::System.Collections.Generic.List<SnapshotV2EventStream>();
        [global::ProtoBuf.ProtoMember(12, Name=@"event_streams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SnapshotV2EventStream> event_streams
        {
            get { return _event_streams; }
        }

        private proto::IExtension extensionObject;
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
          => proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
