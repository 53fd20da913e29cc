/*
 * Three protobuf-net message contracts for the connected-harvest exchange: version compatibility
 * info, a data-sync on/off state, and the status of a remote setpoint adjustment. Each class maps
 * its properties to wire field numbers through ProtoMember. Those numbers, not property names or
 * declaration order, define the format and must stay fixed. Each class also keeps an extension
 * buffer, so fields it does not declare survive a read-then-write round trip. The version fields
 * are strings in the first two classes but uint in the adjustment status, so version values can't
 * be moved between them unchanged.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.GS4_4600Plugin.CardModel.Models.Protobuf.CH
{
	/// <summary>
	/// Two required version strings plus two optional app version strings; an optional string left
	/// null is omitted from the output, while the required ones are written on each serialization.
	/// </summary>
	[ProtoContract(Name=@"ConnectedHarvestSystemCompatibilityInfo")]
	public class ConnectedHarvestSystemCompatibilityInfo : IExtensible
	{
		private string _proto_major_version;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string proto_major_version
		{
			get { return _proto_major_version; }
			set { _proto_major_version = (string)value; }
		}

		private string _proto_minor_version;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string proto_minor_version
		{
			get { return _proto_minor_version; }
			set { _proto_minor_version = (string)value; }
		}

		private string _CHAppVersion;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CHAppVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CHAppVersion
		{
			get { return _CHAppVersion; }
			set { _CHAppVersion = (string)value; }
		}

		private string _IotAppVersion;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IotAppVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string IotAppVersion
		{
			get { return _IotAppVersion; }
			set { _IotAppVersion = (string)value; }
		}

		/// <summary>
		/// Holds wire fields this class does not declare. It stays null until protobuf-net asks for
		/// it with createIfMissing true, and its contents are written back out on serialization, so
		/// extra fields from a newer sender are not lost when a message is read and sent on.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name=@"DataSyncState")]
	public class DataSyncState : IExtensible
	{
		private string _proto_major_version;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string proto_major_version
		{
			get { return _proto_major_version; }
			set { _proto_major_version = (string)value; }
		}

		private string _proto_minor_version;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string proto_minor_version
		{
			get { return _proto_minor_version; }
			set { _proto_minor_version = (string)value; }
		}

		private bool _enabled;
		/// <summary>
		/// Because the field is required, false is still written; without IsRequired protobuf-net
		/// treats false as the default and leaves field 3 out of the bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool enabled
		{
			get { return _enabled; }
			set { _enabled = (bool)value; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[ProtoContract(Name=@"ConnectedHarvestAdjustmentStatus")]
	public class ConnectedHarvestAdjustmentStatus : IExtensible
	{
		/// <summary>
		/// Both repeated fields are readonly lists exposed only through getters. protobuf-net fills
		/// them by adding to these instances, so they are never null, and callers add or clear
		/// items rather than replace the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _property_rep_domain_ids = new global::System.Collections.Generic.List<uint>();
		private readonly global::System.Collections.Generic.List<ConnectedHarvestAdjustmentStatus.EFailureMode> _reason = new global::System.Collections.Generic.List<ConnectedHarvestAdjustmentStatus.EFailureMode>();

		/// <summary>
		/// The numbers are the wire values. AS_UNKNOWN is 0, which is what status holds on a new
		/// instance, so a status that was never set goes out as unknown.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"EAdjustmentState")]
		public enum EAdjustmentState
		{
			[global::ProtoBuf.ProtoEnum(Name=@"AS_UNKNOWN", Value=0)]
			AS_UNKNOWN = 0,

			[global::ProtoBuf.ProtoEnum(Name=@"AS_REMOTE_ADJUSTMENT_DISABLED", Value=1)]
			AS_REMOTE_ADJUSTMENT_DISABLED = 1,

			[global::ProtoBuf.ProtoEnum(Name=@"AS_REMOTE_ADJUSTMENT_ENABLED", Value=2)]
			AS_REMOTE_ADJUSTMENT_ENABLED = 2,

			[global::ProtoBuf.ProtoEnum(Name=@"AS_WAITING_FOR_OPERATOR", Value=3)]
			AS_WAITING_FOR_OPERATOR = 3,

			[global::ProtoBuf.ProtoEnum(Name=@"AS_OPERATOR_REJECTED", Value=4)]
			AS_OPERATOR_REJECTED = 4,

			[global::ProtoBuf.ProtoEnum(Name=@"AS_OPERATOR_ACCEPTED", Value=5)]
			AS_OPERATOR_ACCEPTED = 5,

			[global::ProtoBuf.ProtoEnum(Name=@"AS_ADJUSTMENT_IN_PROGRESS", Value=6)]
			AS_ADJUSTMENT_IN_PROGRESS = 6,

			[global::ProtoBuf.ProtoEnum(Name=@"AS_SETPOINT_NOT_REACHED", Value=7)]
			AS_SETPOINT_NOT_REACHED = 7,

			[global::ProtoBuf.ProtoEnum(Name=@"AS_ADJUSTMENT_COMPLETED", Value=8)]
			AS_ADJUSTMENT_COMPLETED = 8,
		}

		/// <summary>
		/// No member has the value 3, so the numbers jump from 2 to 4; they are wire values and
		/// must keep their numbers when members are added or renamed.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"EFailureMode")]
		public enum EFailureMode
		{
			[global::ProtoBuf.ProtoEnum(Name=@"FM_UNKNOWN", Value=0)]
			FM_UNKNOWN = 0,

			[global::ProtoBuf.ProtoEnum(Name=@"FM_VALUE_OUT_OF_RANGE", Value=1)]
			FM_VALUE_OUT_OF_RANGE = 1,

			[global::ProtoBuf.ProtoEnum(Name=@"FM_SAFETY_CONDITIONS_NO_LONGER_MET", Value=2)]
			FM_SAFETY_CONDITIONS_NO_LONGER_MET = 2,

			[global::ProtoBuf.ProtoEnum(Name=@"FM_ANOTHER_ADJUSTMENT_IN_QUEUE", Value=4)]
			FM_ANOTHER_ADJUSTMENT_IN_QUEUE = 4,

			[global::ProtoBuf.ProtoEnum(Name=@"FM_WHEEL_SPEED_TOO_SLOW", Value=5)]
			FM_WHEEL_SPEED_TOO_SLOW = 5,

			[global::ProtoBuf.ProtoEnum(Name=@"FM_OPERATOR_NOT_PRESENT", Value=6)]
			FM_OPERATOR_NOT_PRESENT = 6,

			[global::ProtoBuf.ProtoEnum(Name=@"FM_MACHINE_NOT_HARVESTING", Value=7)]
			FM_MACHINE_NOT_HARVESTING = 7,

			[global::ProtoBuf.ProtoEnum(Name=@"FM_OPERATOR_MAKING_ADJUSTMENT", Value=8)]
			FM_OPERATOR_MAKING_ADJUSTMENT = 8,
		}

		private uint _proto_major_version;
		/// <summary>
		/// TwosComplement writes the uint as a plain varint, so versions below 128 take one byte;
		/// major 2 is the single byte 0x02 after the tag.
		/// </summary>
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

		private ConnectedHarvestAdjustmentStatus.EAdjustmentState _status;
		/// <summary>
		/// Required, so AS_UNKNOWN (0) is written too instead of being dropped as a default value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ConnectedHarvestAdjustmentStatus.EAdjustmentState status
		{
			get { return _status; }
			set { _status = value; }
		}

		/// <summary>
		/// Field 4 is not marked IsPacked, so each id gets its own tag plus varint: ids 1, 2 and 3
		/// take six bytes, against five for a packed tag, length and three values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"property_rep_domain_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> property_rep_domain_ids
		{
			get { return _property_rep_domain_ids; }
		}

		/// <summary>
		/// Holds any number of failure causes at once; an empty list writes nothing for field 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<ConnectedHarvestAdjustmentStatus.EFailureMode> reason
		{
			get { return _reason; }
		}

		private string _set_point_adjust_guid;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"set_point_adjust_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string set_point_adjust_guid
		{
			get { return _set_point_adjust_guid; }
			set { _set_point_adjust_guid = (string)value; }
		}

		/// <summary>
		/// Nullable, so an absent timestamp reads back as null rather than 0, and null is not
		/// written.
		/// </summary>
		private long? _time_stamp;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"time_stamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long? time_stamp
		{
			get { return _time_stamp; }
			set { _time_stamp = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
