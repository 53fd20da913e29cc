/*
 * Analytics upload model nested three levels deep. AnalyticsData holds required versions, a uuid
 * and a start_time, an optional AnalyticsContext and a list of LoggedDataSet. The context and each
 * data set hold a list of LoggedDataItem, and each item pairs an app_id and logged_data_id with a
 * string, integer or ProtoGPSPosition value. Nested messages are written length-delimited inside
 * their parent, so changing an inner class changes the bytes of every enclosing message. Lists are
 * created with their owners and are never null; context and location stay null until set.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics
{
	[ProtoContract(Name=@"AnalyticsData")]
	public class AnalyticsData : IExtensible
	{
		private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.LoggedDataSet> _data_items = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.LoggedDataSet>();

		private uint _proto_major_version;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint proto_major_version
		{
			get { return _proto_major_version; }
			set { _proto_major_version = (uint)value; }
		}

		private uint _proto_minor_version;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint proto_minor_version
		{
			get { return _proto_minor_version; }
			set { _proto_minor_version = (uint)value; }
		}

		private string _uuid;
		/// <summary>
		/// Required, so the uuid string is written even when it is empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string uuid
		{
			get { return _uuid; }
			set { _uuid = (string)value; }
		}

		private long _start_time;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long start_time
		{
			get { return _start_time; }
			set { _start_time = (long)value; }
		}

		/// <summary>
		/// Starts null. While it is null, field 5 is omitted, and a message without it reads back
		/// with context null, so readers must check it before using context_data.
		/// </summary>
		private RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.AnalyticsContext _context = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"context", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.AnalyticsContext context
		{
			get { return _context; }
			set { _context = value; }
		}

		/// <summary>
		/// Each LoggedDataSet becomes one length-delimited entry under field 6, in list order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"data_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.LoggedDataSet> data_items
		{
			get { return _data_items; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name=@"AnalyticsContext")]
	public class AnalyticsContext : IExtensible
	{
		/// <summary>
		/// Context items use the same LoggedDataItem type as data sets but have no time offset,
		/// since only LoggedDataSet carries offset_time_ms.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.LoggedDataItem> _context_data = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.LoggedDataItem>();

		[global::ProtoBuf.ProtoMember(1, Name=@"context_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.LoggedDataItem> context_data
		{
			get { return _context_data; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name=@"LoggedDataSet")]
	public class LoggedDataSet : IExtensible
	{
		private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.LoggedDataItem> _logged_data_item = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.LoggedDataItem>();

		/// <summary>
		/// Milliseconds held in a uint?, so the largest offset is 4,294,967,295 ms, about 49.7
		/// days; null omits field 1.
		/// </summary>
		private uint? _offset_time_ms;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"offset_time_ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? offset_time_ms
		{
			get { return _offset_time_ms; }
			set { _offset_time_ms = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"logged_data_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.LoggedDataItem> logged_data_item
		{
			get { return _logged_data_item; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// An item identifies its value by the pair app_id and logged_data_id, and both are required,
	/// so 0 is written too. The three payload fields are independent optionals: nothing here stops
	/// several from being set, and each non-null one is written.
	/// </summary>
	[ProtoContract(Name=@"LoggedDataItem")]
	public class LoggedDataItem : IExtensible
	{
		private uint _app_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"app_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint app_id
		{
			get { return _app_id; }
			set { _app_id = (uint)value; }
		}

		private uint _logged_data_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"logged_data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint logged_data_id
		{
			get { return _logged_data_id; }
			set { _logged_data_id = (uint)value; }
		}

		private string _string_data;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"string_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string string_data
		{
			get { return _string_data; }
			set { _string_data = (string)value; }
		}

		/// <summary>
		/// A long? written with TwosComplement: 1000 takes two bytes after the tag, while a
		/// negative value such as -1 takes ten, because plain varints sign-extend to 64 bits.
		/// </summary>
		private long? _int_data;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"int_data", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long? int_data
		{
			get { return _int_data; }
			set { _int_data = value; }
		}

		/// <summary>
		/// A nested ProtoGPSPosition message; null means no location, and field 5 is then omitted.
		/// </summary>
		private RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.ProtoGPSPosition _location_data = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"location_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.ProtoGPSPosition location_data
		{
			get { return _location_data; }
			set { _location_data = (RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.gsxanalytics.ProtoGPSPosition)value; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
