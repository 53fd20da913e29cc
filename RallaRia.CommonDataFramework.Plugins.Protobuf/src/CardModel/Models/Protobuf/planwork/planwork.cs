#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.planwork
{

    [global::ProtoBuf.ProtoContract(Name = @"PlannedWorkDefinition")]
    public class PlannedWorkDefinition : global::ProtoBuf.IExtensible
    {
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.UniqueNamedEntity _unique_named_entity;
        /// <summary>
        /// Tag 1, not the property name, identifies this member in binary data. Renaming the
        /// property is harmless, but changing the number stops previously encoded data from landing
        /// here. A null value leaves the field out of the output entirely.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"unique_named_entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.UniqueNamedEntity unique_named_entity
        {
            get { return _unique_named_entity; }
            set { _unique_named_entity = value; }
        }
        private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.WorkLocation _work_location;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"work_location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.WorkLocation work_location
        {
            get { return _work_location; }
            set { _work_location = value; }
        }
        private byte[] _mission_plan_json;
        /// <summary>
        /// The bytes are written as one length-delimited field exactly as held. Nothing here checks
        /// that they contain JSON or any particular text encoding, and null omits field 3.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"mission_plan_json", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] mission_plan_json
        {
            get { return _mission_plan_json; }
            set { _mission_plan_json = value; }
        }
        /// <summary>
        /// Holds the extension object that protobuf-net creates on demand for unknown fields.
        /// GetExtensionObject with createIfMissing false returns whatever is stored, which stays
        /// null until something has been retained.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"PlanWorkDefinitionEnvelope")]
    public class PlanWorkDefinitionEnvelope : global::ProtoBuf.IExtensible
    {
        private PlannedWorkDefinition _workdefinition;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"workdefinition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlannedWorkDefinition workdefinition
        {
            get { return _workdefinition; }
            set { _workdefinition = value; }
        }
        /// <summary>
        /// The property is getter-only over a readonly field, so callers add or remove items
        /// instead of assigning a new list, and decoding adds into this same instance. Each element
        /// goes out as its own field-2 record in list order, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.EntityBoundary> _boundaries = new global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.EntityBoundary>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"boundaries", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.EntityBoundary> boundaries => _boundaries;

        /// <summary>
        /// Same pattern under tag 3. The two lists are independent, and nothing here ties an entry
        /// in one to an entry in the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.Field> _fields = new global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.Field>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"fields", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel.Field> fields => _fields;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract(Name = @"PlanWorkSchemaVersionDefaults")]
    public class PlanWorkSchemaVersionDefaults : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at 1 rather than null, so a freshly constructed instance writes field 1 with
        /// value 1. Only setting it to null removes the field from the output.
        /// </summary>
        private uint? _proto_major_version = (uint)(1u);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_major_version
        {
            get { return _proto_major_version; }
            set { _proto_major_version = value; }
        }
        /// <summary>
        /// Starts at 0, which for a nullable value still counts as present and is written, so a new
        /// instance encodes major 1 and minor 0 in full.
        /// </summary>
        private uint? _proto_minor_version = (uint)(0u);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint? proto_minor_version
        {
            get { return _proto_minor_version; }
            set { _proto_minor_version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
