/*
 * Defines a protobuf-net message contract that carries a major version, an optional request id, a
 * repeated list of session identifiers, an optional work-definition id and an optional minor
 * version. Instances are plain property bags, and protobuf-net reads and writes each property
 * under its field number. Fields received that this contract does not declare are kept in the
 * extension object, so they survive when the message is serialized again.
 */
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.datasync
{
    [global::ProtoBuf.ProtoContract(Name = @"ProtoRequestSessionContexts")]
    public class ProtoRequestSessionContexts : global::ProtoBuf.IExtensible
    {
        private uint _proto_major_version;
        /// <summary>
        /// IsRequired makes protobuf-net write field 1 even when it is 0. As a non-nullable uint,
        /// it cannot express that no major version was given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        private string _request_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"request_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string request_id
        {
            get { return _request_id; }
            set { _request_id = value; }
        }
        /// <summary>
        /// Repeated field 3. The list is created once and has no setter, so it is never null.
        /// Deserializing into an existing instance adds to whatever the list already holds, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<string> _session_guid = new List<string>();
        [global::ProtoBuf.ProtoMember(3, Name = @"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> session_guid
        {
            get { return _session_guid; }
        }

        private string _mjd_work_definition_guid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mjd_work_definition_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mjd_work_definition_guid
        {
            get { return _mjd_work_definition_guid; }
            set { _mjd_work_definition_guid = value; }
        }
        /// <summary>
        /// Nullable, so null leaves field 5 off the wire, and a reader that finds no field 5 gets
        /// null rather than 0.
        /// </summary>
        private uint? _proto_minor_version;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        /// <summary>
        /// Holds fields whose numbers this contract does not declare. Extensible.GetExtensionObject
        /// creates it lazily, and only when createIfMissing is true, so it stays null for messages
        /// with no unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
