/*
 * Carries a snapshot of controllers as a protobuf-net message: version numbers, a delta flag, a
 * timestamp, a GPS position with its own timestamp, and a list of nested Controller entries. Each
 * Controller describes one controller by name, source address, bus, identifier strings and an
 * attached flag. Every scalar is nullable or a reference, so an unset value is not written. The
 * outer type and the nested type each keep their own store of unmapped wire fields.
 */
using System.Collections.Generic;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.mtg.ControllerInfo
{
    [global::ProtoBuf.ProtoContract(Name = "ControllerInfo")]
    public class ControllerInfo : global::ProtoBuf.IExtensible
    {
        public ControllerInfo() { }
        
        /// <summary>
        /// Unlike the SchemaVersion types, there is no initializer, so a new instance holds null
        /// and writes no version until one is set. With FixedSize, a set value such as 1 takes four
        /// bytes instead of one varint byte.
        /// </summary>
        private uint? _proto_major_version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "proto_major_version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        /// <summary>
        /// Null, false and true are three distinct states, and only null leaves the field off the
        /// wire.
        /// </summary>
        private bool? _delta;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "delta", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool? delta
        {
            get { return _delta; }
            set { _delta = value; }
        }
        /// <summary>
        /// A ulong with FixedSize is encoded as fixed64, which is always eight bytes whatever the
        /// magnitude.
        /// </summary>
        private ulong? _timestamp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "timestamp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public ulong? timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        /// <summary>
        /// Nothing links this to gps_timestamp, so either can be set without the other.
        /// </summary>
        private ProtoGPSPosition _position;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoGPSPosition position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// Also fixed64, and separate from timestamp. Both can be present with different values.
        /// </summary>
        private ulong? _gps_timestamp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "gps_timestamp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public ulong? gps_timestamp
        {
            get { return _gps_timestamp; }
            set { _gps_timestamp = value; }
        }
        /// <summary>
        /// Created with the object and never replaced, so it is never null. Entries are appended
        /// during reading in wire order, and each is a Controller as defined below.
        /// </summary>
        private readonly List<Controller> _controllers = new List<Controller>();
        [global::ProtoBuf.ProtoMember(7, Name = "controllers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Controller> controllers { get { return _controllers; } }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    
        /// <summary>
        /// Message type for one entry of controllers. Its field numbers 1 to 9 belong to this type
        /// alone and do not clash with the outer numbers.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = "Controller")]
        public class Controller : global::ProtoBuf.IExtensible
        {
            public Controller() { }

            private string _iso_name;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "iso_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string iso_name
            {
                get { return _iso_name; }
                set { _iso_name = value; }
            }
            /// <summary>
            /// Written as fixed32, so even a small address takes four bytes.
            /// </summary>
            private uint? _src_addr;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "src_addr", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public uint? src_addr
            {
                get { return _src_addr; }
                set { _src_addr = value; }
            }
            private ProtoValueType _bus;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "bus", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public ProtoValueType bus
            {
                get { return _bus; }
                set { _bus = value; }
            }
            private string _tla;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "tla", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string tla
            {
                get { return _tla; }
                set { _tla = value; }
            }
            private string _hardware_id;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "hardware_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string hardware_id
            {
                get { return _hardware_id; }
                set { _hardware_id = value; }
            }
            private string _software_id;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "software_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string software_id
            {
                get { return _software_id; }
                set { _software_id = value; }
            }
            private string _vehicle_id;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "vehicle_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string vehicle_id
            {
                get { return _vehicle_id; }
                set { _vehicle_id = value; }
            }
            private string _jdpid;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "jdpid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string jdpid
            {
                get { return _jdpid; }
                set { _jdpid = value; }
            }
            /// <summary>
            /// Like delta, it is nullable, so an unknown attachment state stays distinct from
            /// false.
            /// </summary>
            private bool? _attached;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "attached", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool? attached
            {
                get { return _attached; }
                set { _attached = value; }
            }
            
            /// <summary>
            /// Separate from the outer store: unmapped fields inside a Controller entry are kept
            /// here, not on the ControllerInfo.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { 
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
    }
}
