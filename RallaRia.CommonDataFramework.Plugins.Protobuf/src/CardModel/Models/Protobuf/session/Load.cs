/*
 * Identifies a load by an optional sequence number and an optional UUID string, and is carried in
 * OperationsContext's load field; a null member is omitted when written.
 */
using ProtoBuf;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [ProtoContract(Name=@"Load")]
    public class Load : IExtensible
    {
        /// <summary>
        /// Written as a varint only when it has a value, so a sequence number of 0 is still encoded
        /// and can be told apart from none.
        /// </summary>
        private uint? _load_sequence_number;
        private string _load_uuid;
        [ProtoMember(1, IsRequired = false, Name=@"load_sequence_number", DataFormat = DataFormat.TwosComplement)]
        public uint? load_sequence_number
        {
            get { return _load_sequence_number; }
            set { _load_sequence_number = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"load_uuid", DataFormat = DataFormat.Default)]
        public string load_uuid
        {
            get { return _load_uuid; }
            set { _load_uuid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
