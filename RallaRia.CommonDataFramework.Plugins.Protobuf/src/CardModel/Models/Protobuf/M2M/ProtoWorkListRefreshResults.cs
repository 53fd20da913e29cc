/*
 * Reply to a work list refresh: versions, the request identifier it answers, and a repeated list
 * of nested ProtoWorkListRefreshResultItem messages. Here the backing fields sit below their
 * properties, which changes nothing, because protobuf-net maps by the ProtoMember number on each
 * property.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.M2M
{
	[ProtoContract(Name=@"ProtoWorkListRefreshResults")]
	public class ProtoWorkListRefreshResults : IExtensible
	{
		/// <summary>
		/// Readonly and created up front, so results_items is never null, even when the message
		/// held no items; deserializing appends each decoded item to this list in the order read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.M2M.ProtoWorkListRefreshResultItem> _results_items = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.M2M.ProtoWorkListRefreshResultItem>();

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint proto_major_version
		{
			get { return _proto_major_version; }
			set { _proto_major_version = (uint)value; }
		}
		private uint _proto_major_version;

		/// <summary>
		/// Optional, unlike the major version: a reply without field 2 leaves proto_minor_version
		/// null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? proto_minor_version
		{
			get { return _proto_minor_version; }
			set { _proto_minor_version = value; }
		}
		private uint? _proto_minor_version;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"request_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string request_guid
		{
			get { return _request_guid; }
			set { _request_guid = (string)value; }
		}
		private string _request_guid;

		[global::ProtoBuf.ProtoMember(4, Name=@"results_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.M2M.ProtoWorkListRefreshResultItem> results_items
		{
			get { return _results_items; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
