/*
 * Links a piece of equipment, described by vin, frame type and model, to a point in time and a
 * payload version. Every field is optional, so an instance with nothing set and no extension data
 * serializes to zero bytes. Each field that is missing on the wire reads back as null.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.equipment_information
{
	[ProtoContract(Name=@"EquipmentAssociation")]
	public class EquipmentAssociation : IExtensible
	{
		private string _vin;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string vin
		{
			get { return _vin; }
			set { _vin = (string)value; }
		}

		private EFrameType? _equipment_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipment_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public EFrameType? equipment_type
		{
			get { return _equipment_type; }
			set { _equipment_type = value; }
		}

		/// <summary>
		/// Seconds since the Unix epoch in UTC; 86400 is one day after the epoch, and
		/// DateTimeOffset.FromUnixTimeSeconds converts the value. With TwosComplement, a negative
		/// value takes ten bytes on the wire.
		/// </summary>
		private long? _utc_time_in_seconds_since_1970;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"utc_time_in_seconds_since_1970", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long? utc_time_in_seconds_since_1970
		{
			get { return _utc_time_in_seconds_since_1970; }
			set { _utc_time_in_seconds_since_1970 = value; }
		}

		private string _model;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string model
		{
			get { return _model; }
			set { _model = (string)value; }
		}

		/// <summary>
		/// Payload versions are nullable here, unlike the required uint protocol versions in the
		/// other messages, so a missing version reads as null instead of 0.
		/// </summary>
		private uint? _payload_major_version;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"payload_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? payload_major_version
		{
			get { return _payload_major_version; }
			set { _payload_major_version = value; }
		}

		private uint? _payload_minor_version;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"payload_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
