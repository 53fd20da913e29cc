/*
 * Holds optional identifiers for one session as a protobuf-net message: a user id, an organization
 * number and name, a planned work definition guid and an external work reference.
 * ProtoSessionContext carries it under tag 25. Any field whose tag matches no member here is kept
 * in the extension object, so it survives being read and written again.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContract(Name = @"MisaLinContext")]
    public class MisaLinContext : global::ProtoBuf.IExtensible
    {
        private string _misalin_user_id;
        /// <summary>
        /// Nullable, so a message without org_id reads back as null rather than 0, and a null value
        /// is left off the wire.
        /// </summary>
        private uint? _org_id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"misalin_user_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string misalin_user_id
        {
            get { return _misalin_user_id; }
            set { _misalin_user_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"org_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? org_id
        {
            get { return _org_id; }
            set { _org_id = value; }
        }

        private string _org_name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"org_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string org_name
        {
            get { return _org_name; }
            set { _org_name = value; }
        }
        /// <summary>
        /// MisaLin Work Definition Guid for unplanned/planned work
        /// </summary>
        private string _planned_workdefinition_guid;
        /// <summary>
        /// Tags jump from 3 to 5. Nothing here reads tag 4, so a value sent under it lands in the
        /// extension data instead of a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"planned_workdefinition_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string planned_workdefinition_guid
        {
            get { return _planned_workdefinition_guid; }
            set { _planned_workdefinition_guid = value; }
        }
        private string _external_work_reference_id;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"external_work_reference_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string external_work_reference_id
        {
            get { return _external_work_reference_id; }
            set { _external_work_reference_id = value; }
        }
        global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to reach unknown-field storage. The storage is created in
        /// extensionObject only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
