/*
 * Defines protobuf-net message contracts in three namespaces: entity sync (pull, push, change
 * notice, sync completion and sync configuration), device tunnel setup, and device status
 * reporting. The types hold data only and nest by containment. A pull response holds pull results,
 * each pairing an entity type and a status with a list of ProtoEntityChange. A push holds change
 * sets, and its response holds one result set per entity type with one ProtoPushResult per entity.
 * Every class keeps a null-means-absent backing field per optional member and an extension store
 * that carries unknown wire fields through a read and a later write. No call order is needed
 * beyond filling a message before serializing it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync {
	/// <summary>
	/// One entity type's outcome within a pull response, carried as field-numbered members; the
	/// numbers 1 to 3 are the wire identity, so renaming a property is harmless but renumbering
	/// breaks compatibility with any peer using the same schema.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoPullResult")]
	public class ProtoPullResult : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Nullable so that "not sent" differs from any enum value: protobuf-net writes a Nullable
		/// member only when it has a value, and a message read without field 1 leaves this null.
		/// </summary>
		private global::System.Nullable<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType> _entity_type;
		private global::System.Nullable<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPullResult.PullResultStatus> _pull_result_status;
		/// <summary>
		/// Readonly and created with the object, so entity_changes is never null: deserialization
		/// appends into this same list, and callers add items to it rather than assigning a new
		/// one. An empty list writes nothing, and the result reads back as an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoEntityChange> _entity_changes = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoEntityChange>();
		/// <summary>
		/// TwosComplement on an enum writes its numeric value as a plain varint; the value must be
		/// a member number defined in Entity.EntityType for the other side to map it back.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"entity_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType> entity_type {
			get {
				return _entity_type;
			}
			set {
				_entity_type = value;
			}
		}
		/// <summary>
		/// Example: setting PRS_APPLY_CHANGES writes tag byte 0x10 (field 2 shifted left 3, wire
		/// type 0) followed by 0x03; leaving it null writes neither byte.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"pull_result_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPullResult.PullResultStatus> pull_result_status {
			get {
				return _pull_result_status;
			}
			set {
				_pull_result_status = value;
			}
		}
		/// <summary>
		/// Repeated message field, written unpacked: each change becomes its own length-delimited
		/// entry with tag byte 0x1A (field 3, wire type 2), in list order, and reading appends
		/// entries in the order they arrive.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"entity_changes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoEntityChange> entity_changes {
			get {
				return _entity_changes;
			}
		}
		/// <summary>
		/// Lazily created holder for fields whose numbers this contract does not declare, so they
		/// are kept when a message is read and then written again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to protobuf-net, which reuses the stored extension, creates one only when
		/// createIfMissing is true, and otherwise returns the current value, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		/// <summary>
		/// The ProtoEnum Value numbers are what travel on the wire; an explicitly set PRS_UNKNOWN
		/// is written as 0, while a null status on the owning message is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoContractAttribute(Name = @"PullResultStatus")]
		public enum PullResultStatus {
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"PRS_UNKNOWN", Value = 0)]
			PRS_UNKNOWN = 0,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"PRS_SYNCED", Value = 1)]
			PRS_SYNCED = 1,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"PRS_SEND_MANIFEST", Value = 2)]
			PRS_SEND_MANIFEST = 2,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"PRS_APPLY_CHANGES", Value = 3)]
			PRS_APPLY_CHANGES = 3,
		}
	}

	/// <summary>
	/// Top-level reply to a pull: one overall status plus any number of per-entity-type results in
	/// field 2.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoPullResponse")]
	public class ProtoPullResponse : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Null means no overall status was sent; a reader cannot tell a missing status from one
		/// never set.
		/// </summary>
		private global::System.Nullable<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPullResponse.PullStatus> _pull_status;
		/// <summary>
		/// Same append-only, never-null list rule as ProtoPullResult's change list; results keep
		/// wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPullResult> _pull_results = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPullResult>();
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"pull_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPullResponse.PullStatus> pull_status {
			get {
				return _pull_status;
			}
			set {
				_pull_status = value;
			}
		}
		/// <summary>
		/// Each ProtoPullResult is nested as its own length-delimited entry, tag byte 0x12 (field
		/// 2, wire type 2).
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"pull_results", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPullResult> pull_results {
			get {
				return _pull_results;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		/// <summary>
		/// Shares names and numbers 0 to 2 with ProtoPushResult.PushStatus, but it is a separate
		/// type; moving a value between the two needs a cast by number, and PushStatus's
		/// PS_OVERRIDE (3) has no counterpart here.
		/// </summary>
		[global::ProtoBuf.ProtoContractAttribute(Name = @"PullStatus")]
		public enum PullStatus {
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_UNKNOWN", Value = 0)]
			PS_UNKNOWN = 0,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_PROCESSED", Value = 1)]
			PS_PROCESSED = 1,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_RETRY_LATER", Value = 2)]
			PS_RETRY_LATER = 2,
		}

	}

	/// <summary>
	/// Outgoing batch of changes, grouped into change sets, with no other fields.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoPush")]
	public class ProtoPush : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Never null; an empty push serializes to zero bytes apart from any retained extension
		/// fields.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoEntityChangeSet> _entity_change_sets = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoEntityChangeSet>();
		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"entity_change_sets", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoEntityChangeSet> entity_change_sets {
			get {
				return _entity_change_sets;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Reply to a push, holding result sets only; the order of sets comes from the list and is
	/// preserved on the wire.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoPushResponse")]
	public class ProtoPushResponse : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Appended to during reading like the other repeated fields; a reader sees an empty list
		/// when the sender had no sets.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPushResultSet> _push_result_sets = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPushResultSet>();
		[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"push_result_sets", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPushResultSet> push_result_sets {
			get {
				return _push_result_sets;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Groups push results under a single entity type, with field 1 numbered and typed the same way
	/// as ProtoPullResult.entity_type.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoPushResultSet")]
	public class ProtoPushResultSet : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Null leaves field 1 out, so a reader gets a set whose push_results carry no entity type.
		/// </summary>
		private global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType> _entity_type;
		/// <summary>
		/// Field 2 entries are nested ProtoPushResult messages, one length-delimited entry each.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPushResult> _push_results = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPushResult>();
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"entity_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType> entity_type {
			get {
				return _entity_type;
			}
			set {
				_entity_type = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"push_results", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPushResult> push_results {
			get {
				return _push_results;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Outcome for one pushed entity: a status, an identifier string, a timestamp, an optional
	/// returned change and an optional retry delay, each of which may be absent independently.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoPushResult")]
	public class ProtoPushResult : global::ProtoBuf.IExtensible {
		/// <summary>
		/// PushStatus values 0 to 3 are written as varints; null omits field 1.
		/// </summary>
		private global::System.Nullable<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPushResult.PushStatus> _push_status;
		/// <summary>
		/// Reference type, so null rather than Nullable marks "absent"; an empty string is still
		/// written as a zero-length field.
		/// </summary>
		private string _erid;
		/// <summary>
		/// ulong with TwosComplement is a plain unsigned varint, so large values take up to 10
		/// bytes; the unit is not fixed by this code.
		/// </summary>
		private global::System.Nullable<ulong> _last_modified_time;
		/// <summary>
		/// Nested message: null omits field 4; when set it is written length-delimited with tag
		/// byte 0x22 and read back as a new ProtoEntityChange.
		/// </summary>
		private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoEntityChange _host_entity_change;
		/// <summary>
		/// Declared ulong here while the config messages below use uint for a field of the same
		/// name, so values copied between them can overflow a uint.
		/// </summary>
		private global::System.Nullable<ulong> _retry_interval_seconds;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"push_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoPushResult.PushStatus> push_status {
			get {
				return _push_status;
			}
			set {
				_push_status = value;
			}
		}

		/// <summary>
		/// DataFormat.Default on a string means UTF-8 bytes, length-prefixed.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string erid {
			get {
				return _erid;
			}
			set {
				_erid = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"last_modified_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<ulong> last_modified_time {
			get {
				return _last_modified_time;
			}
			set {
				_last_modified_time = value;
			}
		}
		/// <summary>
		/// IsRequired false with a reference type: protobuf-net skips the member when it is null.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"host_entity_change", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.entitysync.ProtoEntityChange host_entity_change {
			get {
				return _host_entity_change;
			}
			set {
				_host_entity_change = value;
			}
		}
		/// <summary>
		/// Unsigned varint; e.g. 300 encodes as bytes 0xAC 0x02 after tag byte 0x28 (field 5, wire
		/// type 0).
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"retry_interval_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<ulong> retry_interval_seconds {
			get {
				return _retry_interval_seconds;
			}
			set {
				_retry_interval_seconds = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		/// <summary>
		/// PS_OVERRIDE (3) exists only in this enum; the lower three numbers line up with
		/// ProtoPullResponse.PullStatus.
		/// </summary>
		[global::ProtoBuf.ProtoContractAttribute(Name = @"PushStatus")]
		public enum PushStatus {
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_UNKNOWN", Value = 0)]
			PS_UNKNOWN = 0,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_PROCESSED", Value = 1)]
			PS_PROCESSED = 1,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_RETRY_LATER", Value = 2)]
			PS_RETRY_LATER = 2,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"PS_OVERRIDE", Value = 3)]
			PS_OVERRIDE = 3,
		}

	}

	/// <summary>
	/// Carries just an entity type; an instance with entity_type left null serializes to an empty
	/// message.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoChangesOccurred")]
	public class ProtoChangesOccurred : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Same nullable enum shape as the other entity_type fields, so absence and each enum value
		/// stay distinguishable.
		/// </summary>
		private global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType> _entity_type;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"entity_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType> entity_type {
			get {
				return _entity_type;
			}
			set {
				_entity_type = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Single optional timestamp; null omits field 1 rather than sending zero.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoSyncComplete")]
	public class ProtoSyncComplete : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Unsigned varint; 0 and null differ on the wire, because a set 0 is still written.
		/// </summary>
		private global::System.Nullable<ulong> _last_sync_time;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"last_sync_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<ulong> last_sync_time {
			get {
				return _last_sync_time;
			}
			set {
				_last_sync_time = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Enrollment flag plus a modification time for that flag; either may be sent alone.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoSyncConfigRequest")]
	public class ProtoSyncConfigRequest : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Three states: true, false, or null for not sent.
		/// </summary>
		private global::System.Nullable<bool> _enrolled;
		private global::System.Nullable<ulong> _enrolled_last_modified_time;
		/// <summary>
		/// A bool with DataFormat.Default travels as a varint 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"enrolled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Nullable<bool> enrolled {
			get {
				return _enrolled;
			}
			set {
				_enrolled = value;
			}
		}
		/// <summary>
		/// Unsigned varint under field 2, independent of whether enrolled is set.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"enrolled_last_modified_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<ulong> enrolled_last_modified_time {
			get {
				return _enrolled_last_modified_time;
			}
			set {
				_enrolled_last_modified_time = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Configuration reply: identifiers, a retry delay, size limit, flags and two entity type
	/// lists, all optional or possibly empty.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoSyncConfigResponse")]
	public class ProtoSyncConfigResponse : global::ProtoBuf.IExtensible {
		/// <summary>
		/// org_id and broadcast_topic are plain strings; null omits them.
		/// </summary>
		private string _org_id;
		private string _broadcast_topic;
		/// <summary>
		/// uint retry delay; assigning ProtoPushResult's ulong value here needs an explicit,
		/// possibly narrowing, conversion.
		/// </summary>
		private global::System.Nullable<uint> _retry_interval_seconds;
		/// <summary>
		/// host_entity_types and new_entity_types are separate repeated fields (4 and 9); the same
		/// entity type may appear in both and repeats are kept as sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType> _host_entity_types = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType>();
		/// <summary>
		/// Unsigned varint limit in the unit its name gives; this code does not check it.
		/// </summary>
		private global::System.Nullable<uint> _max_blob_size_kb;
		/// <summary>
		/// The three bool? flags below each keep null, false and true distinct.
		/// </summary>
		private global::System.Nullable<bool> _ignore_client_farm_without_field;
		private global::System.Nullable<bool> _display_enrolled;
		private global::System.Nullable<bool> _org_enabled;
		private readonly global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType> _new_entity_types = new global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType>();
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"org_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string org_id {
			get {
				return _org_id;
			}
			set {
				_org_id = value;
			}
		}

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"broadcast_topic", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string broadcast_topic {
			get {
				return _broadcast_topic;
			}
			set {
				_broadcast_topic = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"retry_interval_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<uint> retry_interval_seconds {
			get {
				return _retry_interval_seconds;
			}
			set {
				_retry_interval_seconds = value;
			}
		}
		/// <summary>
		/// TwosComplement applies to each element; without IsPacked each enum value is its own
		/// field 4 varint entry, e.g. two types cost two tag bytes plus two value bytes when each
		/// number is below 128.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"host_entity_types", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType> host_entity_types {
			get {
				return _host_entity_types;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"max_blob_size_kb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<uint> max_blob_size_kb {
			get {
				return _max_blob_size_kb;
			}
			set {
				_max_blob_size_kb = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"ignore_client_farm_without_field", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Nullable<bool> ignore_client_farm_without_field {
			get {
				return _ignore_client_farm_without_field;
			}
			set {
				_ignore_client_farm_without_field = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"display_enrolled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Nullable<bool> display_enrolled {
			get {
				return _display_enrolled;
			}
			set {
				_display_enrolled = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"org_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Nullable<bool> org_enabled {
			get {
				return _org_enabled;
			}
			set {
				_org_enabled = value;
			}
		}
		/// <summary>
		/// Written and read like host_entity_types, under field 9.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(9, Name=@"new_entity_types", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Entity.EntityType> new_entity_types {
			get {
				return _new_entity_types;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Error reply carrying only a retry delay; it is field 1 here but field 3 in
	/// ProtoSyncConfigResponse, so bytes of one type cannot be parsed as the other.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoSyncConfigErrorResponse")]
	public class ProtoSyncConfigErrorResponse : global::ProtoBuf.IExtensible {
		/// <summary>
		/// uint and nullable: null sends nothing, so a reader gets no delay value.
		/// </summary>
		private global::System.Nullable<uint> _retry_interval_seconds;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"retry_interval_seconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<uint> retry_interval_seconds {
			get {
				return _retry_interval_seconds;
			}
			set {
				_retry_interval_seconds = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.devicetunnel {
	/// <summary>
	/// Setup parameters for a device tunnel agent: schema version, an access token, proxy mode,
	/// region string, service type and a timeout defaulting to 720 minutes.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"DeviceTunnelAgentSetupH2T")]
	public class DeviceTunnelAgentSetupH2T : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Version fields are nullable here, unlike the required uints in ProtoDeviceStatusMessage,
		/// so either may be absent.
		/// </summary>
		private global::System.Nullable<uint> _proto_major_version;
		private global::System.Nullable<uint> _proto_minor_version;
		/// <summary>
		/// The getter returns the stored array itself, so a caller that changes its bytes changes
		/// the message; it is written length-delimited, and null omits field 3.
		/// </summary>
		private byte[] _client_access_token;
		/// <summary>
		/// LocalProxyMode Source is 0, so an explicitly set Source is still written because the
		/// field is nullable and has a value.
		/// </summary>
		private global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.devicetunnel.DeviceTunnelAgentSetupH2T.LocalProxyMode> _mode;
		private string _aws_region;
		private global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.devicetunnel.DeviceTunnelAgentSetupH2T.ServiceType> _service_type;
		/// <summary>
		/// Starts at 720 (12 hours if read as minutes) because of this initializer; protobuf-net
		/// runs the constructor before reading, so bytes without field 7 also yield 720, and the
		/// value is written unless set to null.
		/// </summary>
		private global::System.Nullable<uint> _tunnel_timeout_minutes = 720;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<uint> proto_major_version {
			get {
				return _proto_major_version;
			}
			set {
				_proto_major_version = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<uint> proto_minor_version {
			get {
				return _proto_minor_version;
			}
			set {
				_proto_minor_version = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"client_access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] client_access_token {
			get {
				return _client_access_token;
			}
			set {
				_client_access_token = value;
			}
		}
		/// <summary>
		/// Enum written as a varint of its member number, 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.devicetunnel.DeviceTunnelAgentSetupH2T.LocalProxyMode> mode {
			get {
				return _mode;
			}
			set {
				_mode = value;
			}
		}
		/// <summary>
		/// Free-form string; no format is checked here.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"aws_region", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string aws_region {
			get {
				return _aws_region;
			}
			set {
				_aws_region = value;
			}
		}
		/// <summary>
		/// SSH is 0 and FTP is 1 on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"service_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.devicetunnel.DeviceTunnelAgentSetupH2T.ServiceType> service_type {
			get {
				return _service_type;
			}
			set {
				_service_type = value;
			}
		}
		/// <summary>
		/// Unsigned varint; 720 encodes as 0xD0 0x05 after tag byte 0x38.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"tunnel_timeout_minutes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<uint> tunnel_timeout_minutes {
			get {
				return _tunnel_timeout_minutes;
			}
			set {
				_tunnel_timeout_minutes = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		/// <summary>
		/// Member numbers are the wire values; adding a member needs an unused number.
		/// </summary>
		[global::ProtoBuf.ProtoContractAttribute(Name = @"LocalProxyMode")]
		public enum LocalProxyMode {
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"Source", Value = 0)]
			Source = 0,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"Destination", Value = 1)]
			Destination = 1,
		}

		/// <summary>
		/// Nested in the setup class, so it is referred to as
		/// DeviceTunnelAgentSetupH2T.ServiceType.
		/// </summary>
		[global::ProtoBuf.ProtoContractAttribute(Name = @"ServiceType")]
		public enum ServiceType {
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"SSH", Value = 0)]
			SSH = 0,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"FTP", Value = 1)]
			FTP = 1,
		}
	}

	/// <summary>
	/// Holds the tunnel schema version 1.0 as field initializers, so a new instance already carries
	/// those numbers.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"DeviceTunnelSchemaVersionDefaults")]
	public class DeviceTunnelSchemaVersionDefaults : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Initialized Nullable values are written on serialize even if untouched; set them to null
		/// to omit.
		/// </summary>
		private global::System.Nullable<uint> _proto_major_version = 1;
		private global::System.Nullable<uint> _proto_minor_version = 0;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<uint> proto_major_version {
			get {
				return _proto_major_version;
			}
			set {
				_proto_major_version = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<uint> proto_minor_version {
			get {
				return _proto_minor_version;
			}
			set {
				_proto_minor_version = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.iot {
	/// <summary>
	/// Device status report: two required version numbers, a status kind, serial number, network
	/// type, trace timestamp and session id.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"ProtoDeviceStatusMessage")]
	public class ProtoDeviceStatusMessage : global::ProtoBuf.IExtensible {
		/// <summary>
		/// status_type starts at ST_UNKNOWN (4) and network_type at NT_UNKNOWN, so both are written
		/// unless a caller sets them to null, and both keep these values when absent from incoming
		/// bytes.
		/// </summary>
		private global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.iot.ProtoDeviceStatusMessage.EStatusType> _status_type = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.iot.ProtoDeviceStatusMessage.EStatusType.ST_UNKNOWN;
		private global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ENetworkType> _network_type = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ENetworkType.NT_UNKNOWN;
		/// <summary>
		/// Plain uint with IsRequired true: protobuf-net writes the value even when it is 0, so
		/// fields 1 and 2 are always present in the output.
		/// </summary>
		private uint _proto_major_version;
		private uint _proto_minor_version;
		private string _device_serial_number;
		/// <summary>
		/// Signed long as TwosComplement varint: any negative value costs 10 bytes.
		/// </summary>
		private global::System.Nullable<long> _trace_timestamp;
		/// <summary>
		/// String identifier; no format is imposed here.
		/// </summary>
		private string _connection_session_guid;
		/// <summary>
		/// Required field 1; the writer emits it unconditionally.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint proto_major_version {
			get {
				return _proto_major_version;
			}
			set {
				_proto_major_version = value;
			}
		}
		/// <summary>
		/// Required field 2, same rule as field 1.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint proto_minor_version {
			get {
				return _proto_minor_version;
			}
			set {
				_proto_minor_version = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"status_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.iot.ProtoDeviceStatusMessage.EStatusType> status_type {
			get {
				return _status_type;
			}
			set {
				_status_type = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"device_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string device_serial_number {
			get {
				return _device_serial_number;
			}
			set {
				_device_serial_number = value;
			}
		}
		/// <summary>
		/// Enum from the common namespace, written as its member number.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"network_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ENetworkType> network_type {
			get {
				return _network_type;
			}
			set {
				_network_type = value;
			}
		}
		/// <summary>
		/// Example: 1 encodes as one byte 0x01 after tag byte 0x30, while -1 takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"trace_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<long> trace_timestamp {
			get {
				return _trace_timestamp;
			}
			set {
				_trace_timestamp = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"connection_session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string connection_session_guid {
			get {
				return _connection_session_guid;
			}
			set {
				_connection_session_guid = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		/// <summary>
		/// Numbering starts at 1, so default(EStatusType) is 0 and names no member; the field above
		/// starts at ST_UNKNOWN (4) instead.
		/// </summary>
		[global::ProtoBuf.ProtoContractAttribute(Name = @"EStatusType")]
		public enum EStatusType {
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"ST_ONLINE", Value = 1)]
			ST_ONLINE = 1,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"ST_OFFLINE", Value = 2)]
			ST_OFFLINE = 2,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"ST_HEARTBEAT", Value = 3)]
			ST_HEARTBEAT = 3,
			[global::ProtoBuf.ProtoEnumAttribute(Name = @"ST_UNKNOWN", Value = 4)]
			ST_UNKNOWN = 4,
		}

	}

	/// <summary>
	/// Holds the status message schema version as major 0, minor 1, the reverse of the tunnel
	/// defaults' 1.0.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"DeviceStatusMessageSchemaVersionDefaults")]
	public class DeviceStatusMessageSchemaVersionDefaults : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Initialized Nullable values: both are written on serialize and both keep these values
		/// when absent from incoming bytes.
		/// </summary>
		private global::System.Nullable<uint> _proto_major_version = 0;
		private global::System.Nullable<uint> _proto_minor_version = 1;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<uint> proto_major_version {
			get {
				return _proto_major_version;
			}
			set {
				_proto_major_version = value;
			}
		}
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Nullable<uint> proto_minor_version {
			get {
				return _proto_minor_version;
			}
			set {
				_proto_minor_version = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}
