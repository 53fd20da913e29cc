/*
 * Carries one data sample as a protobuf-net message: a numeric identifier, a signed value and a
 * null flag. Each field is optional and is written only when it holds a value. Fields read from
 * the wire that this contract does not declare are kept through the IExtensible hook, so they
 * survive a read-then-write round trip.
 */
using ProtoBuf;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch
{
    [ProtoContract(Name = @"ProtoDataSample")]
    public class ProtoDataSample : IExtensible
    {

        private uint? _data_id;
        [ProtoMember(1, IsRequired = false, Name = @"data_id", DataFormat = DataFormat.TwosComplement)]
        public uint? data_id
        {
            get { return _data_id; }
            set { _data_id = value; }
        }

        /// <summary>
        /// ZigZag keeps small negative values short. -1 is written as the varint 1 in a single
        /// byte, where plain two's-complement encoding would take ten bytes.
        /// </summary>
        private long? _native_value;
        [ProtoMember(2, IsRequired = false, Name = @"native_value", DataFormat = DataFormat.ZigZag)]
        public long? native_value
        {
            get { return _native_value; }
            set { _native_value = value; }
        }

        private bool? _is_null;
        [ProtoMember(3, IsRequired = false, Name = @"is_null", DataFormat = DataFormat.Default)]
        public bool? is_null
        {
            get { return _is_null; }
            set { _is_null = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
