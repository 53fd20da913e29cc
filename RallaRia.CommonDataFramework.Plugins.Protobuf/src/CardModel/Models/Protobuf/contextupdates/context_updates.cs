/*
 * Declares the protobuf-net contracts for a device context update, whose root
 * IoTDeviceContextUpdate holds two version numbers, identifying strings, a timestamp, an optional
 * DisplayContext and a list of EquipmentInstance entries. DisplayContext in turn holds lists of
 * DisplaySoftware and VideoStreamProfile, and each VideoStreamProfile may carry a Resolution, so
 * protobuf-net walks a tree of nested messages when it reads or writes one. The classes hold only
 * state: the ProtoMember tag numbers and data formats alone fix the wire layout, and there is no
 * call order to keep. Every class implements IExtensible so that fields it does not know are kept
 * rather than dropped.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates {
					/// <summary>
					/// Both fields are optional strings: a null value is left off the wire and
					/// reads back as null. Tags 1 and 2 identify the fields on the wire, so a
					/// property can be renamed freely, but changing a tag breaks compatibility with
					/// existing data.
					/// </summary>
					[global::ProtoBuf.ProtoContract(Name="DisplaySoftware")]
			public class DisplaySoftware : global::ProtoBuf.IExtensible
			{
				
													private string _application;
									[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"application", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string application
					{
						get { return _application; }
						set { _application = value; }
					}
					
													private string _version;
									[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string version
					{
						get { return _version; }
						set { _version = value; }
					}
						/// <summary>
						/// Holds any fields read from the wire that match no ProtoMember tag in
						/// this class. GetExtensionObject creates the object only when
						/// createIfMissing is true, and protobuf-net writes its contents back on
						/// serialization, so a read and write round trip keeps data from a newer
						/// schema. Every other class here uses the same pattern.
						/// </summary>
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
							}
		
					[global::ProtoBuf.ProtoContract(Name="Resolution")]
			public class Resolution : global::ProtoBuf.IExtensible
			{
				
													/// <summary>
													/// Nullable, so an unsent width (null, nothing
													/// written) differs from an explicit 0, which is
													/// written. TwosComplement encodes the value as a
													/// plain varint: a width of 1920 becomes tag byte 08
													/// followed by 80 0F, three bytes in all.
													/// </summary>
													private uint? _width;
									[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint? width
					{
						get { return _width; }
						set { _width = value; }
					}
					
													private uint? _height;
									[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public uint? height
					{
						get { return _height; }
						set { _height = value; }
					}
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
							}
		
			[global::ProtoBuf.ProtoContract(Name="VideoStreamProfile")]
			public class VideoStreamProfile : global::ProtoBuf.IExtensible
			{
						
				/// <summary>
				/// Members are written as the varints of the numbers shown, so renumbering a member
				/// would make existing data decode as a different monitor.
				/// </summary>
				[global::ProtoBuf.ProtoContract(Name="VideoStreamSource")]
					public enum VideoStreamSource
					{
						
						[global::ProtoBuf.ProtoEnum(Name="UNKNOWN_MONITOR", Value=0)]
						UNKNOWN_MONITOR = 0,
						
						[global::ProtoBuf.ProtoEnum(Name="PRIMARY_MONITOR", Value=1)]
						PRIMARY_MONITOR = 1,
						
						[global::ProtoBuf.ProtoEnum(Name="SECONDARY_MONITOR", Value=2)]
						SECONDARY_MONITOR = 2,
					}
			
													/// <summary>
													/// Null leaves the field off the wire, while
													/// UNKNOWN_MONITOR is a real value and is written as
													/// 0, so a reader can tell the two apart.
													/// </summary>
													private VideoStreamSource? _stream_source;
									[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stream_source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public VideoStreamSource? stream_source
					{
						get { return _stream_source; }
						set { _stream_source = value; }
					}
					
													/// <summary>
													/// The nested message is written length-delimited.
													/// When it is absent, this property stays null after
													/// reading, so callers must check it before reading
													/// width or height.
													/// </summary>
													private Resolution _resolution;
									[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resolution", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public Resolution resolution
					{
						get { return _resolution; }
						set { _resolution = value; }
					}
					
													private string _serial_number;
									[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string serial_number
					{
						get { return _serial_number; }
						set { _serial_number = value; }
					}
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
							}
		
					[global::ProtoBuf.ProtoContract(Name="DisplayContext")]
			public class DisplayContext : global::ProtoBuf.IExtensible
			{
				
				/// <summary>
				/// Read-only and created with the instance, so the list is never null. protobuf-net
				/// fills it by adding one DisplaySoftware for each occurrence of tag 1 rather than
				/// replacing it, so deserializing into an object that already holds entries appends
				/// to them. An empty list writes nothing.
				/// </summary>
				private readonly global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates.DisplaySoftware> _installed_software = new global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates.DisplaySoftware>();
				[global::ProtoBuf.ProtoMember(1, Name=@"installed_software", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates.DisplaySoftware> installed_software
				{
					get { return _installed_software; }
				}
				
				/// <summary>
				/// Follows the same list rules as installed_software, with one VideoStreamProfile
				/// for each occurrence of tag 2.
				/// </summary>
				private readonly global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates.VideoStreamProfile> _stream_profile = new global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates.VideoStreamProfile>();
				[global::ProtoBuf.ProtoMember(2, Name=@"stream_profile", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates.VideoStreamProfile> stream_profile
				{
					get { return _stream_profile; }
				}
				
													/// <summary>
													/// Has three states: null (not sent), false and true.
													/// A non-null false is still written, as tag byte 18
													/// followed by 00.
													/// </summary>
													private bool? _precision_ag_apps_enabled;
									[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"precision_ag_apps_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public bool? precision_ag_apps_enabled
					{
						get { return _precision_ag_apps_enabled; }
						set { _precision_ag_apps_enabled = value; }
					}
						private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
							}
		
			[global::ProtoBuf.ProtoContract(Name="IoTDeviceContextUpdate")]
			public class IoTDeviceContextUpdate : global::ProtoBuf.IExtensible
			{
											
													/// <summary>
													/// IsRequired makes protobuf-net write both version
													/// numbers even when they are 0, so a
													/// proto_major_version of 0 still costs the two bytes
													/// 08 00. Because the fields are not nullable, an
													/// unset version reads as 0.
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
					
													private string _session_guid;
									[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"session_guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string session_guid
					{
						get { return _session_guid; }
						set { _session_guid = value; }
					}
					
													/// <summary>
													/// A nullable ulong written as a varint of up to ten
													/// bytes; null omits it.
													/// </summary>
													private ulong? _last_observed_timestamp;
									[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"last_observed_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
					public ulong? last_observed_timestamp
					{
						get { return _last_observed_timestamp; }
						set { _last_observed_timestamp = value; }
					}
					
													private string _display_serial_number;
									[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"display_serial_number", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public string display_serial_number
					{
						get { return _display_serial_number; }
						set { _display_serial_number = value; }
					}
					
													/// <summary>
													/// An optional nested message; null means no display
													/// context was sent.
													/// </summary>
													private DisplayContext _display_context;
									[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"display_context", DataFormat = global::ProtoBuf.DataFormat.Default)]
					public DisplayContext display_context
					{
						get { return _display_context; }
						set { _display_context = value; }
					}
					
				/// <summary>
				/// A read-only list of EquipmentInstance under tag 7. Like the other repeated
				/// fields, it is never null and is appended to during deserialization.
				/// </summary>
				private readonly global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates.EquipmentInstance> _equipment_instance = new global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates.EquipmentInstance>();
				[global::ProtoBuf.ProtoMember(7, Name=@"equipment_instance", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public global::System.Collections.Generic.List<global::RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.contextupdates.EquipmentInstance> equipment_instance
				{
					get { return _equipment_instance; }
				}
							private global::ProtoBuf.IExtension extensionObject;
				global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
					{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			  }
}
