/*
 * Request message for equipment association that carries only an optional payload major and minor
 * version as nullable uint fields 1 and 2. A request with neither set is empty on the wire, and
 * any unknown fields a peer sends are kept in the extension buffer.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.equipment_information
{
	[ProtoContract(Name=@"EquipmentAssociationRequest")]
	public class EquipmentAssociationRequest : IExtensible
	{
		private uint? _payload_major_version;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"payload_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? payload_major_version
		{
			get { return _payload_major_version; }
			set { _payload_major_version = value; }
		}

		private uint? _payload_minor_version;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"payload_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? payload_minor_version
		{
			get { return _payload_minor_version; }
			set { _payload_minor_version = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
