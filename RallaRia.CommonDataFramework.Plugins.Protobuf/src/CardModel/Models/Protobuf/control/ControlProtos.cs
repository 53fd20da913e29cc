    /*
     * Defines protobuf-net message contracts for exchanging set points. SetPointRequest carries a
     * list of SetPointProperty entries. SetPoint and SetPointAdjust each carry a list of
     * SetPointValue entries, and SetPointAdjust adds a target, a machine id, an adjust guid and a
     * time stamp. SetPointAdjustAcknowledgement returns a Status code. Every message has optional
     * major and minor protocol version fields and its own extension object. The types share no
     * state and are linked only by one message embedding another.
     */
    namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.control
    {

        /// <summary>
        /// Every member is optional and nullable, so a field that was never sent reads back as null
        /// rather than as a default such as 0. The wire identity of each member is its field
        /// number, so renaming a property keeps messages compatible but changing a number does not.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = "SetPointValue")]
        public class SetPointValue : global::ProtoBuf.IExtensible
        {
            private SetPointProperty _set_point_property;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "set_point_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public SetPointProperty set_point_property
            {
                get { return _set_point_property; }
                set { _set_point_property = value; }
            }
            /// <summary>
            /// Null means no value was sent, while 0.0 is a real value that is written to the wire,
            /// because protobuf-net writes a nullable member whenever it has a value.
            /// </summary>
            private double? _set_point_value;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "set_point_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public double? set_point_value
            {
                get { return _set_point_value; }
                set { _set_point_value = value; }
            }
            /// <summary>
            /// No unit check or conversion happens here, so the string is carried exactly as it is
            /// set.
            /// </summary>
            private string _uom;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "uom", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string uom
            {
                get { return _uom; }
                set { _uom = value; }
            }
            /// <summary>
            /// Holds unknown fields found while deserializing, so they can be written back on
            /// reserialize instead of being lost. Extensible.GetExtensionObject creates it on first
            /// use only when createIfMissing is true and otherwise leaves it null.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::ProtoBuf.ProtoContract(Name = "SetPoint")]
        public class SetPoint : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The list is readonly and has no setter, so protobuf-net appends decoded items into
            /// this instance. Each element is written as its own field 1 entry. An empty list
            /// writes nothing, so after a round trip an empty list and a missing one look the same.
            /// </summary>
            private readonly global::System.Collections.Generic.List<SetPointValue> _set_point_value = new global::System.Collections.Generic.List<SetPointValue>();
            [global::ProtoBuf.ProtoMember(1, Name = "set_point_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<SetPointValue> set_point_value
            {
                get { return _set_point_value; }
            }

            /// <summary>
            /// A varint-encoded version number that is null when absent. With the minor field it is
            /// the only version data the message carries, and nothing here compares it with
            /// anything.
            /// </summary>
            private uint? _proto_major_version;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint? proto_major_version
            {
                get { return _proto_major_version; }
                set { _proto_major_version = value; }
            }
            private uint? _proto_minor_version;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint? proto_minor_version
            {
                get { return _proto_minor_version; }
                set { _proto_minor_version = value; }
            }
            /// <summary>
            /// Works like the extension holder in SetPointValue, and it is separate for each
            /// message instance.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::ProtoBuf.ProtoContract(Name = "SetPointRequest")]
        public class SetPointRequest : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The list is filled in place like the SetPoint list. It has a different element type,
            /// SetPointProperty, and it carries no values.
            /// </summary>
            private readonly global::System.Collections.Generic.List<SetPointProperty> _set_point_property = new global::System.Collections.Generic.List<SetPointProperty>();
            [global::ProtoBuf.ProtoMember(1, Name = "set_point_property", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<SetPointProperty> set_point_property
            {
                get { return _set_point_property; }
            }

            private uint? _proto_major_version;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint? proto_major_version
            {
                get { return _proto_major_version; }
                set { _proto_major_version = value; }
            }
            private uint? _proto_minor_version;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint? proto_minor_version
            {
                get { return _proto_minor_version; }
                set { _proto_minor_version = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::ProtoBuf.ProtoContract(Name = "SetPointAdjust")]
        public class SetPointAdjust : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The list is filled in place, so code that builds an adjust adds entries with
            /// set_point_value.Add rather than assigning a new list.
            /// </summary>
            private readonly global::System.Collections.Generic.List<SetPointValue> _set_point_value = new global::System.Collections.Generic.List<SetPointValue>();
            [global::ProtoBuf.ProtoMember(1, Name = "set_point_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<SetPointValue> set_point_value
            {
                get { return _set_point_value; }
            }

            /// <summary>
            /// Stored as a plain string. Nothing here checks that it parses as a guid, and null
            /// leaves field 2 out of the message.
            /// </summary>
            private string _target_node_guid;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "target_node_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string target_node_guid
            {
                get { return _target_node_guid; }
                set { _target_node_guid = value; }
            }
            /// <summary>
            /// Like the other strings it is optional, and an empty string is written while null is
            /// omitted.
            /// </summary>
            private string _machine_erid;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "machine_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string machine_erid
            {
                get { return _machine_erid; }
                set { _machine_erid = value; }
            }
            private uint? _proto_major_version;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint? proto_major_version
            {
                get { return _proto_major_version; }
                set { _proto_major_version = value; }
            }
            private uint? _proto_minor_version;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint? proto_minor_version
            {
                get { return _proto_minor_version; }
                set { _proto_minor_version = value; }
            }
            /// <summary>
            /// Field 6 comes after the version fields, so the numbering does not follow how the
            /// fields are grouped. Only the number matters on the wire, so new fields must take
            /// unused numbers such as 8 and above.
            /// </summary>
            private string _set_point_adjust_guid;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "set_point_adjust_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string set_point_adjust_guid
            {
                get { return _set_point_adjust_guid; }
                set { _set_point_adjust_guid = value; }
            }
            /// <summary>
            /// Encoded as a plain varint, not zigzag. A small positive value such as 1000 takes two
            /// bytes, but any negative value takes ten. The unit or epoch is not fixed here.
            /// </summary>
            private long? _time_stamp;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "time_stamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long? time_stamp
            {
                get { return _time_stamp; }
                set { _time_stamp = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        [global::ProtoBuf.ProtoContract(Name = "SetPointAdjustAcknowledgement")]
        public class SetPointAdjustAcknowledgement : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The names and values are fixed by ProtoEnum, so other senders must use the same
            /// numbers. For example, FAIL_AUTO_MODE_INACTIVE is sent as 3, and reordering the
            /// members in code does not change that.
            /// </summary>
            [global::ProtoBuf.ProtoContract(Name = "Status")]
            public enum Status
            {
                /// <summary>
                /// 0 is the enum default, so a Status read from an uninitialised non-nullable
                /// variable would be UNKNOWN.
                /// </summary>
                [global::ProtoBuf.ProtoEnum(Name = "UNKNOWN", Value = 0)]
                UNKNOWN = 0,
                [global::ProtoBuf.ProtoEnum(Name = "SUCCESS", Value = 1)]
                SUCCESS = 1,
                [global::ProtoBuf.ProtoEnum(Name = "FAIL", Value = 2)]
                FAIL = 2,
                [global::ProtoBuf.ProtoEnum(Name = "FAIL_AUTO_MODE_INACTIVE", Value = 3)]
                FAIL_AUTO_MODE_INACTIVE = 3,
            }

            /// <summary>
            /// Nullable, so an omitted status stays null and is distinct from an explicit UNKNOWN,
            /// which is written as 0 because the member has a value.
            /// </summary>
            private Status? _status;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public Status? status
            {
                get { return _status; }
                set { _status = value; }
            }
            /// <summary>
            /// The acknowledgement carries its own version pair, separate from the adjust it
            /// answers, and it has no field that links it back to a specific set_point_adjust_guid.
            /// </summary>
            private uint? _proto_major_version;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint? proto_major_version
            {
                get { return _proto_major_version; }
                set { _proto_major_version = value; }
            }
            private uint? _proto_minor_version;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint? proto_minor_version
            {
                get { return _proto_minor_version; }
                set { _proto_minor_version = value; }
            }
            /// <summary>
            /// The same per-instance holder for unknown fields, created only when the library asks
            /// for it with createIfMissing set to true.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

    }
