/*
 * Carries a companion record to a data sample: an identifier plus three unsigned codes. All four
 * are optional protobuf-net fields encoded as plain varints. A null property is left off the wire,
 * so a reader can tell an unset value from zero. Extension storage keeps any fields this contract
 * does not know.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.dataepoch
{
    [ProtoContract(Name = @"ProtoDataSampleUx")]
    public class ProtoDataSampleUx : IExtensible
    {

        /// <summary>
        /// The tag numbers identify each field on the wire, not the property names. Renaming a
        /// property leaves existing data readable, while changing a tag number breaks it.
        /// </summary>
        private uint? _dataID;
        [ProtoMember(1, IsRequired = false, Name = @"dataID", DataFormat = DataFormat.TwosComplement)]
        public uint? dataID
        {
            get { return _dataID; }
            set { _dataID = value; }
        }

        private uint? _rep_domain_id;
        [ProtoMember(2, IsRequired = false, Name = @"rep_domain_id", DataFormat = DataFormat.TwosComplement)]
        public uint? rep_domain_id
        {
            get { return _rep_domain_id; }
            set { _rep_domain_id = value; }
        }

        private uint? _color_space;
        [ProtoMember(3, IsRequired = false, Name = @"color_space", DataFormat = DataFormat.TwosComplement)]
        public uint? color_space
        {
            get { return _color_space; }
            set { _color_space = value; }
        }

        private uint? _color;
        [ProtoMember(4, IsRequired = false, Name = @"color", DataFormat = DataFormat.TwosComplement)]
        public uint? color
        {
            get { return _color; }
            set { _color = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
