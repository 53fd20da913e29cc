using ProtoBuf;
using System.Collections.Generic;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
	//! device is instance of hardware within a device hierarchy/network
	[ProtoContract(Name=@"Device")]
	public class Device : IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create the instance.
		/// </summary>
		public Device() { }

		#region Public Properties

		//! the class of device
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"device_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public EDeviceType? device_type
		{
			get { return _device_type; }
			set { _device_type = value; }
		}

		//! unique instance id of this device within a sessions device network
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"device_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint? device_id
		{
			get { return _device_id; }
			set { _device_id = value; }
		}

		//! define true if this device data has been downloaded after a disconnect
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"is_device_data_fusion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool? is_device_data_fusion
		{
			// When this is true, unique_id_mapping carries the rules that map this device's ids.
			get { return _is_device_data_fusion; }
			set { _is_device_data_fusion = value; }
		}

		//! mapping of ids when in fusion logic
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"unique_id_mapping", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public ProtoIdMapping unique_id_mapping
		{
			get { return _unique_id_mapping; }
			set { _unique_id_mapping = value; }
		}

		#endregion

		#region Private Fields

		// normal values
		private EDeviceType? _device_type;
		private uint? _device_id;
		private bool? _is_device_data_fusion;

		private ProtoIdMapping _unique_id_mapping;

		#endregion


		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing){ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}

	//! devices are physical hardware in a work machine communications network
	[ProtoContract(Name=@"DeviceInformation")]
	public class DeviceInformation : IExtensible
	{
		/// <summary>
		/// Tags start at 2 here, so tag 1 is free in this message and must not be reused for a new
		/// meaning.
		/// </summary>
		public DeviceInformation() { }

		#region Public Properties

		//! unique id of this plugin instance within a session
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"device_instance_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string device_instance_uuid
		{
			get { return _device_instance_uuid; }
			set { _device_instance_uuid = value; }
		}

		//! informal name of this plugin
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"profile_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string profile_name
		{
			get { return _profile_name; }
			set { _profile_name = value; }
		}

		//! details of each device and their id
		[global::ProtoBuf.ProtoMember(4, Name = @"device", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Device> device
		{
			get { return _device; }
		}

		//! hex_formatted_device_iso_name, ex. "DEADBEEF"
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"hex_formatted_device_iso_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string hex_formatted_device_iso_name
		{
			get { return _hex_formatted_device_iso_name; }
			set { _hex_formatted_device_iso_name = value; }
		}

		//! supported messages or function supports
		[global::ProtoBuf.ProtoMember(6, Name = @"supported_modes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<uint> supported_modes
		{
			// Without Packed, each value in this list goes on the wire as its own tagged entry.
			get { return _supported_modes; }
		}

		//! structure label, page, etc
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"structure_label", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string structure_label
		{
			get { return _structure_label; }
			set { _structure_label = value; }
		}

		//! hex_formatted_device_iso_name of the preferred upstream connection
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"preferred_upstream_connection_hex_formatted_iso_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string preferred_upstream_connection_hex_formatted_iso_name
		{
			get { return _preferred_upstream_connection_hex_formatted_iso_name; }
			set { _preferred_upstream_connection_hex_formatted_iso_name = value; }
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"entity_profile_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string entity_profile_uuid
		{
			get { return _entity_profile_uuid; }
			set { _entity_profile_uuid = value; }
		}

		//! entity_profile_uuid from preferred_upstream_connection_hex_formatted_iso_name
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"preferred_upstream_connection_entity_profile_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string preferred_upstream_connection_entity_profile_uuid
		{
			get { return _preferred_upstream_connection_entity_profile_uuid; }
			set { _preferred_upstream_connection_entity_profile_uuid = value; }
		}

		//! plugin id of the Gen 4 modular equipment framework module
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"gen4_modular_equipment_framework_plugin_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string gen4_modular_equipment_framework_plugin_id
		{
			get { return _gen4_modular_equipment_framework_plugin_id; }
			set { _gen4_modular_equipment_framework_plugin_id = value; }
		}

		//! DEPRECATED what best identifies this physical world object
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"device_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public EDeviceState? device_state
		{
			get { return _device_state; }
			set { _device_state = value; }
		}

		//! hash of the object pool for this Task Controller
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"task_controller_pool_hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] task_controller_pool_hash
		{
			// Both hashes are raw bytes and are written only when non-null; an empty array is
			// still written.
			get { return _task_controller_pool_hash; }
			set { _task_controller_pool_hash = value; }
		}

		//! hash of the object pool for this VT
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"virtual_terminal_pool_hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] virtual_terminal_pool_hash
		{
			get { return _virtual_terminal_pool_hash; }
			set { _virtual_terminal_pool_hash = value; }
		}

		//! The config ID for the device
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"config_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string config_id
		{
			get { return _config_id; }
			set { _config_id = value; }
		}

		//! Device information reported of proxied devices from this current device
		[global::ProtoBuf.ProtoMember(16, Name=@"proxied_device_informations", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<DeviceInformation> proxied_device_informations
		{
			// This list holds nested DeviceInformation messages, so a proxied device can list its
			// own proxied devices, to any depth.
			get { return _proxied_device_informations; }
		}		

		#endregion
 
		#region Private Fields

		// default values

		private EDeviceState? _device_state = EDeviceState.DS_REAL;

		// normal values
		private string _device_instance_uuid;
		private string _profile_name;
		private string _hex_formatted_device_iso_name;
		private string _structure_label;

		private string _preferred_upstream_connection_hex_formatted_iso_name;
		private string _entity_profile_uuid;
		private string _preferred_upstream_connection_entity_profile_uuid;
		private string _gen4_modular_equipment_framework_plugin_id;
		private byte[] _task_controller_pool_hash;
		private byte[] _virtual_terminal_pool_hash;
		private string _config_id;
		
		private readonly List<Device> _device = new List<Device>();
		private readonly List<uint> _supported_modes = new List<uint>();
		private readonly List<DeviceInformation> _proxied_device_informations = new List<DeviceInformation>();
		#endregion


		IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
