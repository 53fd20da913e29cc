/*
 * Request to join a work team. It holds versions, a request identifier, details of the sending
 * source, and optional references to a group and a work contribution. Each field after the major
 * version is nullable or a reference type, so only the ones that are set get written. Two fields
 * start with non-null values, so a freshly created request carries them without the caller setting
 * anything.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.M2M
{
	[ProtoContract(Name=@"ProtoWorkTeamJoinRequest")]
	public class ProtoWorkTeamJoinRequest : IExtensible
	{
		private uint _proto_major_version;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint proto_major_version
		{
			get { return _proto_major_version; }
			set { _proto_major_version = (uint)value; }
		}

		private uint? _proto_minor_version;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? proto_minor_version
		{
			get { return _proto_minor_version; }
			set { _proto_minor_version = value; }
		}

		/// <summary>
		/// Initialized to 1, so a new request writes field 3 = 1 unless it is set to null.
		/// protobuf-net runs this initializer before reading, so an incoming message that omits
		/// field 3 also reads back as 1; after deserializing, "absent" and "1" can't be told apart.
		/// </summary>
		private uint? _response_version_requested = (uint)1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"response_version_requested", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? response_version_requested
		{
			get { return _response_version_requested; }
			set { _response_version_requested = value; }
		}

		private string _request_guid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"request_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string request_guid
		{
			get { return _request_guid; }
			set { _request_guid = (string)value; }
		}

		/// <summary>
		/// Follows the same pattern as response_version_requested: it is ESourceType.ST_2630 on new
		/// and on deserialized instances, and it is sent unless explicitly cleared to null.
		/// </summary>
		private ESourceType? _source_type = ESourceType.ST_2630;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"source_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ESourceType? source_type
		{
			get { return _source_type; }
			set { _source_type = value; }
		}

		private string _source_serial_number;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"source_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string source_serial_number
		{
			get { return _source_serial_number; }
			set { _source_serial_number = (string)value; }
		}

		private string _software_version;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"software_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string software_version
		{
			get { return _software_version; }
			set { _software_version = (string)value; }
		}

		/// <summary>
		/// Nullable, so leaving it null omits field 8 entirely, which is not the same as sending
		/// false.
		/// </summary>
		private bool? _new_group_requested;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"new_group_requested", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool? new_group_requested
		{
			get { return _new_group_requested; }
			set { _new_group_requested = value; }
		}

		private string _existing_mjd_work_definition_guid;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"existing_mjd_work_definition_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string existing_mjd_work_definition_guid
		{
			get { return _existing_mjd_work_definition_guid; }
			set { _existing_mjd_work_definition_guid = (string)value; }
		}

		private string _work_contrib_guid;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"work_contrib_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string work_contrib_guid
		{
			get { return _work_contrib_guid; }
			set { _work_contrib_guid = (string)value; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
