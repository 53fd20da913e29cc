/*
 * Defines protobuf-net message contracts: RemoteUser in one namespace, and in the configdoc
 * namespace a DocLog tree that nests DocMsg entries (each with DocSignal entries), CanNode,
 * DataFusionCriteria (with PropertyDataValue), MqttData, MqttDataOutgoing and
 * DiscreteTransformTable lists, plus the DocLogResp reply and the DiscreteTransformItem pair. Each
 * class only holds data: protobuf-net maps each property to a wire field by its ProtoMember tag
 * number, skips null scalars and sub-messages when writing, and fills the getter-only lists by
 * appending decoded items. Every class also keeps an extension object, where protobuf-net stores
 * fields that it reads but the class does not declare. No call order or shared state is involved.
 * Wire compatibility depends on the tag numbers and data formats, not on the C# or Name strings.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.remotemanagement {

using global::System;
using global::System.Text;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

	
/// <summary>
/// Wraps one optional NamedEntity sub-message at tag 1. When name is null nothing is written for
/// it, and a reader of such data leaves it null, so callers must check for null before using it.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name="RemoteUser")]
public class RemoteUser : global::ProtoBuf.IExtensible
{
	
	/// <summary>
	/// Starts as null. The getter hands back the stored reference itself, so edits made through it
	/// change this RemoteUser's content.
	/// </summary>
	private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.NamedEntity _name = null;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.NamedEntity name
	{
		get { return _name; }
		set { _name = value; }
	}
	/// <summary>
	/// Starts as null. GetExtensionObject with createIfMissing false returns whatever is stored.
	/// With true, protobuf-net allocates an extension object and stores it through the ref, so
	/// later calls see the same object. That object holds unknown fields read from the wire so they
	/// can be written back out.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.configdoc {

using global::System;
using global::System.Text;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

	
/// <summary>
/// Describes one signal entry carried inside a DocMsg. All seven members are nullable, so null
/// means the field is absent from the wire, which is distinct from an explicit 0 or 0.0.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name="DocSignal")]
public class DocSignal : global::ProtoBuf.IExtensible
{
	
	private uint? _data_id = null;
	/// <summary>
	/// A uint with TwosComplement is a plain varint. For example, 300 is split into 7-bit groups,
	/// giving the bytes 0xAC 0x02, while values 0 to 127 take a single byte.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? data_id
	{
		get { return _data_id; }
		set { _data_id = value; }
	}
	private string _name = null;
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string name
	{
		get { return _name; }
		set { _name = value; }
	}
	private int? _byte_offset = null;
	/// <summary>
	/// These int fields use TwosComplement rather than ZigZag. A negative value such as -1 is
	/// sign-extended to 64 bits and takes ten bytes on the wire, while 0 to 127 take one byte.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"byte_offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int? byte_offset
	{
		get { return _byte_offset; }
		set { _byte_offset = value; }
	}
	private int? _bit_offset = null;
	/// <summary>
	/// bit_offset and bit_length are stored exactly as given. Nothing in this class checks their
	/// range or relates them to byte_offset.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"bit_offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int? bit_offset
	{
		get { return _bit_offset; }
		set { _bit_offset = value; }
	}
	private int? _bit_length = null;
	[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"bit_length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int? bit_length
	{
		get { return _bit_length; }
		set { _bit_length = value; }
	}
	private double? _bit_resolution = null;
	/// <summary>
	/// bit_resolution and offset are nullable doubles, so an unset value stays null after a round
	/// trip instead of turning into 0.0.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"bit_resolution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public double? bit_resolution
	{
		get { return _bit_resolution; }
		set { _bit_resolution = value; }
	}
	private double? _offset = null;
	[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public double? offset
	{
		get { return _offset; }
		set { _offset = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
	
/// <summary>
/// Describes one message definition. DocLog uses this same type for both its incoming list (tag 3)
/// and its outgoing list (tag 11), so the enclosing tag decides which list an entry belongs to.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name="DocMsg")]
public class DocMsg : global::ProtoBuf.IExtensible
{
	public DocMsg() {}
	/// <summary>
	/// Readonly and created by the initializer, so doc_signal is never null. During deserialization
	/// protobuf-net appends decoded DocSignal entries in wire order. Merging into an existing
	/// instance adds to the entries already there rather than replacing them.
	/// </summary>
	private readonly global::System.Collections.Generic.List<DocSignal> _doc_signal = new global::System.Collections.Generic.List<DocSignal>();
	private string _name = null;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string name
	{
		get { return _name; }
		set { _name = value; }
	}
	private uint? _pgn = null;
	/// <summary>
	/// pgn and channel are varint-encoded uints. A null value is omitted from the wire, not written
	/// as 0.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"pgn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? pgn
	{
		get { return _pgn; }
		set { _pgn = value; }
	}
	private uint? _channel = null;
	[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? channel
	{
		get { return _channel; }
		set { _channel = value; }
	}
	/// <summary>
	/// Has no IsPacked setting, so each DocSignal is written as its own length-delimited tag-4
	/// entry. An empty list writes nothing, so a reader cannot tell an empty list from an absent
	/// one.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"doc_signal", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<DocSignal> doc_signal
	{
		get { return _doc_signal; }
	}
  
	/// <summary>
	/// data_deprecated and mask_deprecated (tags 5 and 6) are uint varints, while data and mask
	/// (tags 9 and 10) are byte arrays. All four are independent fields: any that are non-null are
	/// written, and nothing here keeps the pairs in step.
	/// </summary>
	private uint? _data_deprecated = null;
	[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"data_deprecated", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? data_deprecated
	{
		get { return _data_deprecated; }
		set { _data_deprecated = value; }
	}
	private uint? _mask_deprecated = null;
	[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"mask_deprecated", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? mask_deprecated
	{
		get { return _mask_deprecated; }
		set { _mask_deprecated = value; }
	}
	private uint? _sampling_rate_ms = null;
	/// <summary>
	/// sampling_rate_ms and source_address are stored as given. No range or unit check is made
	/// here.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"sampling_rate_ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? sampling_rate_ms
	{
		get { return _sampling_rate_ms; }
		set { _sampling_rate_ms = value; }
	}
	private uint? _source_address = null;
	[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"source_address", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? source_address
	{
		get { return _source_address; }
		set { _source_address = value; }
	}
	private byte[] _data = null;
	/// <summary>
	/// Written as a length-delimited field. The setter stores the array reference itself, so
	/// changing the array after assigning it changes what will be serialized.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public byte[] data
	{
		get { return _data; }
		set { _data = value; }
	}
	private byte[] _mask = null;
	[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"mask", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public byte[] mask
	{
		get { return _mask; }
		set { _mask = value; }
	}
	private string _claim_node_name = null;
	/// <summary>
	/// claim_node_name, destination_node_name and source_node_name are separate optional strings. A
	/// null value is omitted from the wire, and nothing links them to the CanNode names in DocLog.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"claim_node_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string claim_node_name
	{
		get { return _claim_node_name; }
		set { _claim_node_name = value; }
	}
	private string _destination_node_name = null;
	[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"destination_node_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string destination_node_name
	{
		get { return _destination_node_name; }
		set { _destination_node_name = value; }
	}
	private string _source_node_name = null;
	[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"source_node_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string source_node_name
	{
		get { return _source_node_name; }
		set { _source_node_name = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
/// <summary>
/// Describes one node entry in DocLog.can_node. All members except preferred_address are nullable
/// and omitted when null.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name="CanNode")]
public class CanNode : global::ProtoBuf.IExtensible
{
	public CanNode() {}
	/// <summary>
	/// Readonly and never null. Deserialization appends to the list, so addresses keep the order in
	/// which they appear on the wire.
	/// </summary>
	private readonly global::System.Collections.Generic.List<uint> _preferred_address = new global::System.Collections.Generic.List<uint>();
	/// <summary>
	/// Has no IsPacked setting, so each address is written as its own tag-1 varint. For example, a
	/// list of 3 addresses produces three tag-1 entries.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"preferred_address", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public global::System.Collections.Generic.List<uint> preferred_address
	{
		get { return _preferred_address; }
	}
  
	private bool? _arbitrate_capable = null;
	/// <summary>
	/// bool? is written as a 0 or 1 varint when set. null leaves the field absent, which is
	/// distinct from false.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"arbitrate_capable", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public bool? arbitrate_capable
	{
		get { return _arbitrate_capable; }
		set { _arbitrate_capable = value; }
	}
	private uint? _manufacturer_code = null;
	[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"manufacturer_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? manufacturer_code
	{
		get { return _manufacturer_code; }
		set { _manufacturer_code = value; }
	}
	private uint? _identity_number = null;
	[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"identity_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? identity_number
	{
		get { return _identity_number; }
		set { _identity_number = value; }
	}
	private uint? _ecu_function = null;
	[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"ecu_function", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? ecu_function
	{
		get { return _ecu_function; }
		set { _ecu_function = value; }
	}
	private uint? _ecu_function_instance = null;
	[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"ecu_function_instance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? ecu_function_instance
	{
		get { return _ecu_function_instance; }
		set { _ecu_function_instance = value; }
	}
	private uint? _ecu_instance = null;
	[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"ecu_instance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? ecu_instance
	{
		get { return _ecu_instance; }
		set { _ecu_instance = value; }
	}
	private uint? _ecu_industry_group = null;
	[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"ecu_industry_group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? ecu_industry_group
	{
		get { return _ecu_industry_group; }
		set { _ecu_industry_group = value; }
	}
	private uint? _vehicle_system = null;
	[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"vehicle_system", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? vehicle_system
	{
		get { return _vehicle_system; }
		set { _vehicle_system = value; }
	}
	private uint? _vehicle_system_instance = null;
	[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"vehicle_system_instance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? vehicle_system_instance
	{
		get { return _vehicle_system_instance; }
		set { _vehicle_system_instance = value; }
	}
	private string _tla = null;
	/// <summary>
	/// tla is an optional string at tag 11. It is stored as given, with no length check here.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"tla", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string tla
	{
		get { return _tla; }
		set { _tla = value; }
	}
	private uint? _channel = null;
	[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? channel
	{
		get { return _channel; }
		set { _channel = value; }
	}
	private string _name = null;
	/// <summary>
	/// The tag numbers jump from 12 to 14. A tag-13 field in incoming data maps to no property and
	/// is kept in the extension object.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string name
	{
		get { return _name; }
		set { _name = value; }
	}
	/// <summary>
	/// Keeps unknown fields such as tag 13 so that re-serializing this node writes them back out.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
/// <summary>
/// Pairs a rep_domain_id with a value, both nullable. It is used as the element type of
/// DataFusionCriteria.property_data_value.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name="PropertyDataValue")]
public class PropertyDataValue : global::ProtoBuf.IExtensible
{
	
	private uint? _rep_domain_id = null;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"rep_domain_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? rep_domain_id
	{
		get { return _rep_domain_id; }
		set { _rep_domain_id = value; }
	}
	private double? _value = null;
	/// <summary>
	/// The property is named value, so inside its setter the keyword value refers to the incoming
	/// argument, not to this property.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public double? value
	{
		get { return _value; }
		set { _value = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Groups the fusion criteria: an optional working function type plus two repeated lists, written
/// at tags 2 and 3.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name="DataFusionCriteria")]
public class DataFusionCriteria : global::ProtoBuf.IExtensible
{
	public DataFusionCriteria() {}
	
	private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.EWorkingFunctionType? _working_function_type = null;
	/// <summary>
	/// The enum is written as a varint of its underlying integer. A null value leaves the field
	/// absent.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"working_function_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.EWorkingFunctionType? working_function_type
	{
		get { return _working_function_type; }
		set { _working_function_type = value; }
	}
	/// <summary>
	/// Each id is written as its own tag-2 varint. Nothing in this class checks that these ids
	/// match the rep_domain_id values in property_data_value.
	/// </summary>
	private readonly global::System.Collections.Generic.List<uint> _rep_domain_id_presence = new global::System.Collections.Generic.List<uint>();
	[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"rep_domain_id_presence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public global::System.Collections.Generic.List<uint> rep_domain_id_presence
	{
		get { return _rep_domain_id_presence; }
	}
  
	/// <summary>
	/// Readonly and never null. Deserialization appends entries in wire order, and merging adds to
	/// the entries already present.
	/// </summary>
	private readonly global::System.Collections.Generic.List<PropertyDataValue> _property_data_value = new global::System.Collections.Generic.List<PropertyDataValue>();
	[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"property_data_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<PropertyDataValue> property_data_value
	{
		get { return _property_data_value; }
	}
  
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
/// <summary>
/// Root contract of the configdoc namespace. It holds scalar settings, an optional equipment model
/// and eleven repeated lists, each at its own tag. Callers fill the lists through their getters,
/// because none of them has a setter.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name="DocLog")]
public class DocLog : global::ProtoBuf.IExtensible
{
	public DocLog() {}
	
	private string _config_id = null;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"config_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string config_id
	{
		get { return _config_id; }
		set { _config_id = value; }
	}
	/// <summary>
	/// An optional sub-message typed from the session namespace. When null it is not written, and a
	/// reader leaves it null.
	/// </summary>
	private global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoEquipmentModel _eq_model = null;
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"eq_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoEquipmentModel eq_model
	{
		get { return _eq_model; }
		set { _eq_model = value; }
	}
	/// <summary>
	/// Incoming messages go here under tag 3, and outgoing ones go in can_message_outgoing under
	/// tag 11. Both lists hold DocMsg, so only the tag separates them on the wire.
	/// </summary>
	private readonly global::System.Collections.Generic.List<DocMsg> _can_message = new global::System.Collections.Generic.List<DocMsg>();
	[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"can_message", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<DocMsg> can_message
	{
		get { return _can_message; }
	}
	private string _trigger_lua_script = null;
	/// <summary>
	/// The tag numbers go from 3 to 5. Tag 4 is not mapped to any property, so data arriving with
	/// it lands in the extension object.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"trigger_lua_script", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string trigger_lua_script
	{
		get { return _trigger_lua_script; }
		set { _trigger_lua_script = value; }
	}
	private bool? _deactivate = null;
	/// <summary>
	/// null leaves deactivate off the wire, while false is written as 0. Readers therefore see
	/// three distinct states.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"deactivate", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public bool? deactivate
	{
		get { return _deactivate; }
		set { _deactivate = value; }
	}
	private readonly global::System.Collections.Generic.List<DataFusionCriteria> _data_fusion_criteria = new global::System.Collections.Generic.List<DataFusionCriteria>();
	[global::ProtoBuf.ProtoMemberAttribute(7, Name=@"data_fusion_criteria", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<DataFusionCriteria> data_fusion_criteria
	{
		get { return _data_fusion_criteria; }
	}
  
	private string _description = null;
	[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string description
	{
		get { return _description; }
		set { _description = value; }
	}
	private uint? _proto_major_version = null;
	/// <summary>
	/// proto_major_version and proto_minor_version are plain optional varints. This class stores
	/// them and never compares them with anything.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"proto_major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? proto_major_version
	{
		get { return _proto_major_version; }
		set { _proto_major_version = value; }
	}
	private uint? _proto_minor_version = null;
	[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"proto_minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? proto_minor_version
	{
		get { return _proto_minor_version; }
		set { _proto_minor_version = value; }
	}
	private readonly global::System.Collections.Generic.List<DocMsg> _can_message_outgoing = new global::System.Collections.Generic.List<DocMsg>();
	[global::ProtoBuf.ProtoMemberAttribute(11, Name=@"can_message_outgoing", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<DocMsg> can_message_outgoing
	{
		get { return _can_message_outgoing; }
	}
  
	/// <summary>
	/// Readonly list written as one tag-12 entry per CanNode. An empty list writes nothing.
	/// </summary>
	private readonly global::System.Collections.Generic.List<CanNode> _can_node = new global::System.Collections.Generic.List<CanNode>();
	[global::ProtoBuf.ProtoMemberAttribute(12, Name=@"can_node", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<CanNode> can_node
	{
		get { return _can_node; }
	}
  
	/// <summary>
	/// Subscriptions use MqttData, while mqtt_data_publish uses MqttDataOutgoing. The outgoing type
	/// reuses tags 1 to 6 with the same names and formats and adds tags 7 to 10.
	/// </summary>
	private readonly global::System.Collections.Generic.List<MqttData> _mqtt_data_subscribe = new global::System.Collections.Generic.List<MqttData>();
	[global::ProtoBuf.ProtoMemberAttribute(13, Name=@"mqtt_data_subscribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<MqttData> mqtt_data_subscribe
	{
		get { return _mqtt_data_subscribe; }
	}
  
	private readonly global::System.Collections.Generic.List<MqttDataOutgoing> _mqtt_data_publish = new global::System.Collections.Generic.List<MqttDataOutgoing>();
	[global::ProtoBuf.ProtoMemberAttribute(14, Name=@"mqtt_data_publish", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<MqttDataOutgoing> mqtt_data_publish
	{
		get { return _mqtt_data_publish; }
	}
  
	/// <summary>
	/// Holds DiscreteTransformTable entries, one tag-15 entry each, appended in wire order on read.
	/// </summary>
	private readonly global::System.Collections.Generic.List<DiscreteTransformTable> _discrete_transform = new global::System.Collections.Generic.List<DiscreteTransformTable>();
	[global::ProtoBuf.ProtoMemberAttribute(15, Name=@"discrete_transform", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<DiscreteTransformTable> discrete_transform
	{
		get { return _discrete_transform; }
	}
  
	/// <summary>
	/// Stores unknown fields, including any tag-4 data, so that re-serializing a DocLog writes them
	/// back out.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
/// <summary>
/// Reply carrying a config id, an error code and a debug string. Tags start at 2, so a tag-1 field
/// in incoming data is kept in the extension object.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name="DocLogResp")]
public class DocLogResp : global::ProtoBuf.IExtensible
{
	private string _config_id = null;
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"config_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string config_id
	{
		get { return _config_id; }
		set { _config_id = value; }
	}
	private int? _error_code = null;
	/// <summary>
	/// error_code is an int with TwosComplement, so a negative code such as -1 takes ten bytes on
	/// the wire. null means no code was sent, which is distinct from 0.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"error_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int? error_code
	{
		get { return _error_code; }
		set { _error_code = value; }
	}
	private string _debug_string = null;
	[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"debug_string", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string debug_string
	{
		get { return _debug_string; }
		set { _debug_string = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Describes one MQTT subscription entry in DocLog.mqtt_data_subscribe. All six members are
/// nullable and omitted when null.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name="MqttData")]
public class MqttData : global::ProtoBuf.IExtensible
{
	
	private uint? _data_id = null;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? data_id
	{
		get { return _data_id; }
		set { _data_id = value; }
	}
	private string _name = null;
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string name
	{
		get { return _name; }
		set { _name = value; }
	}
	private string _topic = null;
	/// <summary>
	/// topic is stored as given. No format check is made on it here.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"topic", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string topic
	{
		get { return _topic; }
		set { _topic = value; }
	}
	private double? _resolution = null;
	/// <summary>
	/// resolution and offset are kept as separate nullable doubles. This class does not apply them
	/// to any value.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"resolution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public double? resolution
	{
		get { return _resolution; }
		set { _resolution = value; }
	}
	private double? _offset = null;
	[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public double? offset
	{
		get { return _offset; }
		set { _offset = value; }
	}
	private EMqttContentType? _content_type = null;
	/// <summary>
	/// content_type is written as the varint of the EMqttContentType underlying value, or omitted
	/// when null.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"content_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public EMqttContentType? content_type
	{
		get { return _content_type; }
		set { _content_type = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Describes one MQTT publish entry in DocLog.mqtt_data_publish. It carries the same six fields at
/// the same tags as MqttData, plus a payload and timer settings.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name="MqttDataOutgoing")]
public class MqttDataOutgoing : global::ProtoBuf.IExtensible
{
	
	private uint? _data_id = null;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"data_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? data_id
	{
		get { return _data_id; }
		set { _data_id = value; }
	}
	private string _name = null;
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string name
	{
		get { return _name; }
		set { _name = value; }
	}
	private string _topic = null;
	[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"topic", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string topic
	{
		get { return _topic; }
		set { _topic = value; }
	}
	private double? _resolution = null;
	[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"resolution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public double? resolution
	{
		get { return _resolution; }
		set { _resolution = value; }
	}
	private double? _offset = null;
	[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public double? offset
	{
		get { return _offset; }
		set { _offset = value; }
	}
	private EMqttContentType? _content_type = null;
	[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"content_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public EMqttContentType? content_type
	{
		get { return _content_type; }
		set { _content_type = value; }
	}
	private byte[] _data = null;
	/// <summary>
	/// The setter stores the byte array reference itself, so changes to the array after assignment
	/// change what is serialized.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public byte[] data
	{
		get { return _data; }
		set { _data = value; }
	}
	private uint? _send_timer_ms = null;
	/// <summary>
	/// send_timer_ms and one_shot_timer are independent optional fields. Nothing here requires one
	/// to be set when the other is.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"send_timer_ms", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public uint? send_timer_ms
	{
		get { return _send_timer_ms; }
		set { _send_timer_ms = value; }
	}
	private bool? _one_shot_timer = null;
	[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"one_shot_timer", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public bool? one_shot_timer
	{
		get { return _one_shot_timer; }
		set { _one_shot_timer = value; }
	}
	private int? _data_size = null;
	/// <summary>
	/// data_size is a separate int field at tag 10. Nothing in this class ties it to data.Length,
	/// so the two can differ.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"data_size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int? data_size
	{
		get { return _data_size; }
		set { _data_size = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Holds one input-to-output pair. Both sides are nullable doubles, and no lookup or matching
/// happens in this class.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute(Name="DiscreteTransformItem")]
public class DiscreteTransformItem : global::ProtoBuf.IExtensible
{
	
	private double? _input_data_value = null;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"input_data_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public double? input_data_value
	{
		get { return _input_data_value; }
		set { _input_data_value = value; }
	}
	/// <summary>
	/// If output_data_value is null it is omitted on write, so a pair can round-trip with only its
	/// input set.
	/// </summary>
	private double? _output_data_value = null;
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"output_data_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public double? output_data_value
	{
		get { return _output_data_value; }
		set { _output_data_value = value; }
	}
	/// <summary>
	/// Same pattern as in the other contracts: unknown fields are kept here so that re-serializing
	/// writes them back out.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
}
