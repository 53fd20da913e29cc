/*
 * Carries a heartbeat for one session. It holds the required session identifier, several
 * last-known timestamps, a count, the last GPS sample and heading, an optional opaque payload with
 * its format code, and chunking and completion markers. Nullable members are written only when
 * set, and the nested ProtoGPSSample and the byte array are left out while null. The same type
 * serves as the heartbeat inside ProtoMachineStatus and as each element of ProtoTeamHeartbeat, so
 * changing its tags affects all three messages. Unknown tags are kept through the extension
 * object.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.datasync
{
    [ProtoContract(Name = @"ProtoHeartbeat")]
    public class ProtoHeartbeat : IExtensible
    {

        /// <summary>
        /// This is the only required member; every other field may be absent from a valid message.
        /// </summary>
        private string _session_guid;
        [ProtoMember(1, IsRequired = true, Name = @"session_guid", DataFormat = DataFormat.Default)]
        public string session_guid
        {
            get { return _session_guid; }
            set { _session_guid = value; }
        }

        /// <summary>
        /// Timestamps are signed 64-bit values encoded as plain varints; this type fixes neither
        /// their unit nor their epoch.
        /// </summary>
        private long? _last_known_work_timestamp;
        [ProtoMember(2, IsRequired = false, Name = @"last_known_work_timestamp", DataFormat = DataFormat.TwosComplement)]
        public long? last_known_work_timestamp
        {
            get { return _last_known_work_timestamp; }
            set { _last_known_work_timestamp = value; }
        }

        private long? _last_known_heartbeat_timestamp;
        [ProtoMember(3, IsRequired = false, Name = @"last_known_heartbeat_timestamp", DataFormat = DataFormat.TwosComplement)]
        public long? last_known_heartbeat_timestamp
        {
            get { return _last_known_heartbeat_timestamp; }
            set { _last_known_heartbeat_timestamp = value; }
        }

        private uint? _count;
        [ProtoMember(4, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public uint? count
        {
            get { return _count; }
            set { _count = value; }
        }

        private long? _last_session_sync_timestamp;
        [ProtoMember(5, IsRequired = false, Name = @"last_session_sync_timestamp", DataFormat = DataFormat.TwosComplement)]
        public long? last_session_sync_timestamp
        {
            get { return _last_session_sync_timestamp; }
            set { _last_session_sync_timestamp = value; }
        }

        private long? _last_known_gps_position_timestamp;
        [ProtoMember(6, IsRequired = false, Name = @"last_known_gps_position_timestamp", DataFormat = DataFormat.TwosComplement)]
        public long? last_known_gps_position_timestamp
        {
            get { return _last_known_gps_position_timestamp; }
            set { _last_known_gps_position_timestamp = value; }
        }

        private dataepoch.ProtoGPSSample _last_known_gps_position = null;
        [ProtoMember(7, IsRequired = false, Name = @"last_known_gps_position", DataFormat = DataFormat.Default)]
        public dataepoch.ProtoGPSSample last_known_gps_position
        {
            get { return _last_known_gps_position; }
            set { _last_known_gps_position = value; }
        }

        /// <summary>
        /// FixedSize writes the float as four raw bytes, the standard encoding for a 32-bit
        /// floating-point field.
        /// </summary>
        private float? _heading;
        [ProtoMember(8, IsRequired = false, Name = @"heading", DataFormat = DataFormat.FixedSize)]
        public float? heading
        {
            get { return _heading; }
            set { _heading = value; }
        }

        private uint? _supplementary_data_format;
        [ProtoMember(9, IsRequired = false, Name = @"supplementary_data_format", DataFormat = DataFormat.TwosComplement)]
        public uint? supplementary_data_format
        {
            get { return _supplementary_data_format; }
            set { _supplementary_data_format = value; }
        }

        /// <summary>
        /// The opaque payload is written as a length-prefixed byte field. supplementary_data_format
        /// is a separate field and nothing here ties the two together, so a reader must check both.
        /// </summary>
        private byte[] _supplementary_data = null;
        [ProtoMember(10, IsRequired = false, Name = @"supplementary_data", DataFormat = DataFormat.Default)]
        public byte[] supplementary_data
        {
            get { return _supplementary_data; }
            set { _supplementary_data = value; }
        }

        /// <summary>
        /// Initialized to false rather than null, so a new instance reports false. Because a
        /// nullable holding false is still written, tag 11 goes out unless the value is set to
        /// null.
        /// </summary>
        private bool? _is_chunks = false;
        [ProtoMember(11, IsRequired = false, Name = @"is_chunks", DataFormat = DataFormat.Default)]
        public bool? is_chunks
        {
            get { return _is_chunks; }
            set { _is_chunks = value; }
        }

        private string _work_id;
        [ProtoMember(12, IsRequired = false, Name = @"work_id", DataFormat = DataFormat.Default)]
        public string work_id
        {
            get { return _work_id; }
            set { _work_id = value; }
        }

        private long? _chunk_delay_ms;
        [ProtoMember(13, IsRequired = false, Name = @"chunk_delay_ms", DataFormat = DataFormat.TwosComplement)]
        public long? chunk_delay_ms
        {
            get { return _chunk_delay_ms; }
            set { _chunk_delay_ms = value; }
        }

        private bool? _session_complete;
        [ProtoMember(14, IsRequired = false, Name = @"session_complete", DataFormat = DataFormat.Default)]
        public bool? session_complete
        {
            get { return _session_complete; }
            set { _session_complete = value; }
        }

        private string _request_id;
        [ProtoMember(15, IsRequired = false, Name = @"request_id", DataFormat = DataFormat.Default)]
        public string request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }

        /// <summary>
        /// Store for unknown tags, created only when GetExtensionObject is called with
        /// createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
