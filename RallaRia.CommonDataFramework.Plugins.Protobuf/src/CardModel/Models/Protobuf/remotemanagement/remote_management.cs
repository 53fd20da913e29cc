/*
 * Declares the protobuf-net message contracts that this namespace exchanges.
 * ConnectedHarvestSystemCompatibilityInfo and DataSyncState carry a string version pair, a
 * timestamp and a machine_vin. ConnectedHarvestAdjustmentStatus reports an EAdjustmentState
 * together with a list of per-set-point results, each holding an optional EFailureMode.
 * CombineStatus, Priorities, Issues and RecommendationIndex carry small payloads, while Abort,
 * PrioritiesRequest, IssuesListRequest and CurrentRecommendationRequest carry no fields at all.
 * The types share no state and call nothing; only nesting links them, and every class implements
 * IExtensible so unknown fields survive a round trip.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.remotemanagement {
			/// <summary>
			/// Here the version fields are strings, unlike the uint version pair in
			/// ConnectedHarvestAdjustmentStatus and IoTDeviceContextUpdate, so code moving versions
			/// between these messages has to convert them. IsRequired tells protobuf-net to write
			/// both fields regardless of their value.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name="ConnectedHarvestSystemCompatibilityInfo")]
			public class ConnectedHarvestSystemCompatibilityInfo : global::ProtoBuf.IExtensible
			{
											
													private string _proto_major_version;
									[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string proto_major_version
					{
						get { return _proto_major_version; }
						set { _proto_major_version = value; }
					}
					
													private string _proto_minor_version;
									[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string proto_minor_version
					{
						get { return _proto_minor_version; }
						set { _proto_minor_version = value; }
					}
					
													/// <summary>
													/// CHAppVersion and IotAppVersion are optional
													/// strings; a null value is left off the wire and
													/// reads back as null.
													/// </summary>
													private string _CHAppVersion;
									[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CHAppVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string CHAppVersion
					{
						get { return _CHAppVersion; }
						set { _CHAppVersion = value; }
					}
					
													private string _IotAppVersion;
									[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IotAppVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string IotAppVersion
					{
						get { return _IotAppVersion; }
						set { _IotAppVersion = value; }
					}
					
													/// <summary>
													/// A nullable long encoded as a plain varint.
													/// Positive values stay short, but a negative one
													/// such as -1 always takes ten bytes, because
													/// TwosComplement sign-extends it to 64 bits. The
													/// other time_stamp fields in this namespace are
													/// encoded the same way.
													/// </summary>
													private long? _time_stamp;
									[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time_stamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public long? time_stamp
					{
						get { return _time_stamp; }
						set { _time_stamp = value; }
					}
					
													/// <summary>
													/// machine_vin is tag 6 here, tag 5 in DataSyncState
													/// and tag 7 in ConnectedHarvestAdjustmentStatus.
													/// Each message numbers its own fields, so a tag must
													/// never be copied from one type to another.
													/// </summary>
													private string _machine_vin;
									[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"machine_vin", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string machine_vin
					{
						get { return _machine_vin; }
						set { _machine_vin = value; }
					}
						/// <summary>
						/// Collects tags this class does not declare and writes them back on
						/// serialization, so forwarding the message does not drop fields added by a
						/// newer schema.
						/// </summary>
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
							}
		
			/// <summary>
			/// Carries a required flag alongside the same string version pair, an optional
			/// timestamp and a machine_vin.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name="DataSyncState")]
			public class DataSyncState : global::ProtoBuf.IExtensible
			{
											
													private string _proto_major_version;
									[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string proto_major_version
					{
						get { return _proto_major_version; }
						set { _proto_major_version = value; }
					}
					
													private string _proto_minor_version;
									[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string proto_minor_version
					{
						get { return _proto_minor_version; }
						set { _proto_minor_version = value; }
					}
					
													/// <summary>
													/// A plain bool with IsRequired, so false is still
													/// written: tag 3 with varint 0 gives the bytes 18
													/// 00.
													/// </summary>
													private bool _enabled;
									[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public bool enabled
					{
						get { return _enabled; }
						set { _enabled = value; }
					}
					
													private long? _time_stamp;
									[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time_stamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public long? time_stamp
					{
						get { return _time_stamp; }
						set { _time_stamp = value; }
					}
					
													private string _machine_vin;
									[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"machine_vin", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string machine_vin
					{
						get { return _machine_vin; }
						set { _machine_vin = value; }
					}
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
							}
		
			/// <summary>
			/// status holds the overall EAdjustmentState, and adjustment_status lists
			/// SetPointAdjustmentStatus entries, each with an optional failure reason and
			/// SetPointValue. set_point_adjust_guid, time_stamp and machine_vin sit alongside them
			/// as plain optional fields.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name="ConnectedHarvestAdjustmentStatus")]
			public class ConnectedHarvestAdjustmentStatus : global::ProtoBuf.IExtensible
			{
						
				/// <summary>
				/// Nested inside ConnectedHarvestAdjustmentStatus, so outside code refers to it as
				/// ConnectedHarvestAdjustmentStatus.SetPointAdjustmentStatus. Its extension object
				/// is separate from that of the outer message.
				/// </summary>
				[global::ProtoBuf.ProtoContract(Name="SetPointAdjustmentStatus")]
					public class SetPointAdjustmentStatus : global::ProtoBuf.IExtensible
					{
													
															/// <summary>
															/// Typed by the EFailureMode enum of the enclosing
															/// class. Null omits the field, whereas FM_NONE is
															/// the explicit value 9 and FM_UNKNOWN the explicit
															/// value 0.
															/// </summary>
															private EFailureMode? _reason;
											[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
							public EFailureMode? reason
							{
								get { return _reason; }
								set { _reason = value; }
							}
							
															private SetPointValue _value;
											[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
							public SetPointValue value
							{
								get { return _value; }
								// Inside this setter, value is the C# implicit setter parameter
								// rather than the property of the same name, so the assignment
								// stores the incoming SetPointValue.
								set { _value = value; }
							}
								private global::ProtoBuf.IExtension extensionObject;
						global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
							{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
					}
				
				/// <summary>
				/// Wire numbers run from 0 to 8 without gaps. Because the status field is nullable,
				/// null (field absent) is distinct from AS_UNKNOWN, which is written as 0.
				/// Renumbering any member changes how existing data decodes.
				/// </summary>
				[global::ProtoBuf.ProtoContract(Name="EAdjustmentState")]
					public enum EAdjustmentState
					{
						
						[global::ProtoBuf.ProtoEnum(Name="AS_UNKNOWN", Value=0)]
						AS_UNKNOWN = 0,
						
						[global::ProtoBuf.ProtoEnum(Name="AS_REMOTE_ADJUSTMENT_DISABLED", Value=1)]
						AS_REMOTE_ADJUSTMENT_DISABLED = 1,
						
						[global::ProtoBuf.ProtoEnum(Name="AS_REMOTE_ADJUSTMENT_ENABLED", Value=2)]
						AS_REMOTE_ADJUSTMENT_ENABLED = 2,
						
						[global::ProtoBuf.ProtoEnum(Name="AS_WAITING_FOR_OPERATOR", Value=3)]
						AS_WAITING_FOR_OPERATOR = 3,
						
						[global::ProtoBuf.ProtoEnum(Name="AS_OPERATOR_REJECTED", Value=4)]
						AS_OPERATOR_REJECTED = 4,
						
						[global::ProtoBuf.ProtoEnum(Name="AS_OPERATOR_ACCEPTED", Value=5)]
						AS_OPERATOR_ACCEPTED = 5,
						
						[global::ProtoBuf.ProtoEnum(Name="AS_ADJUSTMENT_IN_PROGRESS", Value=6)]
						AS_ADJUSTMENT_IN_PROGRESS = 6,
						
						[global::ProtoBuf.ProtoEnum(Name="AS_SETPOINT_NOT_REACHED", Value=7)]
						AS_SETPOINT_NOT_REACHED = 7,
						
						[global::ProtoBuf.ProtoEnum(Name="AS_ADJUSTMENT_COMPLETED", Value=8)]
						AS_ADJUSTMENT_COMPLETED = 8,
					}
			
				/// <summary>
				/// No member has the number 3, so the values run 0, 1, 2 and then 4 to 9. Any new
				/// member must take a number not already listed, or old data would decode as the
				/// wrong failure.
				/// </summary>
				[global::ProtoBuf.ProtoContract(Name="EFailureMode")]
					public enum EFailureMode
					{
						
						[global::ProtoBuf.ProtoEnum(Name="FM_UNKNOWN", Value=0)]
						FM_UNKNOWN = 0,
						
						[global::ProtoBuf.ProtoEnum(Name="FM_VALUE_OUT_OF_RANGE", Value=1)]
						FM_VALUE_OUT_OF_RANGE = 1,
						
						[global::ProtoBuf.ProtoEnum(Name="FM_SAFETY_CONDITIONS_NO_LONGER_MET", Value=2)]
						FM_SAFETY_CONDITIONS_NO_LONGER_MET = 2,
						
						[global::ProtoBuf.ProtoEnum(Name="FM_ANOTHER_ADJUSTMENT_IN_QUEUE", Value=4)]
						FM_ANOTHER_ADJUSTMENT_IN_QUEUE = 4,
						
						[global::ProtoBuf.ProtoEnum(Name="FM_WHEEL_SPEED_TOO_SLOW", Value=5)]
						FM_WHEEL_SPEED_TOO_SLOW = 5,
						
						[global::ProtoBuf.ProtoEnum(Name="FM_OPERATOR_NOT_PRESENT", Value=6)]
						FM_OPERATOR_NOT_PRESENT = 6,
						
						[global::ProtoBuf.ProtoEnum(Name="FM_MACHINE_NOT_HARVESTING", Value=7)]
						FM_MACHINE_NOT_HARVESTING = 7,
						
						[global::ProtoBuf.ProtoEnum(Name="FM_OPERATOR_MAKING_ADJUSTMENT", Value=8)]
						FM_OPERATOR_MAKING_ADJUSTMENT = 8,
						
						[global::ProtoBuf.ProtoEnum(Name="FM_NONE", Value=9)]
						FM_NONE = 9,
					}
			
				/// <summary>
				/// A read-only list under tag 3 that is never null. On reading, protobuf-net
				/// appends one SetPointAdjustmentStatus for each occurrence of the tag, and an
				/// empty list writes nothing.
				/// </summary>
				private readonly global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.remotemanagement.ConnectedHarvestAdjustmentStatus.SetPointAdjustmentStatus> _adjustment_status = new global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.remotemanagement.ConnectedHarvestAdjustmentStatus.SetPointAdjustmentStatus>();
				[global::ProtoBuf.ProtoMember(3, Name=@"adjustment_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.remotemanagement.ConnectedHarvestAdjustmentStatus.SetPointAdjustmentStatus> adjustment_status
				{
					get { return _adjustment_status; }
				}
				
													/// <summary>
													/// Kept as a plain string, so no GUID format is
													/// checked on reading or writing.
													/// </summary>
													private string _set_point_adjust_guid;
									[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"set_point_adjust_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string set_point_adjust_guid
					{
						get { return _set_point_adjust_guid; }
						set { _set_point_adjust_guid = value; }
					}
					
													private long? _time_stamp;
									[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"time_stamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public long? time_stamp
					{
						get { return _time_stamp; }
						set { _time_stamp = value; }
					}
					
													/// <summary>
													/// A nullable enum written as the member's number in
													/// a varint: for example, AS_OPERATOR_ACCEPTED goes
													/// out as tag byte 30 followed by 05.
													/// </summary>
													private EAdjustmentState? _status;
									[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public EAdjustmentState? status
					{
						get { return _status; }
						set { _status = value; }
					}
					
													private string _machine_vin;
									[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"machine_vin", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string machine_vin
					{
						get { return _machine_vin; }
						set { _machine_vin = value; }
					}
													/// <summary>
													/// The version pair is declared after the other
													/// fields yet keeps tags 1 and 2. protobuf-net
													/// identifies fields by tag, not by declaration
													/// order, so moving these declarations changes
													/// nothing on the wire. Both are required uints and
													/// are written even when 0.
													/// </summary>
													private uint _proto_major_version;
									[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint proto_major_version
					{
						get { return _proto_major_version; }
						set { _proto_major_version = value; }
					}
					
													private uint _proto_minor_version;
									[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint proto_minor_version
					{
						get { return _proto_minor_version; }
						set { _proto_minor_version = value; }
					}
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
							}
		
			/// <summary>
			/// Has no fields, so an instance serializes to zero bytes unless unknown fields were
			/// captured in its extension object. PrioritiesRequest, IssuesListRequest and
			/// CurrentRecommendationRequest have the same shape.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name="Abort")]
			public class Abort : global::ProtoBuf.IExtensible
			{
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			  }
			
		
			/// <summary>
			/// Wraps a single optional Status at tag 1; an instance whose status is null serializes
			/// to no bytes.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name="CombineStatus")]
			public class CombineStatus : global::ProtoBuf.IExtensible
			{
						
				/// <summary>
				/// No member has the number 0, and 3 is also unused. Because the status field is
				/// nullable, an unset status reads as null rather than as an unnamed 0. Existing
				/// numbers must stay fixed for stored data to decode the same way.
				/// </summary>
				[global::ProtoBuf.ProtoContract(Name="Status")]
					public enum Status
					{
						
						[global::ProtoBuf.ProtoEnum(Name="ENABLED_AND_WAITING_FOR_ISSUES", Value=1)]
						ENABLED_AND_WAITING_FOR_ISSUES = 1,
						
						[global::ProtoBuf.ProtoEnum(Name="ENGAGED_AND_CALCULATING_RECOMMENDATIONS", Value=2)]
						ENGAGED_AND_CALCULATING_RECOMMENDATIONS = 2,
						
						[global::ProtoBuf.ProtoEnum(Name="ENGAGED_AND_WAITING_FOR_SELECTED_RECOMMENDATION", Value=4)]
						ENGAGED_AND_WAITING_FOR_SELECTED_RECOMMENDATION = 4,
						
						[global::ProtoBuf.ProtoEnum(Name="ENGAGED_AND_PERFORMING_AUTO_ADJUST", Value=5)]
						ENGAGED_AND_PERFORMING_AUTO_ADJUST = 5,
						
						[global::ProtoBuf.ProtoEnum(Name="ENGAGED_AND_ANALYZING_CROP", Value=6)]
						ENGAGED_AND_ANALYZING_CROP = 6,
						
						[global::ProtoBuf.ProtoEnum(Name="ENGAGED_AND_WAITING_FOR_FEEDBACK", Value=7)]
						ENGAGED_AND_WAITING_FOR_FEEDBACK = 7,
						
						[global::ProtoBuf.ProtoEnum(Name="ENGAGED_AND_WAITING_FOR_NEW_ISSUES_FEEDBACK", Value=8)]
						ENGAGED_AND_WAITING_FOR_NEW_ISSUES_FEEDBACK = 8,
						
						[global::ProtoBuf.ProtoEnum(Name="ENGAGED_AND_UNDOING_ALL", Value=9)]
						ENGAGED_AND_UNDOING_ALL = 9,
						
						[global::ProtoBuf.ProtoEnum(Name="ENGAGED_AND_UNDOING_PREVIOUS", Value=10)]
						ENGAGED_AND_UNDOING_PREVIOUS = 10,
						
						[global::ProtoBuf.ProtoEnum(Name="ENGAGED_AND_COMPLETED_OPTIMIZATION", Value=11)]
						ENGAGED_AND_COMPLETED_OPTIMIZATION = 11,
						
						[global::ProtoBuf.ProtoEnum(Name="ABORTING", Value=12)]
						ABORTING = 12,
						
						[global::ProtoBuf.ProtoEnum(Name="SESSION_PENDING", Value=13)]
						SESSION_PENDING = 13,
					}
			
													private Status? _status;
									[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public Status? status
					{
						get { return _status; }
						set { _status = value; }
					}
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
							}
		
			[global::ProtoBuf.ProtoContract(Name="PrioritiesRequest")]
			public class PrioritiesRequest : global::ProtoBuf.IExtensible
			{
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			  }
			
		
			[global::ProtoBuf.ProtoContract(Name="Priorities")]
			public class Priorities : global::ProtoBuf.IExtensible
			{
											
													/// <summary>
													/// The four priorities are independent and optional:
													/// each is omitted when null and written as a varint
													/// otherwise, so a message may carry any subset of
													/// them.
													/// </summary>
													private uint? _grain_loss;
									[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grain_loss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint? grain_loss
					{
						get { return _grain_loss; }
						set { _grain_loss = value; }
					}
					
													private uint? _grain_damage;
									[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grain_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint? grain_damage
					{
						get { return _grain_damage; }
						set { _grain_damage = value; }
					}
					
													private uint? _grain_quality;
									[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"grain_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint? grain_quality
					{
						get { return _grain_quality; }
						set { _grain_quality = value; }
					}
					
													private uint? _straw_quality;
									[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"straw_quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint? straw_quality
					{
						get { return _straw_quality; }
						set { _straw_quality = value; }
					}
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
							}
		
			[global::ProtoBuf.ProtoContract(Name="IssuesListRequest")]
			public class IssuesListRequest : global::ProtoBuf.IExtensible
			{
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			  }
			
		
			[global::ProtoBuf.ProtoContract(Name="Issues")]
			public class Issues : global::ProtoBuf.IExtensible
			{
						
				/// <summary>
				/// Numbers run from 1 to 9, with no member at 0. Only the numbers are stored, so
				/// renumbering would change how existing issue lists decode.
				/// </summary>
				[global::ProtoBuf.ProtoContract(Name="Issue")]
					public enum Issue
					{
						
						[global::ProtoBuf.ProtoEnum(Name="SEPERATOR_LOSS", Value=1)]
						SEPERATOR_LOSS = 1,
						
						[global::ProtoBuf.ProtoEnum(Name="SHOE_LOSS", Value=2)]
						SHOE_LOSS = 2,
						
						[global::ProtoBuf.ProtoEnum(Name="THRESHING_LOSS", Value=3)]
						THRESHING_LOSS = 3,
						
						[global::ProtoBuf.ProtoEnum(Name="STRAW_QUALITY", Value=4)]
						STRAW_QUALITY = 4,
						
						[global::ProtoBuf.ProtoEnum(Name="BROKEN_GRAIN", Value=5)]
						BROKEN_GRAIN = 5,
						
						[global::ProtoBuf.ProtoEnum(Name="CHAFF_OR_HUSKS", Value=6)]
						CHAFF_OR_HUSKS = 6,
						
						[global::ProtoBuf.ProtoEnum(Name="STRAW_PIECES_OR_COBS", Value=7)]
						STRAW_PIECES_OR_COBS = 7,
						
						[global::ProtoBuf.ProtoEnum(Name="UNTHRESHED_GRAIN", Value=8)]
						UNTHRESHED_GRAIN = 8,
						
						[global::ProtoBuf.ProtoEnum(Name="TAILINGS", Value=9)]
						TAILINGS = 9,
					}
			
				/// <summary>
				/// A repeated enum field without IsPacked, so each entry is written with its own
				/// tag: a list of SHOE_LOSS and TAILINGS becomes 08 02 08 09. The list keeps its
				/// order and any duplicates, and it is never null.
				/// </summary>
				private readonly global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.remotemanagement.Issues.Issue> _issue = new global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.remotemanagement.Issues.Issue>();
				[global::ProtoBuf.ProtoMember(1, Name=@"issue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.remotemanagement.Issues.Issue> issue
				{
					get { return _issue; }
				}
							private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			  }
			
		
			[global::ProtoBuf.ProtoContract(Name="CurrentRecommendationRequest")]
			public class CurrentRecommendationRequest : global::ProtoBuf.IExtensible
			{
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			  }
			
		
			[global::ProtoBuf.ProtoContract(Name="RecommendationIndex")]
			public class RecommendationIndex : global::ProtoBuf.IExtensible
			{
											
													/// <summary>
													/// Nullable, so an index of 0 is sent as 08 00 and
													/// differs from null, which sends nothing and leaves
													/// the message empty.
													/// </summary>
													private uint? _index;
									[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint? index
					{
						get { return _index; }
						set { _index = value; }
					}
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
							}
}
