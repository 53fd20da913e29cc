/*
 * Maps one logged record to a protobuf-net message with two required unsigned ids and four
 * optional value fields of different kinds (string, integer, nested location, double). The
 * required ids are always written; each value field is written only when non-null. Nothing in this
 * class limits how many value fields are set at once or checks that any is set at all.
 */
using ProtoBuf;

using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common;


namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.analyticsdata
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"LoggedDataItem")]
    public partial class LoggedDataItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Leaves both ids at 0 and every value field null, so serializing a fresh item writes only
        /// tags 1 and 2, each with the value 0.
        /// </summary>
        public LoggedDataItem() { }

        private uint _app_id;
        /// <summary>
        /// IsRequired means the id is written even when it is 0, so readers cannot use absence to
        /// tell an unset id from 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"app_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint app_id
        {
            get { return _app_id; }
            set { _app_id = value; }
        }
        private uint _logged_data_id;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"logged_data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint logged_data_id
        {
            get { return _logged_data_id; }
            set { _logged_data_id = value; }
        }
        private string _string_data;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"string_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string string_data
        {
            get { return _string_data; }
            set { _string_data = value; }
        }
        /// <summary>
        /// Nullable, so null leaves tag 4 out, while an explicit 0 is written; under plain varint
        /// encoding a negative value such as -1 takes ten bytes, while 1 takes one.
        /// </summary>
        private long? _int_data;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"int_data", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long? int_data
        {
            get { return _int_data; }
            set { _int_data = value; }
        }
        /// <summary>
        /// Encoded as a nested length-delimited block under tag 5; null omits it, and a message
        /// read without tag 5 leaves this null.
        /// </summary>
        private ProtoGPSPosition _location_data = null;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"location_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ProtoGPSPosition location_data
        {
            get { return _location_data; }
            set { _location_data = value; }
        }
        private double? _double_data;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"double_data", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double? double_data
        {
            get { return _double_data; }
            set { _double_data = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare, so data from a newer writer is not
        /// lost on a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
