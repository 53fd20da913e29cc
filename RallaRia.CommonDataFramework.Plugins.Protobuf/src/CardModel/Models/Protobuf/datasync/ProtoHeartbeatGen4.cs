/*
 * Carries a heartbeat in a second layout. It holds the session and work identifiers, a single
 * heartbeat timestamp, the last GPS sample with its timestamp and heading, and an optional payload
 * with its format code. Tag numbers differ from ProtoHeartbeat for fields with the same name:
 * last_known_gps_position is tag 5 here and tag 7 there. Bytes written by one type therefore
 * cannot be read as the other.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.datasync
{
    [ProtoContract(Name = @"ProtoHeartbeatGen4")]
    public class ProtoHeartbeatGen4 : IExtensible
    {

        /// <summary>
        /// Required, as in ProtoHeartbeat; all other members here are optional.
        /// </summary>
        private string _session_guid;
        [ProtoMember(1, IsRequired = true, Name = @"session_guid", DataFormat = DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }

        private string _work_contrib_guid;
        [ProtoMember(2, IsRequired = false, Name = @"work_contrib_guid", DataFormat = DataFormat.Default)]
        public string work_contrib_guid
        {
            get { return _work_contrib_guid; }
            set { _work_contrib_guid = value; }
        }

        private long? _heartbeat_timestamp;
        [ProtoMember(3, IsRequired = false, Name = @"heartbeat_timestamp", DataFormat = DataFormat.TwosComplement)]
        public long? heartbeat_timestamp
        {
            get { return _heartbeat_timestamp; }
            set { _heartbeat_timestamp = value; }
        }

        private long? _last_known_gps_position_timestamp;
        [ProtoMember(4, IsRequired = false, Name = @"last_known_gps_position_timestamp", DataFormat = DataFormat.TwosComplement)]
        public long? last_known_gps_position_timestamp
        {
            get { return _last_known_gps_position_timestamp; }
            set { _last_known_gps_position_timestamp = value; }
        }

        private dataepoch.ProtoGPSSample _last_known_gps_position = null;
        [ProtoMember(5, IsRequired = false, Name = @"last_known_gps_position", DataFormat = DataFormat.Default)]
        public dataepoch.ProtoGPSSample last_known_gps_position
        {
            get { return _last_known_gps_position; }
            set { _last_known_gps_position = value; }
        }

        /// <summary>
        /// Written as four fixed bytes, the same encoding ProtoHeartbeat uses for heading, although
        /// the tag is 6 here rather than 8.
        /// </summary>
        private float? _heading;
        [ProtoMember(6, IsRequired = false, Name = @"heading", DataFormat = DataFormat.FixedSize)]
        public float? heading
        {
            get { return _heading; }
            set { _heading = value; }
        }

        private uint? _supplementary_data_format;
        [ProtoMember(7, IsRequired = false, Name = @"supplementary_data_format", DataFormat = DataFormat.TwosComplement)]
        public uint? supplementary_data_format
        {
            get { return _supplementary_data_format; }
            set { _supplementary_data_format = value; }
        }

        /// <summary>
        /// Null by default, so tag 8 is left out unless a payload is assigned.
        /// supplementary_data_format describes the payload in a separate field.
        /// </summary>
        private byte[] _supplementary_data = null;
        [ProtoMember(8, IsRequired = false, Name = @"supplementary_data", DataFormat = DataFormat.Default)]
        public byte[] supplementary_data
        {
            get { return _supplementary_data; }
            set { _supplementary_data = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
