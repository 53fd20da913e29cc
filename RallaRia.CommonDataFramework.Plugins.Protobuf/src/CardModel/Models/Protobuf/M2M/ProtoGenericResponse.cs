/*
 * Generic reply message: a required major version plus an optional minor version, request
 * identifier, success and retry flags, and a numeric response code. Each optional member is
 * nullable. Null means the field was absent from the bytes and is left out when writing, which
 * keeps "not reported" apart from false or zero. Unknown fields go into the extension buffer and
 * are written back when the message is serialized again.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.M2M
{
	[ProtoContract(Name=@"ProtoGenericResponse")]
	public class ProtoGenericResponse : IExtensible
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

		private string _request_guid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"request_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string request_guid
		{
			get { return _request_guid; }
			set { _request_guid = (string)value; }
		}

		/// <summary>
		/// successful and retry_later are tri-state: a reply with neither set reads back as null
		/// for both, not false, so a test like successful == true treats a missing flag as not
		/// successful.
		/// </summary>
		private bool? _successful;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"successful", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool? successful
		{
			get { return _successful; }
			set { _successful = value; }
		}

		private bool? _retry_later;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"retry_later", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool? retry_later
		{
			get { return _retry_later; }
			set { _retry_later = value; }
		}

		private long? _responseCode;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"responseCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long? responseCode
		{
			get { return _responseCode; }
			set { _responseCode = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
